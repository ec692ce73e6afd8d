using System;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Help window: the keys of the main screens.</summary>
    public partial class frm_help : Form
    {
        public frm_help()
        {
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
