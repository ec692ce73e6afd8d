using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_DealerStatement : Form
    {
        public frm_DealerStatement()
        {
            InitializeComponent();
        }
    }
}
