using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_CustomerStatement : Form
    {
        public frm_CustomerStatement()
        {
            InitializeComponent();
        }
    }
}
