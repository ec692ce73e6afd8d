using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_PurchaseDetailedReport : Form
    {
        public frm_PurchaseDetailedReport()
        {
            InitializeComponent();
        }
    }
}
