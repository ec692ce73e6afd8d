using System.Windows.Forms;

namespace lib_pr
{
    public partial class PRSearch : Form
    {
        public PRSearch()
        {
            InitializeComponent();
        }
    }
}
