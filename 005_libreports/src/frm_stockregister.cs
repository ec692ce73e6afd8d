using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_stockregister : Form
    {
        public frm_stockregister()
        {
            InitializeComponent();
        }
    }
}
