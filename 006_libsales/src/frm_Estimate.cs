using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_Estimate : Form
    {
        public frm_Estimate()
        {
            InitializeComponent();
        }
    }
}
