/*
 * A Windows Forms screen for adding, editing and removing employees of the current company
 * (Config.comp_id), with a grid of active employees beside an entry panel. Loading translates the
 * captions and binds the grid; selecting or clicking a row reads that employee back from
 * EmployeeMethod into the fields through load_data. The hidden lbl_empid holds the key of the
 * loaded employee: when it is empty, Save inserts a new record, otherwise it updates that key, and
 * New clears it. Optional on-screen keyboards, keypads and calendars are opened from click
 * handlers when the matching Config switches are "1".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MethordLib;
using MethordLib.Method;
using MethordLib.Data;

using GenConfig;

namespace lib_ERP
{
    public partial class frm_EmployeeManagement : Form
    {
        public frm_EmployeeManagement()
        {
            InitializeComponent();
            // The designer turns the minimize box off; it is turned back on only when
            // Config.MULTIWINDOW is "1".
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }
        private void load_data()
        {
            try
            {
                // SelectionChanged also fires while the grid is rebound, so the row count and the
                // current row are checked before reading the current row.
                if (datagrdview_employeelist.Rows.Count > 0 && datagrdview_employeelist.CurrentRow != null)
                {

                    // The emp_id column is hidden in the grid but still bound, so it supplies the
                    // key that is used to fetch the full record.
                    string EmpId = GenConfig.Math.RetrunStingString(datagrdview_employeelist["emp_id", datagrdview_employeelist.CurrentRow.Index].Value);

                    DataTable dt = new DataTable();
                    dt = EmployeeMethod.select_employee_by_companyId_EmpId(Config.comp_id, EmpId);
                    if (dt.Rows.Count != 0)
                    {
                        // DateTime.Parse uses the current culture. Both dates are parsed before any
                        // field is set, so if a stored date fails to parse, the catch below stops
                        // the load and the form keeps the previous row's values and key together.
                        DateTime dob = DateTime.Parse(dt.Rows[0]["dob"].ToString());
                        DateTime doj = DateTime.Parse(dt.Rows[0]["doj"].ToString());
                        txt_name.Text = dt.Rows[0]["emp_name"].ToString();
                        dtp_dob.Value = dob;
                        txt_address.Text = dt.Rows[0]["adrs"].ToString();
                        txt_phone.Text = dt.Rows[0]["phone"].ToString();
                        txt_qualification.Text = dt.Rows[0]["qualification"].ToString();
                        dtp_doj.Value = doj;
                        txt_designation.Text = dt.Rows[0]["designation"].ToString();
                        txt_salamt.Text = dt.Rows[0]["salary_amt"].ToString();
                        lbl_empid.Text = EmpId;
                        // Filling lbl_empid makes the next Save an update of this employee rather
                        // than an insert.
                        btn_delete.Enabled = true;
                    }
                }
            }
            catch (Exception e)
            {
                Config.Error(this.Text, e.Message);
            }
        }
        private void list_employee()
        {
            try
            {
                // Only employees whose status is "Active" are bound, which is how a row marked by
                // Delete drops out of the grid.
                datagrdview_employeelist.DataSource = EmployeeMethod.select_employee_by_companyId_status(
                    Config.comp_id, "Active");
                // With no rows there is no selection, so load_data never runs; the form is cleared
                // here instead, leaving lbl_empid empty so the next Save inserts.
                if (datagrdview_employeelist.Rows.Count == 0)
                {
                    txt_name.Text = "";
                    dtp_dob.Value = DateTime.Now;
                    txt_address.Text = "";
                    txt_phone.Text = "";
                    txt_qualification.Text = "";
                    dtp_doj.Value = DateTime.Now;
                    txt_designation.Text = "";
                    txt_salamt.Text = "";
                    lbl_empid.Text = "";
                    btn_delete.Enabled = false;
                }
            }
            catch (Exception e)
            {
                Config.Error(this.Text, e.Message);
            }
        }

        private void datagrdview_employeelist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying lbl_empid switches Save to insert mode; both dates reset to the current
                // date and time.
                txt_name.Text = "";
                dtp_dob.Value = DateTime.Now;
                txt_address.Text = "";
                txt_phone.Text = "";
                txt_qualification.Text = "";
                dtp_doj.Value = DateTime.Now;
                txt_designation.Text = "";
                txt_salamt.Text = "";
                lbl_empid.Text = "";
                btn_delete.Enabled = false;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is required; an empty name shows the error icon and stops before
                // anything is written.
                if (txt_name.Text == "")
                {
                    errorProvider1.SetError(txt_name, "Invalid Name");
                    return;
                }
                else if (lbl_empid.Text == "")
                {

                    EmployeeData ad = new EmployeeData();
                    // A new key comes from Config.genID, and the record is stamped with the
                    // current company and status "Active" so it appears in the list at once.
                    ad.emp_id = Config.genID();
                    ad.company_id = Config.comp_id;
                    ad.emp_name = txt_name.Text;
                    ad.dob = dtp_dob.Value;
                    ad.adrs = txt_address.Text;
                    ad.phone = txt_phone.Text;
                    ad.qualification = txt_qualification.Text;
                    ad.doj = dtp_doj.Value;
                    ad.designation = txt_designation.Text;
                    ad.salary_amt = txt_salamt.Text;
                    ad.status = "Active";
                    if (EmployeeMethod.Insert(ad) == true)
                    {
                        MyMessageBox.ShowMessage("New Employee Information Saved Successfully", "");
                        // The grid is rebound before the fields are cleared, so these clears
                        // override whatever the rebinding loaded through SelectionChanged;
                        // lbl_empid ends up empty, so another Save inserts again.
                        list_employee();
                        txt_name.Text = "";
                        txt_address.Text = "";
                        txt_phone.Text = "";
                        txt_qualification.Text = "";
                        txt_designation.Text = "";
                        txt_salamt.Text = "";
                        lbl_empid.Text = "";
                        btn_delete.Enabled = false;
                    }
                }
                else
                {
                    EmployeeData ad = new EmployeeData();
                    // The update is keyed by the hidden lbl_empid value that load_data filled in.
                    ad.emp_id = lbl_empid.Text;
                    ad.emp_name = txt_name.Text;
                    ad.dob = dtp_dob.Value;
                    ad.adrs = txt_address.Text;
                    ad.phone = txt_phone.Text;
                    ad.qualification = txt_qualification.Text;
                    ad.doj = dtp_doj.Value;
                    ad.designation = txt_designation.Text;
                    ad.salary_amt = txt_salamt.Text;
                    if (EmployeeMethod.Update(ad) == true)
                    {
                        MyMessageBox.ShowMessage("New Employee Information Updated Successfully", "");
                        list_employee();
                    }
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        private void load_language()
        {
            try
            {
                try
                {
                    //DataGridView
                    foreach (DataGridViewColumn dc in datagrdview_employeelist.Columns)
                    {

                        try
                        {
                            // Grid columns are not in the Controls collection, so their headers
                            // are translated here; a failing header is skipped without stopping
                            // the others.
                            dc.HeaderText = Load_language.getWord(dc.HeaderText);
                        }
                        catch { }
                    }

                }
                catch { }

                // Passing the form itself also translates the form's title along with every nested
                // control.
                applayAll(this);

            }
            catch { }
        }
        /// <summary>
        /// Walks the control tree depth first, applying lang_action to each control before its
        /// children.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {


                lang_action(control);

                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }


            }
            catch { }
        }
        private void lang_action(Control c)
        {
            try
            {


                // A DateTimePicker's Text is its formatted date, so it is not passed through
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // this.Name is the form's own class name, so the form is left out of the font
                // change, as are text boxes, list boxes and date pickers; every other control gets
                // Config.TEXTFONTSIZE.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name &&
                    c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    System.Drawing.Font font1 = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font1;
                }

            }
            catch { }
        }
        private void frm_EmployeeManagement_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                // This must be set before list_employee assigns the DataSource, so only the
                // designer's columns appear, bound through their DataPropertyName values.
                datagrdview_employeelist.AutoGenerateColumns = false;
                list_employee();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is turned into Tab to move to the next field; returning false lets normal key
            // handling also see the key.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return false;
            }
            // Returning true consumes Escape, so it moves focus back one field instead of reaching
            // the form's cancel button.
            if (keyData == Keys.Escape)
            {
                SendKeys.Send("+{TAB}");
                return true;
            }
            // F4 closes the form directly.
            if (keyData == Keys.F4)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void datagrdview_employeelist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_data();
        }

        private void datagrdview_employeelist_SelectionChanged(object sender, EventArgs e)
        {
            load_data();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The employee is marked by passing "Delete" with its key; on success the list is
            // reloaded, where only Active employees are shown.
            if (EmployeeMethod.Update(lbl_empid.Text, "Delete") == true)
            {
                list_employee();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lbl_salesgroup_Click(object sender, EventArgs e)
        {

        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            // Editing any field removes the error icon left by a failed Save.
            errorProvider1.Clear();
        }
        private void txt_address_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }
        private void txt_phone_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }
        private void txt_qualification_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }
        private void txt_designation_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }
        private void txt_salamt_TextChanged(object sender, EventArgs e)
        {
            // The empty check also stops re-entry: clearing the box below fires this handler again
            // with "", which then does nothing.
            if (txt_salamt.Text != "")
            {
                errorProvider1.Clear();
                try
                {
                    // Parsing uses the current culture; any text that is not a number, such as
                    // "12a", clears the whole box rather than only the last character.
                    float.Parse(txt_salamt.Text);
                }
                catch
                {
                    txt_salamt.Text = "";
                }
            }
        }

        /// <summary>
        /// Both keyboard options are checked separately, so with both switches set to "1" the
        /// Windows keyboard and the soft keyboard can open one after the other.
        /// </summary>
        private void txt_name_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                // Read-only boxes are left unchanged; otherwise the soft keyboard starts from the
                // current text, and what it returns replaces the text, which also clears the error
                // icon through TextChanged.
                if (txt_name.ReadOnly == true)
                { return; }
                else
                { txt_name.Text = GenConfig.frmKeyboard.show(txt_name.Text); }
            }
        }

        private void txt_address_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_address.ReadOnly == true)
                { return; }
                else
                { txt_address.Text = GenConfig.frmKeyboard.show(txt_address.Text); }
            }
        }

        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly == true)
                { return; }
                else
                { txt_phone.Text = GenConfig.frmKeyboard.show(txt_phone.Text); }
            }
        }

        private void txt_qualification_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_qualification.ReadOnly == true)
                { return; }
                else
                { txt_qualification.Text = GenConfig.frmKeyboard.show(txt_qualification.Text); }
            }
        }

        private void txt_designation_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_designation.ReadOnly == true)
                { return; }
                else
                { txt_designation.Text = GenConfig.frmKeyboard.show(txt_designation.Text); }
            }
        }

        private void txt_salamt_Click(object sender, EventArgs e)
        {
            // The salary box uses the numeric keypad under the SOFTKEYPAD switch instead of the
            // keyboard switches; its result still goes through the number check in TextChanged.
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_salamt.ReadOnly == true)
                { return; }
                else
                { txt_salamt.Text = GenConfig.frmKeyboardNewmeric.show(txt_salamt.Text, ""); }
            }
        }
        private void dtp_dob_MouseDown(object sender, MouseEventArgs e)
        {
            // When the calendar switch is on, the date chosen in frmCalender replaces the picker's
            // value on a mouse press; disabled pickers are skipped.
            if (dtp_dob.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_dob.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_doj_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_doj.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_doj.Value = GenConfig.frmCalender.show();
            }
        }
    }
}
