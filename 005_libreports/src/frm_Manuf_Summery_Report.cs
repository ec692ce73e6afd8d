using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Manuf_Summery_Report : Form
    {
        public frm_Manuf_Summery_Report()
        {
            InitializeComponent();
        }
    }
}
