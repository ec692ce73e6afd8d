using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_CreditHistoryDealer : Form
    {
        public frm_CreditHistoryDealer()
        {
            InitializeComponent();
        }
    }
}
