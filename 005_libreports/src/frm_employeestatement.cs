using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_employeestatement : Form
    {
        public frm_employeestatement()
        {
            InitializeComponent();
        }
    }
}
