using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_ProfitStatement : Form
    {
        public frm_ProfitStatement()
        {
            InitializeComponent();
        }
    }
}
