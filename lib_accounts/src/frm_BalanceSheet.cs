using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_BalanceSheet : Form
    {
        public frm_BalanceSheet()
        {
            InitializeComponent();
        }
    }
}
