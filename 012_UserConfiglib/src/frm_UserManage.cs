using System.Windows.Forms;

namespace UserConfiglib
{
    public partial class frm_UserManage : Form
    {
        public frm_UserManage()
        {
            InitializeComponent();
        }
    }
}
