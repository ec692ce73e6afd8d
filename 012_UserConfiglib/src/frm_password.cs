using System.Windows.Forms;

namespace UserConfiglib
{
    public partial class frm_password : Form
    {
        public frm_password()
        {
            InitializeComponent();
        }
    }
}
