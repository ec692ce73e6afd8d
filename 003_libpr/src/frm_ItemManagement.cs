using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_ItemManagement : Form
    {
        public frm_ItemManagement()
        {
            InitializeComponent();
        }
    }
}
