using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_gst_R1 : Form
    {
        public frm_gst_R1()
        {
            InitializeComponent();
        }
    }
}
