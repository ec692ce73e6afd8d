using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GenConfig;
using Welvetro;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // The start: the login (frm_login2) and the main window (frm_main) shown as the program shows
    // them, against the first data; a timer on the modal loop plays the user and answers dialogs.
    public class StartTests
    {
        static StartTests()
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand("DELETE FROM user_info WHERE user_info_id='ST-IDLE';" +
                "INSERT INTO user_info (user_info_id, company_id, user_id, username, password, user_type, emp_id, status) " +
                "VALUES ('ST-IDLE', '1', 'ST-IDLE', @u, @u, 'Sales', '0', 'Inactive')", cn))
            {
                cmd.Parameters.AddWithValue("@u", RPY.Codo("idle", "1+1=1"));
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // Shows form modally on an STA thread. Once it is up, step plays the user on it (posted to the
        // form, so the timer goes on ticking inside the dialogs it opens); every other window that
        // opens is offered to answer, else closed with No. Returns the messages seen
        // (a message box's text, else the window title). A form with a step is closed when the
        // dialogs are done; one without must close itself.
        internal static List<string> Play(Form form, Action<Form> step, Func<Form, bool> answer = null)
        {
            List<string> seen = new List<string>();
            Thread t = new Thread(() =>
            {
                int ticks = 0, quiet = 0;
                bool stepped = false;
                HashSet<Form> handled = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    ticks++;
                    List<Form> dialogs = Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && handled.Add(f)).ToList();
                    quiet = dialogs.Count == 0 ? quiet + 1 : 0;
                    foreach (Form f in dialogs)
                    {
                        seen.Add(f is MyMessageBox ? Field<Label>(f, "lbl_message").Text : f.Text);
                        if (answer == null || !answer(f))
                            f.DialogResult = DialogResult.No;
                    }
                    if (form.Visible && step != null && !stepped) { stepped = true; form.BeginInvoke(step, form); }
                    else if ((stepped && quiet > 3) || ticks > 300) { if (ticks > 300) seen.Add("timeout"); form.Close(); }
                };
                timer.Start();
                form.ShowDialog();
                // Disposed here, while their owner still is, not later by the finalizer; the timer
                // goes on answering what they show while they are disposed.
                foreach (Form f in handled.ToList()) f.Dispose();
                form.Dispose();
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            return seen;
        }

        static List<string> Login(string user, string password)
        {
            return Play(new frm_login2(), f =>
            {
                Field<TextBox>(f, "txt_username").Text = user;
                Field<TextBox>(f, "txt_password").Text = password;
                Field<Button>(f, "btn_login").PerformClick();
            });
        }

        [Fact]
        public void Login_accepts_the_first_user_and_refuses_a_wrong_password_and_an_inactive_user()
        {
            Config.Display = "";
            Config.TAXNO = "";
            Assert.Equal(new[] { "Username or Password not Matching" }, Login("admin", "wrong"));
            Assert.Equal(new[] { "Your Login Not Valid" }, Login("idle", "idle"));
            Assert.Equal("", Config.Display);
            Assert.Empty(Login("admin", "admin"));
            Assert.Equal("My Shop(admin)", Config.Display);
            Assert.Equal(Language.useradmin, Config.user_type);
            Assert.Equal("GSTIN", Config.TAXNO);
        }

        [Fact]
        public void Main_window_menu_follows_the_user_type()
        {
            Config.comp_id = "1";
            foreach (string[] row in new[] { new[] { Language.useradmin, "True", "True", "True", "True" },
                                             new[] { Language.useradministrator, "False", "True", "True", "True" },
                                             new[] { "Sales", "False", "False", "True", "False" },
                                             new[] { Language.userguest, null, null, "False", null } })
            {
                Config.user_type = row[0];
                frm_main m = new frm_main();
                Assert.DoesNotContain("timeout", Play(m, null));
                if (row[1] != null)
                {
                    Assert.Equal(row[1], Field<ToolStripMenuItem>(m, "taxGroupToolStripMenuItem").Enabled.ToString());
                    Assert.Equal(row[2], Field<ToolStripMenuItem>(m, "customerGroupToolStripMenuItem").Enabled.ToString());
                    Assert.Equal(row[4], Field<ToolStripMenuItem>(m, "cancelBillToolStripMenuItem").Enabled.ToString());
                }
                Assert.Equal(row[3], Field<ToolStripButton>(m, "toolStripButton5").Available.ToString());
            }
        }

        [Fact]
        public void Activation_check_refuses_and_the_main_window_closes()
        {
            Config.comp_id = "1";
            Config.user_type = Language.useradmin;
            frm_main m = new frm_main();
            List<string> seen = Play(m, null, f =>
            {
                if (f.Text == "Activate") { f.DialogResult = DialogResult.Yes; return true; }
                if (!(f is FindApplication.frm_Activate)) return false;
                Field<TextBox>(f, "txt_code").Text = "20991231:" + Convert.ToBase64String(new byte[128]);
                f.BeginInvoke((Action)(() => { Field<Button>(f, "btn_activate").PerformClick(); f.Close(); }));
                return true;
            });
            Assert.Equal(new[] { "Your Product Not Activated Yet \n Please Contact : portal.vendor.example ", "Restore", "Activate",
                                 "Activate as Subscription", "Activation Code Not Valid" }, seen);
            Assert.False(FindApplication.Join.checkactivation());
            Assert.False(Field<ToolStripMenuItem>(m, "serviceToolStripMenuItem").Available);
        }
    }
}
