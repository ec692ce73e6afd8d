/*
 * Lists a master's rows for the company: a subclass sets the column names in its constructor and
 * overrides the hooks, and on load the grid columns are bound to those names before the rows are
 * fetched. list_rows puts Active rows first and merges the Inactive ones after them. New and Edit
 * refill the list after the hook's dialog returns, Status refills it only when SetStatus reports
 * success, and More is the hook behind btn_more, which stays hidden unless a subclass shows it.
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
    /// The list the stock item, dealer and customer masters share: the company's Active and
    /// Inactive rows in a grid; New and Edit open the master's own add dialog (frm_newItem,
    /// frm_newDealer, lib_sales.frm_newCustomer) on nothing or on the picked row, Status turns the
    /// picked row Inactive or back Active.
    /// </summary>
    public partial class frm_MasterList : Form
    {
        // Result columns of the master's list procedure.
        protected string IdColumn, NameColumn, DetailColumn, StatusColumn = "status";

        public frm_MasterList()
        {
            InitializeComponent();
            // With MULTIWINDOW "1" the list can be minimized; otherwise the designer leaves the
            // minimize box off.
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        #region Hooks of each master

        /// <summary>
        /// Default returns an empty table, so a subclass that does not override it shows an empty
        /// grid.
        /// </summary>
        protected virtual DataTable ListRows(string status) { return new DataTable(); }
        // Opens the add dialog; id is empty for a new row.
        protected virtual void Edit(string id) { }
        /// <summary>
        /// Default reports failure, so the list is not refilled after Status.
        /// </summary>
        protected virtual bool SetStatus(string id, string status) { return false; }
        protected virtual void More(string id) { }

        #endregion

        protected void list_rows()
        {
            try
            {
                DataTable rows = ListRows("Active");
                // Inactive rows come after the Active ones in the single table bound to the grid.
                rows.Merge(ListRows("Inactive"));
                datagrdview_list.DataSource = rows;
            }
            catch (Exception ERROR)
            {
                // On an error the message is shown and the grid keeps whatever it was bound to
                // before.
                Config.Error(this.Text, ERROR.Message);
            }
        }

        // The id of the picked row; empty when nothing is picked.
        protected string current_id()
        {
            if (datagrdview_list.CurrentRow == null)
                return "";
            // Reads the hidden cell_id column of the current row.
            return GenConfig.Math.RetrunStingString(datagrdview_list["cell_id", datagrdview_list.CurrentRow.Index].Value);
        }

        private void load_language()
        {
            try
            {
                foreach (DataGridViewColumn col in datagrdview_list.Columns)
                {
                    // Each header has its own try, so one failed lookup leaves only that header
                    // untranslated.
                    try
                    {
                        col.HeaderText = Load_language.getWord(col.HeaderText);
                    }
                    catch { }
                }
                applayAll(this);
            }
            catch { }
        }

        public void applayAll(Control control)
        {
            try
            {
                c_action(control);
                foreach (Control c in control.Controls)
                    this.applayAll(c);
            }
            catch { }
        }

        private void c_action(Control c)
        {
            try
            {
                c.Text = Load_language.getWord(c.Text);
                // A control whose type name equals the form's Name keeps its font; all others get
                // the configured size, for example TEXTFONTSIZE "10" gives 10pt, which also
                // replaces the title label's 15pt designer font.
                if (c.GetType().Name != this.Name)
                {
                    System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch { }
        }

        private void frm_MasterList_Load(object sender, EventArgs e)
        {
            // Copied before load_language runs, so the title label is translated along with the
            // rest.
            lbl_title.Text = this.Text;
            load_language();
            // Bound here, after the subclass constructor has set the names and before the rows are
            // fetched; the grid does not generate columns itself.
            cell_id.DataPropertyName = IdColumn;
            cell_name.DataPropertyName = NameColumn;
            cell_detail.DataPropertyName = DetailColumn;
            cell_status.DataPropertyName = StatusColumn;
            list_rows();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id makes the hook open its dialog for a new row.
                Edit("");
                list_rows();
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                string _id = current_id();
                if (_id == "")
                {
                    MyMessageBox.ShowMessage("Select a row", "error");
                    return;
                }
                Edit(_id);
                list_rows();
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        private void datagrdview_list_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a header does nothing.
            if (e.RowIndex >= 0)
                btn_edit.PerformClick();
        }

        private void btn_status_Click(object sender, EventArgs e)
        {
            try
            {
                string _id = current_id();
                if (_id == "")
                {
                    MyMessageBox.ShowMessage("Select a row", "error");
                    return;
                }
                string _status = GenConfig.Math.RetrunStingString(datagrdview_list["cell_status", datagrdview_list.CurrentRow.Index].Value);
                // Any status other than "Active", including an empty one, is switched to "Active".
                if (SetStatus(_id, _status == "Active" ? "Inactive" : "Active"))
                {
                    list_rows();
                }
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        private void btn_more_Click(object sender, EventArgs e)
        {
            try
            {
                string _id = current_id();
                if (_id == "")
                {
                    MyMessageBox.ShowMessage("Select a row", "error");
                    return;
                }
                More(_id);
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
