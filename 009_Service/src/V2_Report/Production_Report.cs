using System.Windows.Forms;

namespace Service.V2_Report
{
    public partial class Production_Report : Form
    {
        public Production_Report()
        {
            InitializeComponent();
        }
    }
}
