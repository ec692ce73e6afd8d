using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_BankStatement : Form
    {
        public frm_BankStatement()
        {
            InitializeComponent();
        }
    }
}
