/*
 * An empty form holding only its designer layout.
 */
using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Stock_Item_Search : Form
    {
        public frm_Stock_Item_Search()
        {
            InitializeComponent();
        }
    }
}
