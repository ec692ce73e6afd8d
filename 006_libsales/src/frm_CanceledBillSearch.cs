using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_CanceledBillSearch : Form
    {
        public frm_CanceledBillSearch()
        {
            InitializeComponent();
        }
    }
}
