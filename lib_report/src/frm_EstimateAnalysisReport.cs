using System.Windows.Forms;

namespace lib_report2
{
    public partial class frm_EstimateAnalysisReport : Form
    {
        public frm_EstimateAnalysisReport()
        {
            InitializeComponent();
        }
    }
}
