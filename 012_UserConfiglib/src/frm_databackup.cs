using System.Windows.Forms;

namespace UserConfiglib
{
    public partial class frm_databackup : Form
    {
        public frm_databackup()
        {
            InitializeComponent();
        }
    }
}
