using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_accountstatementAdv : Form
    {
        public frm_accountstatementAdv()
        {
            InitializeComponent();
        }
    }
}
