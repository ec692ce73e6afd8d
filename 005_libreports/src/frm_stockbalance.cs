using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_stockbalance : Form
    {
        public frm_stockbalance()
        {
            InitializeComponent();
        }
    }
}
