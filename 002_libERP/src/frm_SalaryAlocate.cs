using System.Windows.Forms;

namespace lib_ERP
{
    public partial class frm_SalaryAlocate : Form
    {
        public frm_SalaryAlocate()
        {
            InitializeComponent();
        }
    }
}
