using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_CustomerManagement : Form
    {
        public frm_CustomerManagement()
        {
            InitializeComponent();
        }
    }
}
