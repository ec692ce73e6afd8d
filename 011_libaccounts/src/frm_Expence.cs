using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_Expence : Form
    {
        public frm_Expence()
        {
            InitializeComponent();
        }
    }
}
