/*
 * Shows the program's name, version and activation state. These are filled in when the form loads,
 * replacing the designer's placeholder text.
 */
using System;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>About the program: name, version and activation state.</summary>
    public partial class frm_aboutSoftware : Form
    {
        public frm_aboutSoftware()
        {
            InitializeComponent();
        }

        private void frm_aboutSoftware_Load(object sender, EventArgs e)
        {
            lbl_name.Text = Language.Welvetro;
            lbl_version.Text = "Version " + Config.VERTION;
            // Activation is checked again each time the window loads. A true result shows
            // "Activated".
            lbl_licence.Text = CheckNow.checkActivation() ? "Activated" : "Not Activated";
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
