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
        const string Comp = "UAT";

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

        static void Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        [Fact]
        public void Backup_is_written_and_listed_in_the_backup_report()
        {
            Setup();
            string dir = Path.Combine(Path.GetTempPath(), "uat-backup-" + Guid.NewGuid().ToString("N"));
            Config.BackupLocation = dir;
            List<string> boxes, listed = null;
            try { boxes = Use(new frm_databackup(), f => Click(f, "btn_backup")); }
            finally { Config.BackupLocation = ""; }
            try
            {
                string file = Directory.GetFiles(dir).Single();
                Assert.Equal(new[] { "Backup Saved : " + file }, boxes);
                Assert.Contains("CREATE TABLE `user_info`", File.ReadAllText(file));
                Assert.Empty(Use(new lib_reports.frm_backupReport(), f =>
                {
                    Field<DateTimePicker>(f, "dtp_from").Value = DateTime.Now.AddDays(-1);
                    Field<DateTimePicker>(f, "dtp_to").Value = DateTime.Now.AddMinutes(1);
                    Click(f, "button2");
                    DataGridView g = Field<DataGridView>(f, "dataGrdView_errorlogReport");
                    listed = g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "remark").Index].Value.ToString()).ToList();
                }));
                Assert.Equal(new List<string> { file }, listed);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
