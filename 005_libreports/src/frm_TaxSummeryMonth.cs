using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_TaxSummeryMonth : Form
    {
        public frm_TaxSummeryMonth()
        {
            InitializeComponent();
        }
    }
}
