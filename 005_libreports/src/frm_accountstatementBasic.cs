using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_accountstatementBasic : Form
    {
        public frm_accountstatementBasic()
        {
            InitializeComponent();
        }
    }
}
