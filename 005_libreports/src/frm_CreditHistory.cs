using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_CreditHistory : Form
    {
        public frm_CreditHistory()
        {
            InitializeComponent();
        }
    }
}
