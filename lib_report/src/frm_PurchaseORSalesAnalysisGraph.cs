using System.Windows.Forms;

namespace lib_report2
{
    public partial class frm_PurchaseORSalesAnalysisGraph : Form
    {
        public frm_PurchaseORSalesAnalysisGraph()
        {
            InitializeComponent();
        }
    }
}
