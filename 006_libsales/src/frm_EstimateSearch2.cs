using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_EstimateSearch2 : Form
    {
        public frm_EstimateSearch2()
        {
            InitializeComponent();
        }
    }
}
