using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_SalesGroup : Form
    {
        public frm_SalesGroup()
        {
            InitializeComponent();
        }
    }
}
