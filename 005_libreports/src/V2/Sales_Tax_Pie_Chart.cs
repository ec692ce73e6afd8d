using System.Windows.Forms;

namespace lib_reports.V2
{
    public partial class Sales_Tax_Pie_Chart : Form
    {
        public Sales_Tax_Pie_Chart()
        {
            InitializeComponent();
        }
    }
}
