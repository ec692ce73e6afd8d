using System.Windows.Forms;

namespace UserConfiglib
{
    public partial class frm_datarestore : Form
    {
        public frm_datarestore()
        {
            InitializeComponent();
        }
    }
}
