using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_CustomerGroup : Form
    {
        public frm_CustomerGroup()
        {
            InitializeComponent();
        }
    }
}
