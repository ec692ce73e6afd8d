/*
 * Shows fixed vendor text from the designer; its only action is closing from its button.
 */
using System;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>About the vendor of the program.</summary>
    public partial class frm_aboutCompany : Form
    {
        public frm_aboutCompany()
        {
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
