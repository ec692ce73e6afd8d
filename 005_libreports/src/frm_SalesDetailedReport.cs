using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_SalesDetailedReport : Form
    {
        public frm_SalesDetailedReport()
        {
            InitializeComponent();
        }
    }
}
