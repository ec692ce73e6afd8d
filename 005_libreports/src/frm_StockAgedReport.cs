using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_StockAgedReport : Form
    {
        public frm_StockAgedReport()
        {
            InitializeComponent();
        }
    }
}
