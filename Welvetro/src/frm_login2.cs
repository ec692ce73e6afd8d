/*
 * Runs the borderless login window. On load it fills the user name and password boxes from two
 * local files. On the Login click it checks the typed credentials against the user table and
 * checks that both the user and the user's company are marked Active. It then copies company
 * details, the current book and the per-company settings into the static GenConfig.Config and
 * GenConfig.CheckNow state before closing. Credentials are kept for the next start only when the
 * USERNAME or PASSWORD setting equals "1", with the password passed through ProtectText and read
 * back through UnprotectText. The three mouse handlers share mouseDown and lastLocation so the
 * form can be dragged by its background or by the large picture.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using MethordLib;
using GenConfig;

namespace Welvetro
{
    public partial class frm_login2 : Form
    {
        /// <summary>
        /// Set on MouseDown and cleared on MouseUp; while it is true, every MouseMove repositions
        /// the form. The form and pictureBox1 both wire the same three handlers, so both write to
        /// this one flag.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Pointer position at MouseDown, in the client coordinates of whichever control raised the
        /// event. MouseMove treats it as a fixed grab point, so the cursor keeps the same offset
        /// inside the window throughout the drag.
        /// </summary>
        private Point lastLocation;
        public frm_login2()
        {
            // Creates every control and wires the Load, Click and mouse handlers below. No control
            // or handler may be used before this call returns.
            InitializeComponent();
        }
        /// <summary>
        /// Runs once before the form first shows. It pre-fills both boxes so a user with saved
        /// credentials can just press Enter, which the designer routes to btn_login through
        /// AcceptButton.
        /// </summary>
        private void frm_login_Load(object sender, EventArgs e)
        {
            // Replaces the designer caption with the text held in GenConfig.Language, so the
            // heading follows whatever language GenConfig has loaded.
            label1.Text = GenConfig.Language.welcome;
            try
            {
                // Reads the remembered user name as plain text from a file in the current working
                // directory. btn_login_Click writes either the typed name or an empty string
                // there, so an empty file leaves the box empty. A missing or unreadable file is
                // swallowed by the empty catch, and the box keeps its designer value.
                txt_username.Text = File.ReadAllText("v4u.exe");
            }
            catch
            {
            }
            try
            {
                // Reads the saved password, which btn_login_Click wrote through ProtectText, and
                // reverses it. The call throws for a missing file, text that is not Base64, or
                // data protected under another Windows account. The empty catch then leaves the
                // box blank instead of stopping the form from loading.
                txt_password.Text = UnprotectText(File.ReadAllText("v4p.exe"));
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Turns a password into text that can be written to a file. UTF-8 bytes go through Windows
        /// DPAPI with CurrentUser scope and no extra entropy, and the resulting blob is Base64
        /// encoded. Only UnprotectText running under the same Windows user account can reverse it,
        /// so a saved password does not carry over to another account.
        /// </summary>
        private static string ProtectText(string text)
        {
            // UTF-8 represents any character the text box accepts; UnprotectText decodes with the
            // same encoding, so the two must change together.
            byte[] data = Encoding.UTF8.GetBytes(text);
            // Base64 keeps the binary DPAPI blob as plain characters, so File.WriteAllText and
            // File.ReadAllText can carry it unchanged.
            return Convert.ToBase64String(ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Inverse of ProtectText: it Base64 decodes, unprotects with the same CurrentUser scope
        /// and null entropy, and reads the bytes back as UTF-8. It throws when the text is not
        /// valid Base64 or was protected for a different user. Its only caller, frm_login_Load,
        /// catches that.
        /// </summary>
        private static string UnprotectText(string text)
        {
            // Trim removes surrounding whitespace from the file text before decoding.
            byte[] data = Convert.FromBase64String(text.Trim());
            // Scope and entropy here must match those in ProtectText. Changing either in one
            // method alone makes every previously saved password unreadable, and the catch in
            // frm_login_Load would hide that as an empty box.
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Starts a drag of the window, which has FormBorderStyle None and so no title bar to grab.
        /// A control captures the mouse on button press, so the MouseMove and MouseUp that follow
        /// come from the same control. That keeps lastLocation and e in one coordinate space.
        /// </summary>
        private void frm_loading_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            // Records the press point only; the form does not move until the first MouseMove.
            lastLocation = e.Location;
        }

        /// <summary>
        /// Moves the form by the distance the pointer has moved from the grab point. Example: form
        /// at (100, 100), grab at (10, 20), pointer now at (15, 22) gives (100 - 10 + 15, 100 - 20
        /// + 22) = (105, 102). After the move the pointer sits near (10, 20) again in client terms,
        /// so each event applies only the new delta.
        /// </summary>
        private void frm_loading_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Only the difference between e and lastLocation matters, which is why the same
                // formula works whether the press began on the form or on pictureBox1.
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                // Forces any pending repaint to run now rather than waiting for the message queue,
                // so the window is redrawn while it is being dragged.
                this.Update();
            }
        }

        private void frm_loading_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag. Without this, later mouse moves with no button held would still move
            // the form.
            mouseDown = false;
        }

        /// <summary>
        /// Has no body but is referenced by label1.Click in InitializeComponent, so deleting it
        /// alone would stop the form from compiling.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also reached with Escape, since the designer makes btn_exit the CancelButton. Closing
        /// here skips all login work, so GenConfig.Config keeps whatever values it already held.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the Login button and the Enter key. In order, it rejects empty fields, looks the
        /// user up, confirms name, password and Active status, and confirms the company exists and
        /// is Active. It then loads company data, current book and settings into GenConfig, logs
        /// the login, saves or clears the remembered credentials and closes. Each rejection leaves
        /// the form open for another try.
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            // Shown first so it is visible during the database calls; each early return below
            // hides it again before leaving.
            progressBar1.Visible = true;
            // An empty name moves focus to that box and nothing is queried. Text made only of
            // spaces is not empty and passes on to the lookup.
            if (txt_username.Text == "")
            {
                // Select puts the caret in the box so the user can type straight away.
                txt_username.Select();
                progressBar1.Visible = false;
                return;
            }
            else if (txt_password.Text == "")
            {
                // The same check for the password. The name check runs first, so with both boxes
                // empty the focus goes to the name box.
                txt_password.Select();
                progressBar1.Visible = false;
                return;
            }
            // Both fields pass through GenConfig.RPY.Codo with the same second argument before the
            // query. Rows match only when the stored username and password columns hold values in
            // that same form, not the text as typed.
            System.Data.DataTable dt = MethordLib.Method.UserInfoMethod.selectuser_password_chk(GenConfig.RPY.Codo(txt_username.Text, "1+1=1"), GenConfig.RPY.Codo(txt_password.Text, "1+1=1"));
            // No row gives a generic message. No login report is written here, because no user id
            // is known yet.
            if (dt.Rows.Count == 0)
            {
                // The message does not say which of the two fields was wrong.
                GenConfig.MyMessageBox.ShowMessage("Username or Password not Matching", "error");
                progressBar1.Visible = false;
                return;
            }
            // Only the first row is read, even if the query returns several.
            string n1 = dt.Rows[0]["username"].ToString();
            string p1 = dt.Rows[0]["password"].ToString();
            
            // Written to the shared config before the checks that follow, so it stays set even
            // when a later branch rejects this login.
            GenConfig.Config.user_id = dt.Rows[0]["user_info_id"].ToString();
            // Compares the stored columns with freshly transformed input using ordinary
            // case-sensitive string equality, on top of whatever matching the query did. If either
            // differs, only the "Invalid Username or Password" message appears, with no login
            // report.
            if (GenConfig.RPY.Codo(txt_password.Text, "1+1=1") == p1 && GenConfig.RPY.Codo(txt_username.Text, "1+1=1") == n1)
            {
                // Set before the status test so every failure report below can include the company
                // id.
                GenConfig.Config.comp_id = dt.Rows[0]["company_id"].ToString();
                // Only the exact text "Active" passes; any other value, including a different
                // casing, goes to the inactive-user branch.
                if (dt.Rows[0]["status"].ToString() == "Active")
                {
                    // Loads the user's company. An empty result goes to the invalid-company
                    // branch, and a row whose status is not exactly "Active" goes to the
                    // inactive-company branch.
                    DataTable dtt = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                    if (dtt.Rows.Count != 0)
                    {
                        if (dtt.Rows[0]["status"].ToString() == "Active")
                        {
                            // The values 10, 35, 65 and 80 mark the stages of loading in order.
                            progressBar1.Value = 10;
                            // Gathers the company fields that are handed to
                            // GenConfig.CheckNow.SetCode below.
                            MethordLib.Data.CompanyData cd=new MethordLib.Data.CompanyData();
                            try
                            {
                                // A local act.exe file, when present, overrides the company row's
                                // act_code with its whole text, read as is without trimming. If
                                // the file exists but cannot be read, the catch falls back to the
                                // database value, so act_code is set on every path.
                                if (System.IO.File.Exists("act.exe"))
                                {
                                    string n = File.ReadAllText("act.exe");
                                    cd.act_code = n;
                                }
                                else
                                {
                                    // With no local file, the value comes straight from the
                                    // company row.
                                    cd.act_code = dtt.Rows[0]["act_code"].ToString();
                                }
                            }
                            catch
                            {
                                cd.act_code = dtt.Rows[0]["act_code"].ToString();
                            }
                            // The company name is read before Display is built because Display
                            // uses it.
                            cd.company_name = dtt.Rows[0]["company_name"].ToString();
                            // Joins the company name with the user name as typed, not the
                            // transformed form. For example, company "Shop" and user "admin" give
                            // "Shop(admin)".
                            GenConfig.Config.Display = cd.company_name + "(" + txt_username.Text + ")";
                            // The billing_t columns are read in the order 1, 3, 4, 5, 2. The order
                            // has no effect, since each goes to its own property.
                            cd.billing_t1 = dtt.Rows[0]["billing_t1"].ToString();
                            cd.billing_t3 = dtt.Rows[0]["billing_t3"].ToString();
                            cd.billing_t4 = dtt.Rows[0]["billing_t4"].ToString();
                            cd.billing_t5 = dtt.Rows[0]["billing_t5"].ToString();
                            cd.billing_t2 = dtt.Rows[0]["billing_t2"].ToString();
                            // TIN, CST and REG are copied as plain text with no format check.
                            cd.TIN = dtt.Rows[0]["TIN"].ToString();
                            cd.CST = dtt.Rows[0]["CST"].ToString();
                            cd.REG = dtt.Rows[0]["REG"].ToString();
                            cd.pro_code = dtt.Rows[0]["pro_code"].ToString();
                            // ToString on a null database value gives an empty string, so a
                            // missing pro_id arrives as "" rather than failing.
                            cd.pro_id = dtt.Rows[0]["pro_id"].ToString();
                            // SetCode receives the object only after every field above is filled.
                            // A field added to CompanyData later must be assigned before this line
                            // to reach it.
                            GenConfig.CheckNow.SetCode(cd);
                            // The form is hidden, not closed, while the remaining data loads. The
                            // window disappears, but this method keeps running until Close at the
                            // end.
                            this.Hide();
                            try
                            {
                                // user_type comes from the user row. If this read or the Codox
                                // call throws, the catch leaves the earlier Config values in place
                                // and login continues.
                                GenConfig.Config.user_type = dt.Rows[0]["user_type"].ToString();
                                // Codox is given the stored username column with a different
                                // second argument from the Codo calls above; the result becomes
                                // Config.username.
                                GenConfig.Config.username = GenConfig.RPY.Codox(dt.Rows[0]["username"].ToString(), "1=1+1");
                            }
                            catch
                            {
                            }
                            progressBar1.Value = 35;

                            // Looks up the company's current book.
                            System.Data.DataTable dtl = MethordLib.Method.BookMethod.Select_CurrentBook(GenConfig.Config.comp_id);
                            if (dtl.Rows.Count != 0)
                            {
                                // With no book row, book_no keeps whatever value Config already
                                // held.
                                GenConfig.Config.book_no = dtl.Rows[0]["book_id"].ToString();
                            }
                            progressBar1.Value = 65;
                            // Loads the company's settings as config_setting and config_value
                            // pairs.
                            System.Data.DataTable dtt1 = MethordLib.AdvancedReport.ConfigMethod.LoadSettings(GenConfig.Config.comp_id);
                            // Each row is matched against the keys below by exact, case-sensitive
                            // text, and the first match copies config_value as text into a Config
                            // property. Rows with unknown keys are ignored and a key absent from
                            // the table leaves its property unchanged. If a key appears twice, the
                            // later row wins.
                            for (int i1 = 0; i1 < dtt1.Rows.Count; i1++)
                            {
                                // LinePrinter is matched in mixed case, unlike most keys, so the
                                // stored setting name must use exactly this casing.
                                if (dtt1.Rows[i1]["config_setting"].ToString() == "LinePrinter")
                                {
                                    GenConfig.Config.LinePrinter = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRPSPECIALPER")
                                {
                                    // The value is stored as raw text; nothing here converts it to
                                    // a number.
                                    GenConfig.Config.MRPSPECIALPER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "AutoBatch")
                                {
                                    // The key AutoBatch fills the property AutoBatching. The names
                                    // differ, so search by key when tracing this setting.
                                    GenConfig.Config.AutoBatching = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SEARCH")
                                {
                                    // The key SEARCH fills Config.Search, whose name differs in
                                    // case.
                                    GenConfig.Config.Search = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BackupLocation")
                                {
                                    // Copied as text; nothing here checks that it names an
                                    // existing folder.
                                    GenConfig.Config.BackupLocation = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "RATE1NAME")
                                {
                                    // RATE1NAME and RATE1 are separate keys. Equality testing
                                    // means the longer key never lands in the shorter one's
                                    // branch.
                                    GenConfig.Config.RATE1NAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SalesDiscount")
                                {
                                    GenConfig.Config.SalesDiscount = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SalesDiscountPer")
                                {
                                    // SalesDiscount and SalesDiscountPer are matched separately,
                                    // each by its whole text.
                                    GenConfig.Config.SalesDiscountPer = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRPDiscount")
                                {
                                    GenConfig.Config.MRPDiscount = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRPDiscountPer")
                                {
                                    GenConfig.Config.MRPDiscountPer = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRP")
                                {
                                    GenConfig.Config.MRP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "RATE1")
                                {
                                    GenConfig.Config.RATE1 = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "Profit")
                                {
                                    GenConfig.Config.Profit = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BATCH")
                                {
                                    GenConfig.Config.BATCH = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SL")
                                {
                                    GenConfig.Config.SL = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DATE")
                                {
                                    // DATE and DATENAME likewise fill separate properties, since
                                    // == compares whole strings.
                                    GenConfig.Config.DATE = dtt1.Rows[i1]["config_value"].ToString();
                                }

                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DATENAME")
                                {
                                    GenConfig.Config.DATENAME = dtt1.Rows[i1]["config_value"].ToString();
                                }

                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PAYMENT")
                                {
                                    GenConfig.Config.PAYMENT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "STOCK")
                                {
                                    GenConfig.Config.STOCK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ITEMDISC")
                                {
                                    GenConfig.Config.ITEMDISC = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ITEMDISC2")
                                {
                                    GenConfig.Config.ITEMDISC2 = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRPCHECK")
                                {
                                    GenConfig.Config.MRPCHECK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "RATE1CHECK")
                                {
                                    GenConfig.Config.RATE1CHECK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRWITH")
                                {
                                    GenConfig.Config.MRWITH = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRWITHOUT")
                                {
                                    GenConfig.Config.MRWITHOUT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "FREE")
                                {
                                    GenConfig.Config.FREE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "AUTOBACKUP")
                                {
                                    GenConfig.Config.AUTOBACKUP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "LNVISIBLE")
                                {
                                    GenConfig.Config.LNVISIBLE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "CODE")
                                {
                                    GenConfig.Config.CODE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "USERNAME")
                                {
                                    // USERNAME here is a company setting, not the person's name.
                                    // The check below reads it to decide whether the typed name is
                                    // saved for the next start.
                                    GenConfig.Config.USERNAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PASSWORD")
                                {
                                    // PASSWORD likewise decides below whether the typed password
                                    // is saved, through ProtectText, for the next start.
                                    GenConfig.Config.PASSWORD = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "REMARK")
                                {
                                    GenConfig.Config.REMARK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "REMARKNAME")
                                {
                                    GenConfig.Config.REMARKNAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MULTIWINDOW")
                                {
                                    GenConfig.Config.MULTIWINDOW = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ROUNDOFF")
                                {
                                    GenConfig.Config.ROUNDOFF = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SIMPLESEARCH")
                                {
                                    GenConfig.Config.SIMPLESEARCH = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "EXPIRE")
                                {
                                    GenConfig.Config.EXPIRE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DUPLICATE")
                                {
                                    GenConfig.Config.DUPLICATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BATCHSTOCK")
                                {
                                    GenConfig.Config.BATCHSTOCK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "0AMOUNT")
                                {
                                    // The key 0AMOUNT fills Config.ZEROAMOUNT, since a C#
                                    // identifier cannot begin with a digit.
                                    GenConfig.Config.ZEROAMOUNT = dtt1.Rows[i1]["config_value"].ToString();                                    
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DEALERNONZERORATE")
                                {
                                    GenConfig.Config.DEALERNONZERORATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "RATE1TOMRP")
                                {
                                    GenConfig.Config.RATE1TOMRP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "RATETAXNAME")
                                {
                                    GenConfig.Config.RATETAXNAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "EXPENCEBYDEALER")
                                {
                                    GenConfig.Config.EXPENCEBYDEALER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "HIDERATE")
                                {
                                    GenConfig.Config.HIDERATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "HIDETAXPER")
                                {
                                    GenConfig.Config.HIDETAXPER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "HIDESL")
                                {
                                    GenConfig.Config.HIDESL = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MINITAB")
                                {
                                    GenConfig.Config.MINITAB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "LASTMRP")
                                {
                                    GenConfig.Config.LASTMRP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "NEXTTOLINE")
                                {
                                    GenConfig.Config.NEXTTOLINE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTHIDEMRP")
                                {
                                    GenConfig.Config.ESTHIDEMRP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTHIDERATE")
                                {
                                    GenConfig.Config.ESTHIDERATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTHIDEREMARK")
                                {
                                    GenConfig.Config.ESTHIDEREMARK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTHIDESL")
                                {
                                    GenConfig.Config.ESTHIDESL = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTHIDESLNOS")
                                {
                                    GenConfig.Config.ESTHIDESLNOS = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTHIDETAX")
                                {
                                    GenConfig.Config.ESTHIDETAX = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTMRP2RATE")
                                {
                                    GenConfig.Config.ESTMRP2RATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTNEXTLINE")
                                {
                                    GenConfig.Config.ESTNEXTLINE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTRATETAXNAME")
                                {
                                    GenConfig.Config.ESTRATETAXNAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTMINTAB")
                                {
                                    GenConfig.Config.ESTMINTAB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTDUPLICATE")
                                {
                                    GenConfig.Config.ESTDUPLICATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DISABLEREADONLY")
                                {
                                    GenConfig.Config.DISABLEREADONLY = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "CUSTOMERGROUP")
                                {
                                    GenConfig.Config.CUSTOMERGROUP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TAXSUMMERY")
                                {
                                    GenConfig.Config.TAXSUMMERY = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TAXNO")
                                {
                                    GenConfig.Config.TAXNO = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "EDITDATE")
                                {
                                    GenConfig.Config.EDITDATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SOFTKEYBOARD")
                                {
                                    GenConfig.Config.SOFTKEYBOARD = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SOFTKEYPAD")
                                {
                                    GenConfig.Config.SOFTKEYPAD = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "IMAGE")
                                {
                                    GenConfig.Config.IMAGE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TUCHCUSTOMER")
                                {
                                    GenConfig.Config.TUCHCUSTOMER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PARTIALPAYMENT")
                                {
                                    GenConfig.Config.PARTIALPAYMENT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "NEXTCUSTOMER")
                                {
                                    GenConfig.Config.NEXTCUSTOMER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "LARGEFONT")
                                {
                                    GenConfig.Config.LARGEFONT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "NOROUNDOFF")
                                {
                                    GenConfig.Config.NOROUNDOFF = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "CUSTOMEROUTSTANDING")
                                {
                                    GenConfig.Config.CUSTOMEROUTSTANDING = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TRADEDISCOUNT")
                                {
                                    GenConfig.Config.TRADEDISCOUNT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SLOWCONFIG")
                                {
                                    GenConfig.Config.SLOWCONFIG = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TUCHONSCREEN")
                                {
                                    GenConfig.Config.TUCHONSCREEN = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "NOGSTIN")
                                {
                                    GenConfig.Config.NOGSTIN = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SECONDBILL")
                                {
                                    GenConfig.Config.SECONDBILL = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ONSCREENNOIMAGE")
                                {
                                    GenConfig.Config.ONSCREENNOIMAGE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "AUTOPRINT")
                                {
                                    GenConfig.Config.AUTOPRINT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TEXTFONTSIZE")
                                {
                                    // Font sizes and colours arrive as the raw config_value text,
                                    // with no parsing here.
                                    GenConfig.Config.TEXTFONTSIZE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ITEMFONTSIZE")
                                {
                                    GenConfig.Config.ITEMFONTSIZE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ITEMFONTCOLOR")
                                {
                                    GenConfig.Config.ITEMFONTCOLOR = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "REMARKSELECT")
                                {
                                    GenConfig.Config.REMARKSELECT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PUREST")
                                {
                                    GenConfig.Config.PUREST = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "LASTEST")
                                {
                                    GenConfig.Config.LASTEST = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MINWITHEST")
                                {
                                    GenConfig.Config.MINWITHEST = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MINWITHOUTEST")
                                {
                                    GenConfig.Config.MINWITHOUTEST = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SMALLGROUP")
                                {
                                    GenConfig.Config.SMALLGROUP = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "LEDDISPITEM")
                                {
                                    GenConfig.Config.LEDDISPITEM = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DATEPICKER")
                                {
                                    GenConfig.Config.DATEPICKER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCTABCOUNT")
                                {
                                    // Copied as text like the rest; any numeric use must convert
                                    // it where it is read.
                                    GenConfig.Config.BCTABCOUNT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "QTYTOBARCODE")
                                {
                                    GenConfig.Config.QTYTOBARCODE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "WINDOWSKEYBOARD")
                                {
                                    GenConfig.Config.WINDOWSKEYBOARD = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "TOKEN")
                                {
                                    GenConfig.Config.TOKEN = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "LASTSR")
                                {
                                    GenConfig.Config.LASTSR = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "AUTODAYRESET")
                                {
                                    GenConfig.Config.AUTODAYRESET = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DATEONLYSEARCH")
                                {
                                    GenConfig.Config.DATEONLYSEARCH = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "OUTERUNIT")
                                {
                                    GenConfig.Config.OUTERUNIT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "REMARKWINDOW")
                                {
                                    GenConfig.Config.REMARKWINDOW = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PURCHSEONSALES")
                                {
                                    GenConfig.Config.PURCHSEONSALES = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "FULLSCREENSALES")
                                {
                                    GenConfig.Config.FULLSCREENSALES = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DISABLERATEEDIT")
                                {
                                    GenConfig.Config.DISABLERATEEDIT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "SPECIALBARCODE")
                                {
                                    GenConfig.Config.SPECIALBARCODE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCPB")
                                {
                                    // Each barcode-related key from here on is copied on its own;
                                    // nothing here checks that related values agree.
                                    GenConfig.Config.BCPB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCPE")
                                {
                                    GenConfig.Config.BCPE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCRB")
                                {
                                    GenConfig.Config.BCRB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCRE")
                                {
                                    GenConfig.Config.BCRE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCQB")
                                {
                                    GenConfig.Config.BCQB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCQE")
                                {
                                    GenConfig.Config.BCQE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCRDB")
                                {
                                    GenConfig.Config.BCRDB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCRDE")
                                {
                                    GenConfig.Config.BCRDE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCQDB")
                                {
                                    GenConfig.Config.BCQDB = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BCQDE")
                                {
                                    GenConfig.Config.BCQDE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "BARCODEFOCUS")
                                {
                                    GenConfig.Config.BARCODEFOCUS = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "FIXEDSALES")
                                {
                                    GenConfig.Config.FIXEDSALES = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ADVANCEDPURCHASE")
                                {
                                    GenConfig.Config.ADVANCEDPURCHASE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "FIXEDSALESCOUNT")
                                {
                                    GenConfig.Config.FIXEDSALESCOUNT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ALLACCOUNTS")
                                {
                                    GenConfig.Config.ALLACCOUNTS = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "CESS")
                                {
                                    GenConfig.Config.CESS = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "INTRACESS")
                                {
                                    GenConfig.Config.INTRACESS = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "INVALIDSTOCK")
                                {
                                    GenConfig.Config.INVALIDSTOCK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEPK")
                                {
                                    GenConfig.Config.PRVISIBLEPK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEDISCPER")
                                {
                                    GenConfig.Config.PRVISIBLEDISCPER = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEDISAMOUNT")
                                {
                                    GenConfig.Config.PRVISIBLEDISAMOUNT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEREMARK")
                                {
                                    GenConfig.Config.PRVISIBLEREMARK = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEEMDATE")
                                {
                                    GenConfig.Config.PRVISIBLEEMDATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEBDATE")
                                {
                                    GenConfig.Config.PRVISIBLEBDATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEMDATE")
                                {
                                    GenConfig.Config.PRVISIBLEMDATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLESRPERCENTAGE")
                                {
                                    GenConfig.Config.PRVISIBLESRPERCENTAGE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLESRWITHOUT")
                                {
                                    GenConfig.Config.PRVISIBLESRWITHOUT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "PRVISIBLEDISCRIPTION")
                                {
                                    GenConfig.Config.PRVISIBLEDISCRIPTION = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTIMATEAUTORATE")
                                {
                                    GenConfig.Config.ESTIMATEAUTORATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ESTIMATE2AUTORATE")
                                {
                                    GenConfig.Config.ESTIMATE2AUTORATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "ITEMUPDATE")
                                {
                                    GenConfig.Config.ITEMUPDATE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DIGITALLINEPRINT")
                                {
                                    GenConfig.Config.DIGITALLINEPRINT = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "HIDESTOCKBALANCE")
                                {
                                    GenConfig.Config.HIDESTOCKBALANCE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MRPNAME")
                                {
                                    GenConfig.Config.MRPNAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "MINRATENAME")
                                {
                                    GenConfig.Config.MINRATENAME = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "RATE3UPDATEWITHPURCHASE")
                                {
                                    GenConfig.Config.RATE3UPDATEWITHPURCHASE = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "DIGIT4")
                                {
                                    GenConfig.Config.DIGIT4 = dtt1.Rows[i1]["config_value"].ToString();
                                }
                                else if (dtt1.Rows[i1]["config_setting"].ToString() == "CESSDEDUCTION")
                                {
                                    // The last branch. A key added to the settings table needs its
                                    // own branch here to reach GenConfig.Config.
                                    GenConfig.Config.CESSDEDUCTION = dtt1.Rows[i1]["config_value"].ToString();
                                }
                            }


                            // Records the successful login after all settings are loaded.
                            // GenConfig.Config.genID supplies the report row's id.
                            MethordLib.Method.SpecialMethod.InsertLoginReport(GenConfig.Config.genID(), dt.Rows[0]["user_info_id"].ToString(), GenConfig.Config.comp_id, "Success Login");
                            progressBar1.Value = 80;
                            // Config.USERNAME holds the value loaded above, so this test depends
                            // on the loop finishing first. Only the exact value "1" saves the
                            // typed name; any other value overwrites the file with an empty
                            // string, so the name is forgotten.
                            if (GenConfig.Config.USERNAME == "1")
                            {
                                try
                                {
                                    // Written as plain text. Write failures are swallowed, so a
                                    // read-only folder does not stop the login.
                                    File.WriteAllText("v4u.exe", txt_username.Text);
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Clearing rather than deleting the file means frm_login_Load
                                    // reads an empty name next time.
                                    File.WriteAllText("v4u.exe", "");
                                }
                                catch
                                {
                                }
                            }
                            // The same rule for the password: only "1" keeps it, any other value
                            // clears the file.
                            if (GenConfig.Config.PASSWORD == "1")
                            {
                                try
                                {
                                    // The password is stored only through ProtectText, so the file
                                    // holds Base64 DPAPI output rather than the typed text.
                                    File.WriteAllText("v4p.exe", ProtectText(txt_password.Text));
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    // An empty file leaves the password box blank on the next
                                    // load, whether UnprotectText throws or returns an empty
                                    // string.
                                    File.WriteAllText("v4p.exe", "");
                                }
                                catch
                                {
                                }
                            }
                            // Closes the hidden form. No other window is opened here, so whatever
                            // showed this form decides what runs next.
                            this.Close();
                        }
                        else
                        {
                            // The company exists but its status is not "Active". The attempt is
                            // logged with the user and company ids, and the user sees the same
                            // generic message as for an inactive user.
                            MethordLib.Method.SpecialMethod.InsertLoginReport(GenConfig.Config.genID(), dt.Rows[0]["user_info_id"].ToString(), GenConfig.Config.comp_id, "In active Company Login # Failed");
                            GenConfig.MyMessageBox.ShowMessage("Your Login Not Valid", "error");
                            progressBar1.Visible = false;
                            return;
                        }
                    }
                    else
                    {
                        // No company row for comp_id; the attempt is logged as an invalid company
                        // before the generic message.
                        MethordLib.Method.SpecialMethod.InsertLoginReport(GenConfig.Config.genID(), dt.Rows[0]["user_info_id"].ToString(), GenConfig.Config.comp_id, "In Valid Company Login # Failed");
                        GenConfig.MyMessageBox.ShowMessage("Your Login Not Valid", "error");
                        progressBar1.Visible = false;
                        return;
                    }

                }

                else
                {
                    // The user row matched but its status is not "Active". It is logged with the
                    // user id and the company id set just above.
                    MethordLib.Method.SpecialMethod.InsertLoginReport(GenConfig.Config.genID(), dt.Rows[0]["user_info_id"].ToString(), GenConfig.Config.comp_id, "In active User Login # Failed");
                    GenConfig.MyMessageBox.ShowMessage("Your Login Not Valid", "error");
                    progressBar1.Visible = false;
                    return;
                }

            }
            else
            {
                // Reached when the row's stored name or password differs from the transformed
                // input. No login report is written in this case.
                GenConfig.MyMessageBox.ShowMessage("Invalid Username or Password", "error");
                
            }
            // Runs after the mismatch message and also after the success path's Close; every other
            // branch has already returned.
            progressBar1.Visible = false;
            
        }

       
    }
}
