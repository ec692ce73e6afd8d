using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_DaywiseReport : Form
    {
        public frm_DaywiseReport()
        {
            InitializeComponent();
        }
    }
}
