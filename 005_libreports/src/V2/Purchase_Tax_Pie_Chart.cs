using System.Windows.Forms;

namespace lib_reports.V2
{
    public partial class Purchase_Tax_Pie_Chart : Form
    {
        public Purchase_Tax_Pie_Chart()
        {
            InitializeComponent();
        }
    }
}
