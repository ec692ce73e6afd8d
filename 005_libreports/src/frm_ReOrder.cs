using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_ReOrder : Form
    {
        public frm_ReOrder()
        {
            InitializeComponent();
        }
    }
}
