using System.Windows.Forms;

namespace Welvetro
{
    public partial class frm_multiSales : Form
    {
        public frm_multiSales()
        {
            InitializeComponent();
        }
    }
}
