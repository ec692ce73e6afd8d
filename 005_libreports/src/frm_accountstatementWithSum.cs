using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_accountstatementWithSum : Form
    {
        public frm_accountstatementWithSum()
        {
            InitializeComponent();
        }
    }
}
