/*
 * Checks the logged-in user's old password against the stored one and, if it matches, stores the
 * new one. Save checks in a fixed order and stops at the first failure: the new password is not
 * empty, the confirmation equals it, the old password is found, and only then is the update run.
 */
using System;
using System.Windows.Forms;
using MethordLib.Method;
using GenConfig;

namespace UserConfiglib
{
    /// <summary>
    /// Administration > Change Password and the toolbar's Passsord: the logged-in user
    /// (Config.username) gives his old password and a new one; both are stored encoded as frm_login2
    /// compares them.
    /// </summary>
    public partial class frm_password : Form
    {
        public frm_password()
        {
            InitializeComponent();
        }

        private void frm_password_Load(object sender, EventArgs e)
        {
            // Only the form's direct child controls are visited, so controls inside a container
            // are not translated. TextBoxes are skipped so that what the user types is never
            // replaced.
            foreach (Control c in this.Controls)
                if (!(c is TextBox))
                    c.Text = Load_language.getWord(c.Text);
            lbl_user.Text = Config.username;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_newpassword.Text == "")
                {
                    errorProvider1.SetError(txt_newpassword, "Invalid Password");
                    return;
                }
                if (txt_newpassword.Text != txt_confirm.Text)
                {
                    errorProvider1.SetError(txt_confirm, "Password Not Matching");
                    return;
                }
                // The user name is encoded with the same call as the passwords, and both the
                // lookup and the update take the encoded name.
                string user = RPY.Codo(Config.username, "1+1=1");
                // Zero rows means no record matched this company, encoded user and encoded old
                // password.
                if (UserInfoMethod.selectuser_password_chk(Config.comp_id, user, RPY.Codo(txt_oldpassword.Text, "1+1=1")).Rows.Count == 0)
                {
                    MyMessageBox.ShowMessage("Old Password Not Matching", "error");
                    return;
                }
                // When updatepswd returns false, no message is shown and the form stays open.
                if (UserInfoMethod.updatepswd(user, RPY.Codo(txt_newpassword.Text, "1+1=1")) == true)
                {
                    MyMessageBox.ShowMessage("Password Changed Successfully", "");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears every mark that errorProvider1 has set, not only the one on the box that raised
        /// the event.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }
    }
}
