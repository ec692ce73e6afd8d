/*
 * Gives each group master one edit screen whose data access lives in overridable hooks: a subclass
 * sets the column name fields and overrides ListGroups, SelectGroup, InsertGroup, UpdateGroup and
 * SetStatus, while this form runs the grid and the buttons. On Load the grid columns are bound to
 * those column names, and the Active and Inactive lists are merged into the grid. Choosing a row
 * calls SelectGroup and fills the fields through ShowGroup. The group id label holds the mode:
 * when it is empty, Save inserts under a fresh id, and when it is filled, Save updates that id.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;

#endregion

namespace lib_pr
{
    /// <summary>
    /// The screen the group masters share (tax, item, purchase, sales and customer groups), laid
    /// out as lib_sales.frm_BookManagement: New / Save / Delete / Exit beside a grid of the
    /// company's Active and Inactive groups. Each master names its columns and fills the hooks
    /// with its own MethordLib calls.
    /// </summary>
    public partial class frm_GroupManagement : Form
    {
        // Result columns of the master's procedures; a null value column keeps its field hidden.
        protected string IdColumn, NameColumn, DescColumn, StatusColumn = "status", Value1Column, Value2Column;
        /// <summary>
        /// The error provider shows this when Save finds the name box empty; subclasses replace it.
        /// </summary>
        protected string NameMessage = "Enter Group Name";

        public frm_GroupManagement()
        {
            InitializeComponent();
            // When the multi-window setting is "1", the form can also be minimized.
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
            // Starts the status box on its first item, which clear also restores for a new group.
            cmb_status.SelectedIndex = 0;
        }

        #region Hooks of each master

        /// <summary>
        /// The base hooks return an empty table or false, so a master that overrides none of them
        /// lists nothing, and no save or delete gives a message.
        /// </summary>
        protected virtual DataTable ListGroups(string status) { return new DataTable(); }
        protected virtual DataTable SelectGroup(string id) { return new DataTable(); }
        protected virtual bool InsertGroup(string id) { return false; }
        protected virtual bool UpdateGroup(string id) { return false; }
        protected virtual bool SetStatus(string id, string status) { return false; }

        // Shows the two value fields the master uses, with their captions.
        protected void UseValues(string caption1, string caption2)
        {
            lbl_value1.Text = caption1;
            // A null caption hides both the label and its box, so a master passes null for any
            // value it lacks.
            lbl_value1.Visible = txt_value1.Visible = caption1 != null;
            lbl_value2.Text = caption2;
            lbl_value2.Visible = txt_value2.Visible = caption2 != null;
        }

        protected virtual void ShowGroup(DataRow row)
        {
            txt_groupname.Text = row[NameColumn].ToString();
            txt_desc.Text = row[DescColumn].ToString();
            // The value columns are read only when the master names them, but NameColumn,
            // DescColumn and StatusColumn must exist in every row passed here.
            if (Value1Column != null) txt_value1.Text = row[Value1Column].ToString();
            if (Value2Column != null) txt_value2.Text = row[Value2Column].ToString();
            cmb_status.Text = row[StatusColumn].ToString();
        }

        #endregion

        #region Load Date

        /// <summary>
        /// Loads the grid's current group into the edit fields, and reports any exception through
        /// Config.Error under the form's title.
        /// </summary>
        private void load_data()
        {
            try
            {
                // The id comes from the cell_id column of the current row; when there are no rows
                // or no current row, the fields keep what they hold.
                if (datagrdview_grouplist.Rows.Count > 0 && datagrdview_grouplist.CurrentRow != null)
                {
                    string _id = datagrdview_grouplist["cell_id", datagrdview_grouplist.CurrentRow.Index].Value.ToString();
                    DataTable _group = SelectGroup(_id);
                    if (_group.Rows.Count > 0)
                    {
                        ShowGroup(_group.Rows[0]);
                        // Filling the id label switches Save into update mode and enables Delete
                        // for this group.
                        lbl_groupid.Text = _id;
                        btn_delete.Enabled = true;
                    }
                }
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        #endregion Load Date

        #region GroupList

        private void list_group()
        {
            try
            {
                // Active groups first, then the inactive ones; a deleted group is listed no more.
                DataTable groups = ListGroups("Active");
                // Merge adds the inactive rows to the active table, so one grid shows groups of
                // both statuses.
                groups.Merge(ListGroups("Inactive"));
                datagrdview_grouplist.DataSource = groups;
                // An empty list leaves no row to select, so the fields and id are cleared and Save
                // goes back to inserting.
                if (datagrdview_grouplist.Rows.Count == 0)
                {
                    clear();
                }
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        private void clear()
        {
            txt_groupname.Text = "";
            txt_desc.Text = "";
            txt_value1.Text = "";
            txt_value2.Text = "";
            cmb_status.SelectedIndex = 0;
            // An empty id puts Save in insert mode and keeps Delete off until a row is chosen.
            lbl_groupid.Text = "";
            btn_delete.Enabled = false;
        }

        #endregion GroupList

        #region Datagrid event

        private void txt_groupname_TextChanged(object sender, EventArgs e)
        {
            // Removes the empty-name warning as soon as the user types.
            errorProvider1.Clear();
        }

        /// <summary>
        /// Both a selection change and a cell click reload the row, so clicking the row that is
        /// already selected still refreshes the fields from SelectGroup.
        /// </summary>
        private void datagrdview_grouplist_SelectionChanged(object sender, EventArgs e)
        {
            load_data();
        }

        private void datagrdview_grouplist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_data();
        }

        #endregion Datagrid event

        #region Load language and style

        private void load_language()
        {
            try
            {
                foreach (DataGridViewColumn col in datagrdview_grouplist.Columns)
                {
                    try
                    {
                        // Each header is translated separately, so a failed lookup leaves only
                        // that header unchanged.
                        col.HeaderText = Load_language.getWord(col.HeaderText);
                    }
                    catch { }
                }
                applayAll(this);
            }
            catch { }
        }

        /// <summary>
        /// Walks the control tree depth first, translating and restyling each control; an exception
        /// stops only the subtree where it happens.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control c in control.Controls)
                    this.applayAll(c);
            }
            catch { }
        }

        private void lang_action(Control c)
        {
            try
            {
                // Combo boxes keep their text so that a translation does not replace their
                // selected item.
                if (c.GetType().Name != "ComboBox")
                    c.Text = Load_language.getWord(c.Text);
                // List boxes, text boxes and any control whose type name equals this form's Name
                // keep their font; every other control gets the configured text size.
                if (c.GetType().Name != "ListBox" & c.GetType().Name != this.Name & c.GetType().Name != "TextBox")
                {
                    System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch { }
        }

        #endregion Load language and style

        #region Form load event

        /// <summary>
        /// Sets the heading label to the form's title and translates the controls before the grid
        /// is bound and filled.
        /// </summary>
        private void frm_GroupManagement_Load(object sender, EventArgs e)
        {
            lbl_groupmgmt.Text = this.Text;
            load_language();
            // These must be set before list_group assigns the DataSource, because DataPropertyName
            // picks which table column each grid column shows.
            cell_id.DataPropertyName = IdColumn;
            cell_name.DataPropertyName = NameColumn;
            cell_status.DataPropertyName = StatusColumn;
            list_group();
        }

        #endregion Form load event

        #region Button actions

        private void btn_new_Click(object sender, EventArgs e)
        {
            clear();
            txt_groupname.Select();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank name only raises the warning, and nothing is saved.
                if (txt_groupname.Text == "")
                {
                    errorProvider1.SetError(txt_groupname, NameMessage);
                }
                else if (lbl_groupid.Text == "")
                {
                    // A new group gets its id from Config.genID; the fields are cleared after the
                    // reload so the form is ready for the next entry.
                    if (InsertGroup(Config.genID()))
                    {
                        MyMessageBox.ShowMessage(this.Text + " Information Saved Successfully", "");
                        list_group();
                        clear();
                        txt_groupname.Select();
                    }
                }
                else
                {
                    string _id = lbl_groupid.Text;
                    // SetStatus runs only after UpdateGroup succeeds; if either one fails, no
                    // message is shown and the fields stay as typed.
                    if (UpdateGroup(_id) && SetStatus(_id, cmb_status.Text))
                    {
                        MyMessageBox.ShowMessage(this.Text + " Information Updated Successfully", "");
                        list_group();
                        txt_groupname.Select();
                    }
                }
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    // As for books, a delete only sets the status to "Delete".
                    if (SetStatus(lbl_groupid.Text, "Delete"))
                    {
                        list_group();
                    }
                }
                catch (Exception ERROR)
                {
                    Config.Error(this.Text, ERROR.Message);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves to the next field, Escape back one, F4 closes, as in the book master.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                // Returning false lets Enter go on through normal key handling after the Tab is
                // queued, while Escape and F4 return true and are consumed.
                return false;
            }
            else if (keyData == Keys.Escape)
            {
                SendKeys.Send("+{TAB}");
                return true;
            }
            else if (keyData == Keys.F4)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Button actions
    }
}
