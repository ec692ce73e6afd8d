using System.Windows.Forms;

namespace lib_report2
{
    public partial class frm_LostSalesReport : Form
    {
        public frm_LostSalesReport()
        {
            InitializeComponent();
        }
    }
}
