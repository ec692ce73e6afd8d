using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_Transfer : Form
    {
        public frm_Transfer()
        {
            InitializeComponent();
        }
    }
}
