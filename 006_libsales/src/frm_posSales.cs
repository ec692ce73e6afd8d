using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_posSales : Form
    {
        public frm_posSales()
        {
            InitializeComponent();
        }
    }
}
