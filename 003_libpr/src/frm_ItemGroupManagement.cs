using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_ItemGroupManagement : Form
    {
        public frm_ItemGroupManagement()
        {
            InitializeComponent();
        }
    }
}
