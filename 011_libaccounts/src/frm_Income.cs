using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_Income : Form
    {
        public frm_Income()
        {
            InitializeComponent();
        }
    }
}
