using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Manuf_Searchcs : Form
    {
        public frm_Manuf_Searchcs()
        {
            InitializeComponent();
        }
    }
}
