using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_PurchaseSearch : Form
    {
        public frm_PurchaseSearch()
        {
            InitializeComponent();
        }
    }
}
