using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_SalesRemarkSummeryReport : Form
    {
        public frm_SalesRemarkSummeryReport()
        {
            InitializeComponent();
        }
    }
}
