/*
 * Opens an empty, centered 800 by 450 window; it has no controls.
 */
using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_CashFlowStatement : Form
    {
        public frm_CashFlowStatement()
        {
            InitializeComponent();
        }
    }
}
