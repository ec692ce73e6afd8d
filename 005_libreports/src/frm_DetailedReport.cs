using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_DetailedReport : Form
    {
        public frm_DetailedReport()
        {
            InitializeComponent();
        }
    }
}
