using System.Windows.Forms;

namespace lib_ERP
{
    public partial class frm_SalaryManagement : Form
    {
        public frm_SalaryManagement()
        {
            InitializeComponent();
        }
    }
}
