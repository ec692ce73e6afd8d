using System.Windows.Forms;

namespace Service
{
    public partial class Frm_CategoryTable : Form
    {
        public Frm_CategoryTable()
        {
            InitializeComponent();
        }
    }
}
