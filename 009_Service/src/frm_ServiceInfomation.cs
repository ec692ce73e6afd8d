using System.Windows.Forms;

namespace Service
{
    public partial class frm_ServiceInfomation : Form
    {
        public frm_ServiceInfomation()
        {
            InitializeComponent();
        }
    }
}
