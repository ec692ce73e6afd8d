using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_CustomerSettlement : Form
    {
        public frm_CustomerSettlement()
        {
            InitializeComponent();
        }
    }
}
