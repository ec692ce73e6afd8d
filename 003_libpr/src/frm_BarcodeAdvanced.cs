using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_BarcodeAdvanced : Form
    {
        public frm_BarcodeAdvanced()
        {
            InitializeComponent();
        }
    }
}
