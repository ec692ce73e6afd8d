using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_SalesRemarkDetailedReport : Form
    {
        public frm_SalesRemarkDetailedReport()
        {
            InitializeComponent();
        }
    }
}
