/*
 * Declares a form whose constructor does nothing but run InitializeComponent.
 */
using System.Windows.Forms;

namespace lib_accounts
{
    public partial class frm_CapitalorAccountManagement : Form
    {
        public frm_CapitalorAccountManagement()
        {
            InitializeComponent();
        }
    }
}
