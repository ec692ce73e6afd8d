using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_ProductionCancel : Form
    {
        public frm_ProductionCancel()
        {
            InitializeComponent();
        }
    }
}
