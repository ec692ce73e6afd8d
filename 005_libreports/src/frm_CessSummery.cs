using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_CessSummery : Form
    {
        public frm_CessSummery()
        {
            InitializeComponent();
        }
    }
}
