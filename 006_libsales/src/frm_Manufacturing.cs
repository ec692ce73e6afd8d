using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_Manufacturing : Form
    {
        public frm_Manufacturing()
        {
            InitializeComponent();
        }
    }
}
