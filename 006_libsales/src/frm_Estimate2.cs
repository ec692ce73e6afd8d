using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_Estimate2 : Form
    {
        public frm_Estimate2()
        {
            InitializeComponent();
        }
    }
}
