/*
 * An empty Trading Account window showing only its designer layout.
 */
using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_TraidingAccount : Form
    {
        public frm_TraidingAccount()
        {
            InitializeComponent();
        }
    }
}
