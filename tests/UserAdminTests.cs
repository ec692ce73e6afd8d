/*
 * Drives the administration screens end to end against the shared test database, under one company
 * that the static constructor wipes and recreates before any test in the class runs. Each test
 * sets the global Config values, opens a real form through StartTests.Play, fills its controls and
 * clicks its buttons, and then checks three things: the message boxes that were shown, the rows in
 * the database, and whether frm_login2 accepts or refuses what was saved. Between screens the
 * tests call Setup again, because logging in leaves Config.Display and Config.user_type set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GenConfig;
using UserConfiglib;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Administration (UserConfiglib): users, the password, backup and restore, each screen shown as
    // the menu opens it and used as a user does; the login (frm_login2) takes what they saved.
    public class UserAdminTests
    {
        /// <summary>
        /// Company id used by every row this class creates, deletes or queries.
        /// </summary>
        const string Comp = "UAT";

        /// <summary>
        /// Runs once, before the first test of the class. Clearing company, user_info, employee and
        /// backup_log for UAT lets reruns start clean. The admin is stored through RPY.Codo of
        /// "uat-admin" and "uat-pw"; the grid test expects "uat-admin | admin | " and the restore
        /// test logs in with these values.
        /// </summary>
        static UserAdminTests()
        {
            Sql("DELETE FROM company WHERE company_id='UAT'; DELETE FROM user_info WHERE company_id='UAT';" +
                "DELETE FROM employee WHERE company_id='UAT'; DELETE FROM backup_log WHERE company_id='UAT';");
            MethordLib.Method.CompanyMethod.Insert(new MethordLib.Data.CompanyData
            {
                company_id = Comp, company_name = "UA Shop", company_date = DateTime.Now, company_desc = "",
                billing_t1 = "", billing_t2 = "", billing_t3 = "", billing_t4 = "", billing_t5 = "",
                pro_code = "P-UAT", pro_id = "UAT-PC", act_code = "", status = "Active", TIN = "", CST = "", REG = ""
            }, "admin", RPY.Codo("uat-admin", "1+1=1"), RPY.Codo("uat-pw", "1+1=1"));
        }

        /// <summary>
        /// Sets the fixed Config values the forms read, including Config.comp_id, so that every
        /// query and insert lands in company UAT.
        /// </summary>
        static void Setup()
        {
            Config.comp_id = Comp;
            Config.TEXTFONTSIZE = "10";
            Config.MULTIWINDOW = "0";
            Config.AUTOBACKUP = "0";
        }

        // Shows the form as the menu does and plays the user on it; returns the messages shown.
        static List<string> Use(Form form, Action<Form> step)
        {
            return StartTests.Play(form, step);
        }

        /// <summary>
        /// PerformClick raises the button's Click handler as a user's click would, so the form runs
        /// its own save, delete or login code.
        /// </summary>
        static void Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// An empty result means the login went through without any message box; a refusal comes
        /// back as its message text.
        /// </summary>
        static List<string> Login(string user, string password)
        {
            return StartTests.Play(new Welvetro.frm_login2(), f =>
            {
                Field<TextBox>(f, "txt_username").Text = user;
                Field<TextBox>(f, "txt_password").Text = password;
                Click(f, "btn_login");
            });
        }

        // The user management grid's rows as "name | type | employee".
        static List<string> Users(Form f)
        {
            DataGridView g = Field<DataGridView>(f, "datagrdview_userlist");
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value + " | " + r.Cells["user_type"].Value + " | " + r.Cells["emp_name"].Value).ToList();
        }

        /// <summary>
        /// Setting CurrentCell selects the row, and the form loads that user into its fields; the
        /// edit step relies on this when it reads back txt_password. First throws if no row has
        /// that name.
        /// </summary>
        static void Pick(Form f, string name)
        {
            DataGridView g = Field<DataGridView>(f, "datagrdview_userlist");
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["name"].Value.ToString() == name).Cells["name"];
        }

        [Fact]
        public void User_added_logs_in_edited_logs_in_with_the_new_password_and_deactivated_is_refused()
        {
            Setup();
            // A fresh name for each run, for example "ua3f9c01ab" ("ua" plus the first 8 hex
            // digits of a Guid). Delete only marks a user Inactive, so earlier users stay in the
            // database.
            string name = "ua" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The employee is recreated so that cmb_employee can select UAT-E1 and the grid can
            // show "UA Clerk".
            Sql("DELETE FROM employee WHERE emp_id='UAT-E1'; INSERT INTO employee (emp_id, company_id, emp_name, status) VALUES ('UAT-E1','UAT','UA Clerk','Active')");
            List<string> listed = null;
            // The grid is read inside the step, while the form is still open, and copied into
            // listed for the asserts that follow.
            Assert.Equal(new[] { "New User Saved Successfully" }, Use(new frm_UserManage(), f =>
            {
                Click(f, "btn_new");
                Field<TextBox>(f, "txt_username").Text = name;
                Field<TextBox>(f, "txt_password").Text = "pw-1";
                Field<TextBox>(f, "txt_confirm").Text = "pw-1";
                Field<ComboBox>(f, "cmb_usertype").SelectedItem = Language.useradministrator;
                Field<ComboBox>(f, "cmb_employee").SelectedValue = "UAT-E1";
                Click(f, "btn_save");
                listed = Users(f);
            }));
            Assert.Contains(name + " | Administrator | UA Clerk", listed);
            Assert.Contains("uat-admin | admin | ", listed);
            // Exactly one row must hold the new user as Active, linked to UAT-E1, with the
            // username and password columns equal to RPY.Codo of the plain text.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM user_info WHERE company_id='UAT' AND status='Active' AND emp_id='UAT-E1' AND username='" +
                RPY.Codo(name, "1+1=1") + "' AND password='" + RPY.Codo("pw-1", "1+1=1") + "'")));
            Assert.Empty(Login(name, "pw-1"));
            // Login builds Config.Display as company name plus "(" + user + ")", for example "UA
            // Shop(ua3f9c01ab)".
            Assert.Equal("UA Shop(" + name + ")", Config.Display);
            Assert.Equal(Language.useradministrator, Config.user_type);

            Setup();
            Assert.Equal(new[] { "User Information Updated Successfully" }, Use(new frm_UserManage(), f =>
            {
                Pick(f, name);
                // Selecting the user fills txt_password with the stored password as plain text.
                Assert.Equal("pw-1", Field<TextBox>(f, "txt_password").Text);
                Field<TextBox>(f, "txt_password").Text = "pw-2";
                Field<TextBox>(f, "txt_confirm").Text = "pw-2";
                Click(f, "btn_save");
            }));
            // After the edit, the old password is refused with the same message as any wrong pair.
            Assert.Equal(new[] { "Username or Password not Matching" }, Login(name, "pw-1"));
            Assert.Empty(Login(name, "pw-2"));

            Setup();
            Assert.Empty(Use(new frm_UserManage(), f =>
            {
                Pick(f, name);
                // Delete shows no message box. The row stays in the database with status Inactive,
                // the grid stops listing it, and login then refuses it with "Your Login Not Valid"
                // rather than the wrong-password text.
                Click(f, "btn_delete");
                listed = Users(f);
            }));
            Assert.DoesNotContain(name + " | Administrator | UA Clerk", listed);
            Assert.Equal("Inactive", Scalar("SELECT status FROM user_info WHERE username='" + RPY.Codo(name, "1+1=1") + "'"));
            Assert.Equal(new[] { "Your Login Not Valid" }, Login(name, "pw-2"));
        }

        [Fact]
        public void User_with_an_empty_name_or_differing_passwords_is_not_saved()
        {
            Setup();
            string name = "ua" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> errors = new List<string>();
            Assert.Empty(Use(new frm_UserManage(), f =>
            {
                ErrorProvider ep = Field<ErrorProvider>(f, "errorProvider1");
                // The first save has an empty name and matching passwords; the second has a name
                // but a differing confirmation. Both failures go only to errorProvider1 and show
                // no message box.
                Click(f, "btn_new");
                Field<TextBox>(f, "txt_password").Text = "pw";
                Field<TextBox>(f, "txt_confirm").Text = "pw";
                Click(f, "btn_save");
                errors.Add(ep.GetError(Field<TextBox>(f, "txt_username")));
                Field<TextBox>(f, "txt_username").Text = name;
                Field<TextBox>(f, "txt_confirm").Text = "wp";
                Click(f, "btn_save");
                errors.Add(ep.GetError(Field<TextBox>(f, "txt_confirm")));
            }));
            Assert.Equal(new[] { "Invalid Name", "Password Not Matching" }, errors);
            // Neither the named user nor an empty-name row for UAT may have been stored.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM user_info WHERE username='" + RPY.Codo(name, "1+1=1") + "' OR (company_id='UAT' AND username='')")));
        }

        [Fact]
        public void Password_is_changed_after_a_wrong_old_one_and_differing_new_ones_are_refused()
        {
            Setup();
            string name = "ua" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The user is inserted directly, with emp_id '0', because frm_password changes the
            // password of the user named in Config.username rather than picking one.
            Sql("INSERT INTO user_info (user_info_id, company_id, user_id, username, password, user_type, emp_id, status) VALUES ('" + name + "','UAT','" + name + "','" +
                RPY.Codo(name, "1+1=1") + "','" + RPY.Codo("old-pw", "1+1=1") + "','User','0','Active')");
            Config.username = name;
            string mismatch = null;
            // Three saves in order: a wrong old password shows a message box, differing new
            // passwords set only the error provider, and the third save succeeds.
            Assert.Equal(new[] { "Old Password Not Matching", "Password Changed Successfully" }, Use(new frm_password(), f =>
            {
                Field<TextBox>(f, "txt_oldpassword").Text = "wrong";
                Field<TextBox>(f, "txt_newpassword").Text = "new-pw";
                Field<TextBox>(f, "txt_confirm").Text = "new-pw";
                Click(f, "btn_save");
                Field<TextBox>(f, "txt_oldpassword").Text = "old-pw";
                Field<TextBox>(f, "txt_confirm").Text = "new-px";
                Click(f, "btn_save");
                mismatch = Field<ErrorProvider>(f, "errorProvider1").GetError(Field<TextBox>(f, "txt_confirm"));
                Field<TextBox>(f, "txt_confirm").Text = "new-pw";
                Click(f, "btn_save");
            }));
            Assert.Equal("Password Not Matching", mismatch);
            Assert.Equal(new[] { "Username or Password not Matching" }, Login(name, "old-pw"));
            Assert.Empty(Login(name, "new-pw"));
        }

        [Fact]
        public void Backup_is_written_and_listed_and_a_change_after_it_is_undone_by_the_restore()
        {
            Setup();
            // A unique temp folder, so that Single() below finds only this run's backup file.
            string dir = Path.Combine(Path.GetTempPath(), "uat-backup-" + Guid.NewGuid().ToString("N"));
            Config.BackupLocation = dir;
            List<string> boxes, listed = null;
            // BackupLocation goes back to "" even if the backup throws.
            try { boxes = Use(new frm_databackup(), f => Click(f, "btn_backup")); }
            finally { Config.BackupLocation = ""; }
            try
            {
                // Single() fails unless the backup wrote exactly one file.
                string file = Directory.GetFiles(dir).Single();
                Assert.Equal(new[] { "Backup Saved : " + file }, boxes);
                Assert.Contains("CREATE TABLE `user_info`", File.ReadAllText(file));
                Assert.Empty(Use(new lib_reports.frm_backupReport(), f =>
                {
                    // The range runs from one day back to one minute ahead, so the log entry
                    // written just now falls inside it. The grid's columns are found by
                    // DataPropertyName, and the remark column holds the backup file path; the
                    // empty new row is skipped.
                    Field<DateTimePicker>(f, "dtp_from").Value = DateTime.Now.AddDays(-1);
                    Field<DateTimePicker>(f, "dtp_to").Value = DateTime.Now.AddMinutes(1);
                    Click(f, "button2");
                    DataGridView g = Field<DataGridView>(f, "dataGrdView_errorlogReport");
                    listed = g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "remark").Index].Value.ToString()).ToList();
                }));
                Assert.Equal(new List<string> { file }, listed);

                string made = "UAT-R" + Guid.NewGuid().ToString("N");
                // This row is added after the backup, so a full restore must remove it.
                Sql("INSERT INTO user_info (user_info_id, company_id, username, status) VALUES ('" + made + "','UAT','x','Active')");
                // Clicking Restore before a file is chosen only asks for one; the second click
                // restores the chosen file.
                Assert.Equal(new[] { "Select a Backup File", "Restore Completed : " + file }, Use(new frm_datarestore(), f =>
                {
                    Click(f, "btn_restore");
                    Field<TextBox>(f, "txt_file").Text = file;
                    Click(f, "btn_restore");
                }));
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM user_info WHERE user_info_id='" + made + "'")));
                // The restore is logged against the same file path. Single quotes in the path are
                // doubled to keep the SQL literal intact.
                Assert.Equal("Restore", Scalar("SELECT action FROM backup_log WHERE company_id='UAT' AND remark='" + file.Replace("'", "''") + "'"));
                // The admin from the static constructor is in the backup, so logging in still
                // works after the restore.
                Assert.Empty(Login("uat-admin", "uat-pw"));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
