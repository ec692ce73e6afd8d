using System.Windows.Forms;

namespace Service
{
    public partial class Frm_ServiceStatus : Form
    {
        public Frm_ServiceStatus()
        {
            InitializeComponent();
        }
    }
}
