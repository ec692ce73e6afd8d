using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_PurchaseGeneralReport : Form
    {
        public frm_PurchaseGeneralReport()
        {
            InitializeComponent();
        }
    }
}
