using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_DealerSettlement : Form
    {
        public frm_DealerSettlement()
        {
            InitializeComponent();
        }
    }
}
