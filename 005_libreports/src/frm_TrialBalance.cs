using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_TrialBalance : Form
    {
        public frm_TrialBalance()
        {
            InitializeComponent();
        }
    }
}
