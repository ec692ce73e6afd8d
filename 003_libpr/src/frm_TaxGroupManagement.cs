using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_TaxGroupManagement : Form
    {
        public frm_TaxGroupManagement()
        {
            InitializeComponent();
        }
    }
}
