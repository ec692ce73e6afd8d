/*
 * Lists the current company's active users in a grid and lets a user be added, edited or set
 * inactive. list_user fetches every active user, drops rows of other companies and adds a decoded
 * name column for the grid. Selecting a row runs load_data, which copies that row into the edit
 * fields and puts its key in lbl_userinfoid. btn_save_Click encodes the name and password, then
 * inserts when that key is empty or updates otherwise, and reloads the list. clear resets the
 * fields and empties the key, so the next save becomes an insert.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MethordLib.Data;
using MethordLib.Method;
using GenConfig;

namespace UserConfiglib
{
    /// <summary>
    /// Administration > User Management: the company's active users; a user is added or edited
    /// (name and password stored encoded as frm_login2 compares them, user type, employee) and
    /// deactivated (status "Inactive", which the login refuses).
    /// </summary>
    public partial class frm_UserManage : Form
    {
        public frm_UserManage()
        {
            InitializeComponent();
            // When MULTIWINDOW is "1" the form can be minimized; otherwise MinimizeBox keeps the
            // value InitializeComponent gave it.
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        private void frm_UserManage_Load(object sender, EventArgs e)
        {
            // Captions of controls other than text and combo boxes, and every grid header, go
            // through the language lookup; input controls are skipped so their entered values are
            // not replaced.
            foreach (Control c in this.Controls)
                if (!(c is TextBox) && !(c is ComboBox))
                    c.Text = Load_language.getWord(c.Text);
            foreach (DataGridViewColumn dc in datagrdview_userlist.Columns)
                dc.HeaderText = Load_language.getWord(dc.HeaderText);
            try
            {
                // The four types are added in this order, so index 2 is the plain "User" entry
                // that new users default to; clear relies on the same index.
                cmb_usertype.Items.AddRange(new object[] { GenConfig.Language.useradmin, GenConfig.Language.useradministrator, "User", GenConfig.Language.userguest });
                cmb_usertype.SelectedIndex = 2;
                DataTable emp = EmployeeMethod.select_employee_by_companyId_status(Config.comp_id, "Active");
                // A blank row with emp_id "0" is placed first, so a user can be saved with no
                // employee and clear can select index 0 for it.
                DataRow none = emp.NewRow();
                none["emp_id"] = "0";
                none["emp_name"] = "";
                emp.Rows.InsertAt(none, 0);
                cmb_employee.DisplayMember = "emp_name";
                cmb_employee.ValueMember = "emp_id";
                cmb_employee.DataSource = emp;
                // Only the grid's predefined columns are shown; without this, every column of the
                // user table, encoded ones included, would appear.
                datagrdview_userlist.AutoGenerateColumns = false;
                list_user();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void list_user()
        {
            try
            {
                // The stored name is encoded; the grid shows it decoded as the login does.
                DataTable dt = UserInfoMethod.selectallusers_status("Active");
                // The added column is filled only for rows that are kept; load_data reads it back
                // as the user name.
                dt.Columns.Add("name");
                // Rows are walked from the end so RemoveAt does not shift rows still to be
                // visited; with 3 rows, removing row 1 leaves row 0 next and unchanged.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    if (dt.Rows[i]["company_id"].ToString() != Config.comp_id)
                        dt.Rows.RemoveAt(i);
                    else
                        dt.Rows[i]["name"] = RPY.Codox(dt.Rows[i]["username"].ToString(), "1=1+1");
                }
                datagrdview_userlist.DataSource = dt;
                // An empty list leaves nothing to select, so the edit fields are reset rather than
                // keeping an earlier user's data.
                if (datagrdview_userlist.Rows.Count == 0)
                    clear();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void clear()
        {
            txt_username.Text = "";
            txt_password.Text = "";
            txt_confirm.Text = "";
            cmb_usertype.SelectedIndex = 2;
            // Index 0 is the blank "no employee" row added at load; -1 covers a list that has no
            // items.
            cmb_employee.SelectedIndex = cmb_employee.Items.Count > 0 ? 0 : -1;
            lbl_userinfoid.Text = "";
            btn_delete.Enabled = false;
            errorProvider1.Clear();
        }

        /// <summary>
        /// Runs on both cell click and selection change; with no current row it does nothing and
        /// the fields keep their values.
        /// </summary>
        private void load_data()
        {
            try
            {
                if (datagrdview_userlist.Rows.Count > 0 && datagrdview_userlist.CurrentRow != null)
                {
                    DataRowView r = (DataRowView)datagrdview_userlist.CurrentRow.DataBoundItem;
                    txt_username.Text = r["name"].ToString();
                    // The stored password is decoded into both boxes, so saving without changes
                    // passes the match check and stores the same text again.
                    txt_password.Text = RPY.Codox(r["password"].ToString(), "1=1+1");
                    txt_confirm.Text = txt_password.Text;
                    // Setting Text selects the matching user type; emp_id is matched against the
                    // employee list's ValueMember.
                    cmb_usertype.Text = r["user_type"].ToString();
                    cmb_employee.SelectedValue = r["emp_id"].ToString();
                    // lbl_userinfoid holds the key of the user being edited: empty makes Save insert.
                    lbl_userinfoid.Text = r["user_info_id"].ToString();
                    btn_delete.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_userlist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_data();
        }

        private void datagrdview_userlist_SelectionChanged(object sender, EventArgs e)
        {
            load_data();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            clear();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order and stop at the first failure, marking only that box;
                // txt_TextChanged clears the mark on the next edit.
                if (txt_username.Text == "")
                {
                    errorProvider1.SetError(txt_username, "Invalid Name");
                    return;
                }
                if (txt_password.Text == "")
                {
                    errorProvider1.SetError(txt_password, "Invalid Password");
                    return;
                }
                if (txt_password.Text != txt_confirm.Text)
                {
                    errorProvider1.SetError(txt_confirm, "Password Not Matching");
                    return;
                }
                UserInfoData ud = new UserInfoData();
                // Name and password are encoded before storing, the reverse of the decoding in
                // list_user and load_data.
                ud.username = RPY.Codo(txt_username.Text, "1+1=1");
                ud.password = RPY.Codo(txt_password.Text, "1+1=1");
                ud.user_type = cmb_usertype.Text;
                ud.emp_id = cmb_employee.SelectedValue == null ? "0" : cmb_employee.SelectedValue.ToString();
                if (lbl_userinfoid.Text == "")
                {
                    // A new user gets one generated id used as both user_info_id and user_id, plus
                    // the current company and Active status, so list_user shows it.
                    ud.user_info_id = Config.genID();
                    ud.user_id = ud.user_info_id;
                    ud.company_id = Config.comp_id;
                    ud.status = "Active";
                    if (UserInfoMethod.Insert(ud) == true)
                    {
                        MyMessageBox.ShowMessage("New User Saved Successfully", "");
                        list_user();
                        clear();
                    }
                }
                else
                {
                    // The key of the selected row makes this an update; after the list reloads,
                    // the fields keep the values just saved.
                    ud.user_info_id = lbl_userinfoid.Text;
                    if (UserInfoMethod.updatee(ud) == true)
                    {
                        MyMessageBox.ShowMessage("User Information Updated Successfully", "");
                        list_user();
                    }
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The user is marked Inactive, not removed, so list_user's query for Active users
                // no longer returns it.
                if (UserInfoMethod.update(lbl_userinfoid.Text, "Inactive") == true)
                {
                    list_user();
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

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Shared by the text boxes wired to it; any edit removes every validation mark set by
            // btn_save_Click.
            errorProvider1.Clear();
        }
    }
}
