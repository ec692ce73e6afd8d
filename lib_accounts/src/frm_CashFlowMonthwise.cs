/*
 * Opens an empty, centered 800 by 450 window; it has no controls.
 */
using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_CashFlowMonthwise : Form
    {
        public frm_CashFlowMonthwise()
        {
            InitializeComponent();
        }
    }
}
