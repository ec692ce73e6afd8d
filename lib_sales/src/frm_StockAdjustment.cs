/*
 * An empty Stock Adjustment form whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_StockAdjustment : Form
    {
        public frm_StockAdjustment()
        {
            InitializeComponent();
        }
    }
}
