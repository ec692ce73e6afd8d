using System.Windows.Forms;

namespace Service
{
    public partial class Frm_ServiceRemark : Form
    {
        public Frm_ServiceRemark()
        {
            InitializeComponent();
        }
    }
}
