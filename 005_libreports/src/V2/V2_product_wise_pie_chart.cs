using System.Windows.Forms;

namespace lib_reports.V2
{
    public partial class V2_product_wise_pie_chart : Form
    {
        public V2_product_wise_pie_chart()
        {
            InitializeComponent();
        }
    }
}
