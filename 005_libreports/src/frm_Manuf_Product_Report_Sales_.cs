using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Manuf_Product_Report_Sales_ : Form
    {
        public frm_Manuf_Product_Report_Sales_()
        {
            InitializeComponent();
        }
    }
}
