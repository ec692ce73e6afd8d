using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_gst_Purchase : Form
    {
        public frm_gst_Purchase()
        {
            InitializeComponent();
        }
    }
}
