using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Stock_Report : Form
    {
        public frm_Stock_Report()
        {
            InitializeComponent();
        }
    }
}
