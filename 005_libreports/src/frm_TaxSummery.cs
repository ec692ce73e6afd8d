using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_TaxSummery : Form
    {
        public frm_TaxSummery()
        {
            InitializeComponent();
        }
    }
}
