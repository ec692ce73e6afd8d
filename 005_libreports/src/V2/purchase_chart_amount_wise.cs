using System.Windows.Forms;

namespace lib_reports.V2
{
    public partial class purchase_chart_amount_wise : Form
    {
        public purchase_chart_amount_wise()
        {
            InitializeComponent();
        }
    }
}
