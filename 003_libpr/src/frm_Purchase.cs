using System.Windows.Forms;

namespace lib_pr
{
    public partial class frm_Purchase : Form
    {
        public frm_Purchase()
        {
            InitializeComponent();
        }
    }
}
