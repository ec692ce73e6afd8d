using System.Windows.Forms;

namespace lib_reports.V2
{
    public partial class sales_chart_amount_wise : Form
    {
        public sales_chart_amount_wise()
        {
            InitializeComponent();
        }
    }
}
