using System.Windows.Forms;

namespace lib_accounts
{
    public partial class Frm_UserAccounts : Form
    {
        public Frm_UserAccounts()
        {
            InitializeComponent();
        }
    }
}
