using System.Windows.Forms;

namespace Service
{
    public partial class frm_ServiceType : Form
    {
        public frm_ServiceType()
        {
            InitializeComponent();
        }
    }
}
