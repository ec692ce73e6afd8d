using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_accountstatement : Form
    {
        public frm_accountstatement()
        {
            InitializeComponent();
        }
    }
}
