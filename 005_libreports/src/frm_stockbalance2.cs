using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_stockbalance2 : Form
    {
        public frm_stockbalance2()
        {
            InitializeComponent();
        }
    }
}
