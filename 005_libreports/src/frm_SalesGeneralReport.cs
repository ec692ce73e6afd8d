using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_SalesGeneralReport : Form
    {
        public frm_SalesGeneralReport()
        {
            InitializeComponent();
        }
    }
}
