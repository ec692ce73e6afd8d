using System.Windows.Forms;

namespace Service
{
    public partial class Frm_CustomerMaster : Form
    {
        public Frm_CustomerMaster()
        {
            InitializeComponent();
        }
    }
}
