using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_SerialNumberSearch : Form
    {
        public frm_SerialNumberSearch()
        {
            InitializeComponent();
        }
    }
}
