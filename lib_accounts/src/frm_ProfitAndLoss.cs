/*
 * An empty Profit and Loss window showing only its designer layout.
 */
using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_ProfitAndLoss : Form
    {
        public frm_ProfitAndLoss()
        {
            InitializeComponent();
        }
    }
}
