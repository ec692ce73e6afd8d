using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_AccountBook : Form
    {
        public frm_AccountBook()
        {
            InitializeComponent();
        }
    }
}
