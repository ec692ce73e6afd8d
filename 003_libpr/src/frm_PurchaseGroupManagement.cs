using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_PurchaseGroupManagement : Form
    {
        public frm_PurchaseGroupManagement()
        {
            InitializeComponent();
        }
    }
}
