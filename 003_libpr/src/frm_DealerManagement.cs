using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_DealerManagement : Form
    {
        public frm_DealerManagement()
        {
            InitializeComponent();
        }
    }
}
