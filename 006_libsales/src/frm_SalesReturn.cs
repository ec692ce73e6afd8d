using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_SalesReturn : Form
    {
        public frm_SalesReturn()
        {
            InitializeComponent();
        }
    }
}
