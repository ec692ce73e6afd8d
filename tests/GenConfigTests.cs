/*
 * Exercises GenConfig's error reporting, translation import, stored credentials, activation check,
 * settings and company screens, backup, and keyboard and calendar pickers against the test
 * database. Each test either calls the library directly or opens a form through Drive. Drive runs
 * the call on a new STA thread while a 100 ms WinForms timer on that thread's message loop closes
 * MyMessageBox dialogs, collecting their text. The same timer plays the test's actions once on the
 * first visible form of the wanted type. Assertions then check the collected box texts, the value
 * the dialog returned, and rows read back through MethordLib or direct SQL. The static constructor
 * seeds company GCT once, so all tests share that company's rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GenConfig;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // GenConfig: error log, translations, stored credentials, activation, and its screens and
    // pickers driven as a user drives them (a timer on the modal loop fills boxes and clicks).
    public class GenConfigTests
    {
        /// <summary>
        /// Company id under which every row this class writes is kept; Drive sets Config.comp_id to
        /// it before opening a form.
        /// </summary>
        const string Comp = "GCT";

        /// <summary>
        /// Runs once before the class's first test. It deletes GCT rows left in the four tables,
        /// then inserts the company with its first user. The company info test relies on the
        /// pro_code P-GCT seeded here, and the activation test relies on the empty act_code.
        /// </summary>
        static GenConfigTests()
        {
            Sql("DELETE FROM company WHERE company_id='GCT'; DELETE FROM user_info WHERE company_id='GCT';" +
                "DELETE FROM configuration WHERE company_id='GCT'; DELETE FROM backup_log WHERE company_id='GCT';");
            // The billing lines start empty; the company info test later fills billing_t1 and
            // checks that pro_code survives the save.
            MethordLib.Data.CompanyData c = new MethordLib.Data.CompanyData
            {
                company_id = Comp, company_name = "GC Test", company_date = DateTime.Now, company_desc = "",
                billing_t1 = "", billing_t2 = "", billing_t3 = "", billing_t4 = "", billing_t5 = "",
                pro_code = "P-GCT", pro_id = "GCT-PC", act_code = "", status = "Active", TIN = "", CST = "", REG = ""
            };
            // Inserts the company together with its first user; the two credential values are
            // passed already encoded with RPY.Codo.
            MethordLib.Method.CompanyMethod.Insert(c, "admin", RPY.Codo("gct", "1+1=1"), RPY.Codo("pw", "1+1=1"));
        }

        /// <summary>
        /// PerformClick raises the button's Click event, so the designer-wired handler runs as for
        /// a user click; Field finds the button by its private field name.
        /// </summary>
        static void Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        // Runs open() on an STA thread; act plays the user on the first visible form of type F.
        // Message boxes are closed and their texts returned in boxes.
        static R Drive<F, R>(Func<R> open, Action<F> act, List<string> boxes) where F : Form
        {
            R result = default(R);
            // Both are written on the STA thread and read only after Join, so an exception there
            // is rethrown on the test thread, wrapped with the form type's name.
            Exception failure = null;
            Thread t = new Thread(() =>
            {
                // Set before open() so the screens opened on this thread work under company GCT.
                Config.comp_id = Comp;
                bool acted = false;
                int ticks = 0;
                // A WinForms timer ticks on this thread's message loop, which keeps pumping while
                // ShowDialog or a message box blocks open(); that is how the ticks reach the
                // forms.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Counts 100 ms ticks. Past 150 ticks, about 15 seconds, every open form that
                    // is neither a box nor about to be acted on is closed, so a form left open
                    // ends the test instead of hanging it.
                    ticks++;
                    // The open forms are copied to a list first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Every box is recorded by its lbl_message text and closed, whether raised
                        // before or during the act; tests compare the whole list in order.
                        if (f is MyMessageBox) { boxes.Add(Field<Label>(f, "lbl_message").Text); f.Close(); }
                        else if (!acted && f is F && f.Visible)
                        {
                            // Set before the act is queued, so later ticks never play it a second
                            // time.
                            acted = true;
                            // Played after this tick returns, so the timer keeps closing boxes.
                            F form = (F)f;
                            // The form is cast outside the lambda so the queued act keeps the
                            // typed reference.
                            form.BeginInvoke(new Action(() =>
                            {
                                // An exception from the act is kept and the form closed, so the
                                // modal call in open() returns and the failure surfaces after
                                // Join.
                                try { act(form); } catch (Exception ex) { failure = ex; form.Close(); }
                            }));
                        }
                        else if (ticks > 150) f.Close();
                    }
                };
                timer.Start();
                // open() blocks in the modal loop until its form closes; meanwhile the timer does
                // all the work.
                try { result = open(); } catch (Exception ex) { failure = ex; }
                timer.Stop();
            });
            // WinForms and its modal dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // After Join the thread is done, so boxes and result are complete when the caller
            // reads them.
            t.Join();
            if (failure != null) throw new Exception("driving " + typeof(F).Name, failure);
            return result;
        }

        /// <summary>
        /// Opens a fresh F as a modal dialog and disposes it once closed; the bool result exists
        /// only because Drive needs a result type.
        /// </summary>
        static void Screen<F>(Action<F> act, List<string> boxes) where F : Form, new()
        {
            Drive<F, bool>(() => { using (F f = new F()) f.ShowDialog(); return true; }, act, boxes);
        }

        [Fact]
        public void Error_is_shown_and_lands_in_the_error_log()
        {
            // The GUID makes the message unique, so the error_log query matches only this run's
            // row.
            string msg = "GCT failure " + Guid.NewGuid();
            List<string> boxes = new List<string>();
            // Config.Error shows the message in a box that the timer closes. Form is the type to
            // act on, so the act may reach any visible form, and it does nothing.
            Drive<Form, bool>(() => { Config.Error("GCT form", msg); return true; }, f => { }, boxes);
            Assert.Equal(new[] { msg }, boxes);
            // ErrorFrom must hold the first argument given to Config.Error.
            Assert.Equal("GCT form", Scalar("SELECT ErrorFrom FROM error_log WHERE company_id='GCT' AND Information='" + msg + "'"));
        }

        [Fact]
        public void Imported_translation_is_used_and_unknown_word_stays()
        {
            string file = Path.GetTempFileName();
            // Header names five languages; the one data row gives Save a Malayalam and a Hindi
            // form and leaves Tamil and Arabic empty.
            File.WriteAllText(file, "English,Malayalam,Hindi,Tamil,Arabic\nSave,Save-ml,Save-hi,,\n");
            List<string> boxes = new List<string>();
            // The import screen takes the path from txt_file; its box reports how many words were
            // imported.
            Screen<frm_importLang>(f => { Field<TextBox>(f, "txt_file").Text = file; Click(f, "btn_import"); f.Close(); }, boxes);
            Assert.Equal(new[] { "1 word(s) imported. They are used from the next start." }, boxes);
            // The finally restores English and deletes the temp file, so other tests see the
            // default language.
            try
            {
                // Translations are reloaded the way a start does it, under Malayalam, since the
                // import box says they apply from the next start.
                Language.language = "Malayalam";
                Load_language.load_All(MethordLib.Method.Language.GetLanguage());
                Assert.Equal("Save-ml", Load_language.getWord("Save"));
                Assert.Equal("Close", Load_language.getWord("Close"));
            }
            finally { Language.language = "English"; File.Delete(file); }
        }

        [Fact]
        public void Stored_first_user_matches_what_the_login_encodes()
        {
            // Looks up user admin with password admin, both encoded with RPY.Codo; exactly one row
            // must match.
            DataTable dt = MethordLib.Method.UserInfoMethod.selectuser_password_chk(RPY.Codo("admin", "1+1=1"), RPY.Codo("admin", "1+1=1"));
            Assert.Equal(1, dt.Rows.Count);
            // The stored username decodes with RPY.Codox, under its own key string, back to admin.
            Assert.Equal("admin", RPY.Codox(dt.Rows[0]["username"].ToString(), "1=1+1"));
            // A password differing only in case must match no row.
            Assert.Equal(0, MethordLib.Method.UserInfoMethod.selectuser_password_chk(RPY.Codo("admin", "1+1=1"), RPY.Codo("Admin", "1+1=1")).Rows.Count);
        }

        /// <summary>
        /// Copies only act_code, pro_code and pro_id into a CompanyData for CheckNow.SetCode; other
        /// fields stay default. Rows[0] throws if the company is not found.
        /// </summary>
        static MethordLib.Data.CompanyData Company(string id)
        {
            DataRow r = MethordLib.Method.CompanyMethod.company_by_companyid(id).Rows[0];
            return new MethordLib.Data.CompanyData { act_code = r["act_code"].ToString(), pro_code = r["pro_code"].ToString(), pro_id = r["pro_id"].ToString() };
        }

        [Fact]
        public void Activation_refuses_the_first_company_and_a_made_up_code()
        {
            // Company 1, not seeded by this class, must fail the activation check.
            CheckNow.SetCode(Company("1"));
            Assert.False(CheckNow.checkActivation());
            List<string> boxes = new List<string>();
            // tryRegister opens the register form for GCT, and a made-up Base64 code is entered
            // and submitted.
            Drive<frm_register, bool>(() => { frm_register.tryRegister(Comp); return true; },
                f => { Field<TextBox>(f, "txt_code").Text = Convert.ToBase64String(new byte[128]); Click(f, "btn_register"); f.Close(); }, boxes);
            Assert.Equal(new[] { "Invalid Activation Code" }, boxes);
            MethordLib.Data.CompanyData c = Company(Comp);
            // The refused code must leave act_code empty, so the check still fails on the reread
            // company.
            Assert.Equal("", c.act_code);
            CheckNow.SetCode(c);
            Assert.False(CheckNow.checkActivation());
        }

        [Fact]
        public void Setting_saved_in_settings_screen_is_what_the_next_login_loads()
        {
            // Ticks make the value unique per run, so the read-back proves this save wrote it.
            string value = "GSTIN-" + DateTime.Now.Ticks;
            List<string> boxes = new List<string>();
            Screen<frm_settings>(f =>
            {
                DataGridView g = Field<DataGridView>(f, "dgv_settings");
                // Only the TAXNO row's value cell is edited; the expected box counts one setting.
                foreach (DataGridViewRow row in g.Rows)
                    if ((string)row.Cells["cell_setting"].Value == "TAXNO") row.Cells["cell_value"].Value = value;
                Click(f, "btn_save");
                f.Close();
            }, boxes);
            Assert.Equal(new[] { "1 setting(s) saved. They take effect at the next login." }, boxes);
            // TAXNO must appear exactly once in the loaded settings, holding the new value.
            DataRow[] rows = MethordLib.AdvancedReport.ConfigMethod.LoadSettings(Comp).Select("config_setting='TAXNO'");
            Assert.Equal(value, rows.Single()["config_value"]);
        }

        [Fact]
        public void Company_info_saved_and_read_back()
        {
            List<string> boxes = new List<string>();
            Screen<frm_CompanyInfo>(f =>
            {
                // Only the name and first billing line change; the pro_code check below shows that
                // the save kept a field the screen did not touch.
                Field<TextBox>(f, "txt_name").Text = "GC Stores";
                Field<TextBox>(f, "txt_t1").Text = "Main Road";
                Click(f, "btn_save");
                f.Close();
            }, boxes);
            Assert.Equal(new[] { "Company Info Saved" }, boxes);
            DataRow r = MethordLib.Method.CompanyMethod.company_by_companyid(Comp).Rows[0];
            Assert.Equal("GC Stores", r["company_name"]);
            Assert.Equal("Main Road", r["billing_t1"]);
            Assert.Equal("P-GCT", r["pro_code"]);
        }

        [Fact]
        public void Backup_file_written_and_logged()
        {
            // A new folder per run, so the one file in it is the one this backup wrote.
            string dir = Path.Combine(Path.GetTempPath(), "gct-backup-" + Guid.NewGuid().ToString("N"));
            // BackupLocation is static, so the finally empties it again even when the screen
            // fails.
            Config.BackupLocation = dir;
            List<string> boxes = new List<string>();
            try { Screen<frm_AutoBackup>(f => { Click(f, "btn_backup"); f.Close(); }, boxes); }
            finally { Config.BackupLocation = ""; }
            try
            {
                // Single fails if the backup wrote no file or more than one.
                string file = Directory.GetFiles(dir).Single();
                Assert.Equal(new[] { "Backup Saved : " + file }, boxes);
                Assert.Contains("CREATE TABLE", File.ReadAllText(file));
                // Reads GCT's Active backup_log rows; the first must record the written file's
                // path as its remark.
                DataTable log = MethordLib.Method.BackUpLogMethod.select_backupLog_by_companyid_status(Comp, "Active");
                Assert.Equal(file, log.Rows[0]["remark"]);
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void Keyboard_returns_what_was_typed_and_cancel_keeps_the_text()
        {
            List<string> boxes = new List<string>();
            // Starting from ab, pressing C, Back, D, Space and 7 by their captions must give abD
            // 7: C is added then removed by Back, and Space adds a space.
            string typed = Drive<frmKeyboard, string>(() => frmKeyboard.show("ab"), f =>
            {
                TableLayoutPanel keys = Field<TableLayoutPanel>(f, "tbl_keys");
                foreach (string k in new[] { "C", "Back", "D", "Space", "7" })
                    ((Button)keys.Controls.Cast<Control>().First(b => b.Text == k)).PerformClick();
                Click(f, "btn_ok");
            }, boxes);
            Assert.Equal("abD 7", typed);
            // Cancel returns the starting text unchanged.
            Assert.Equal("ab", Drive<frmKeyboard, string>(() => frmKeyboard.show("ab"), f => Click(f, "btn_cancel"), boxes));
            // The numeric pad, captioned Discount; pressing 1, 2, . and 5 must give 12.5.
            string number = Drive<frmKeyboardNewmeric, string>(() => frmKeyboardNewmeric.show("", "Discount"), f =>
            {
                TableLayoutPanel keys = Field<TableLayoutPanel>(f, "tbl_keys");
                foreach (string k in new[] { "1", "2", ".", "5" })
                    ((Button)keys.Controls.Cast<Control>().First(b => b.Text == k)).PerformClick();
                Click(f, "btn_ok");
            }, boxes);
            Assert.Equal("12.5", number);
        }

        [Fact]
        public void Calendar_returns_the_chosen_day()
        {
            // A fixed day, so the result does not depend on today's date.
            DateTime day = new DateTime(2024, 3, 15);
            DateTime chosen = Drive<frmCalender, DateTime>(() => frmCalender.show(), f =>
            {
                // SetDate selects the day in the MonthCalendar; only the date part of the result
                // is compared.
                Field<MonthCalendar>(f, "calendar").SetDate(day);
                Click(f, "btn_ok");
            }, new List<string>());
            Assert.Equal(day, chosen.Date);
        }
    }
}
