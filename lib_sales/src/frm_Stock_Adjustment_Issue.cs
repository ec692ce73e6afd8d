/*
 * An empty Stock Adjustment Search form whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_Stock_Adjustment_Issue : Form
    {
        public frm_Stock_Adjustment_Issue()
        {
            InitializeComponent();
        }
    }
}
