/*
 * Keeps a company's list of active books and an editor for adding, renaming or removing one book.
 * The grid is bound to the active books, and selecting a row copies that book into the editor. The
 * hidden lbl_bookid holds the id of the book being edited, and an empty id means a new book. Save
 * uses that id to choose between insert and update, and Delete sets the book's status to "Delete".
 * After each successful write the grid is reloaded. On load, text is translated before the grid is
 * bound, and Enter is remapped to move focus like Tab.
 */
#region Using Directives

using System;
using System.Data;
using MethordLib.Method;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;


#endregion

namespace lib_sales
{
    public partial class frm_BookManagement : Form
    {
        /// <summary>
        /// The designer turns the minimize box off, and it comes back only when Config.MULTIWINDOW
        /// is "1".
        /// </summary>
        public frm_BookManagement()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        #region Load Date

        /// <summary>
        /// Both SelectionChanged and CellClick call this method, so clicking the row that is
        /// already selected reloads it from the database and discards unsaved edits in the editor.
        /// </summary>
        private void load_data()
        {
            try
            {
                // CurrentRow is null while the grid is being rebound (Mono raises SelectionChanged
                // then); there is no row to load yet.
                if (datagrdview_booktitlelist.Rows.Count > 0 && datagrdview_booktitlelist.CurrentRow != null)
                {
                    // The id is read from the hidden cell_book_id column of the current row.
                    string _id = datagrdview_booktitlelist["cell_book_id", datagrdview_booktitlelist.CurrentRow.Index].Value.ToString();
                    // If the query returns no rows, the editor keeps its old values and lbl_bookid
                    // is not changed.
                    DataTable _book = MethordLib.Method.BookMethod.select_book(Config.comp_id, _id);
                    if (_book.Rows.Count > 0)
                    {
                        txt_booktitle.Text = _book.Rows[0]["book_title"].ToString();
                        // The stored date is round-tripped through its string form, so a value
                        // that DateTime.Parse cannot read throws here and is reported by the catch
                        // below.
                        dtp_bookcreationdate.Value = DateTime.Parse(_book.Rows[0]["date_of_creation"].ToString());
                        lbl_bookid.Text = _id;
                        btn_delete.Enabled = true;
                    }
                }

            }
            catch (Exception ERROR)
            {
                // The error is reported, not rethrown, so the title may already be filled in while
                // the date and id still belong to the previous book.
                Config.Error(this.Text, ERROR.Message);
            }
        }

        #endregion Load Date

        #region GroupList

        /// <summary>
        /// The editor is cleared only when no active books remain; otherwise it is left to whatever
        /// the grid's selection handlers load.
        /// </summary>
        private void list_book()
        {
            try
            {
                // Filtering on "Active" is what hides books that btn_delete_Click has marked
                // "Delete".
                datagrdview_booktitlelist.DataSource = MethordLib.Method.BookMethod.select_book_by_status(Config.comp_id, "Active");
                if (datagrdview_booktitlelist.Rows.Count == 0)
                {
                    txt_booktitle.Text = "";
                    lbl_bookid.Text = "";
                    dtp_bookcreationdate.Value = System.DateTime.Now;
                    btn_delete.Enabled = false;
                }
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        #endregion GroupList

        #region Controll Lost focus

       
        /// <summary>
        /// This removes the "Enter Book Title" error that Save sets, as soon as the user types.
        /// </summary>
        private void txt_groupname_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }

        #endregion Controll Lost focus

        #region Datagrid event

        private void datagrdview_booktitlelist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void datagrdview_booktitlelist_SelectionChanged(object sender, EventArgs e)
        {
            load_data();
        }

        private void datagrdview_booktitlelist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_data();
        }

        #endregion Datagrid event

        #region Button actions

        /// <summary>
        /// Emptying lbl_bookid puts the editor in insert mode for the next Save.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            txt_booktitle.Text = "";
            lbl_bookid.Text = "";
            dtp_bookcreationdate.Value = System.DateTime.Now;
            btn_delete.Enabled = false;
            txt_booktitle.Select();
        }

        #endregion Button actions

        #region Load language and style

        /// <summary>
        /// Headers and control texts are translated one at a time, and exceptions are swallowed, so
        /// a word that fails keeps its existing text.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn col in datagrdview_booktitlelist.Columns)
                    {
                        try
                        {
                            col.HeaderText = Load_language.getWord(col.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }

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
                #region Language select
                lang_action(control);
                foreach (Control c in control.Controls)
                    this.applayAll(c);
                #endregion load language
            }
            catch { }
        }

        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its formatted value, so it is not replaced by a
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                    c.Text = Load_language.getWord(c.Text);
                // Comparing the type name with this.Name excludes the form itself, because its
                // type name "frm_BookManagement" equals its Name. ListBox, TextBox and
                // DateTimePicker controls also keep their designer font.
                if (c.GetType().Name != "ListBox" & c.GetType().Name != this.Name & c.GetType().Name != "TextBox" & c.GetType().Name != "DateTimePicker")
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
        /// Controls are translated before the grid is bound, so the texts being translated are the
        /// designer ones.
        /// </summary>
        private void frm_BookManagement_Load(object sender, EventArgs e)
        {
            load_language();
            // In date-only mode the picker hides the time and opens a drop-down calendar instead
            // of up/down spinners.
            if (Config.DATEONLYSEARCH == "1")
            { 
                try
                {
                    dtp_bookcreationdate.CustomFormat = "dd-MM-yyyy";
                    dtp_bookcreationdate.ShowUpDown = false;
                }
                catch { }
            }
            // This must happen before list_book binds the grid, so that only the six designer
            // columns show, each mapped by DataPropertyName.
            datagrdview_booktitlelist.AutoGenerateColumns = false;
            list_book();
        }

        #endregion Form load event

        #region Data Save
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// An empty title only flags the text box. Otherwise, an empty lbl_bookid inserts a new
        /// book and a filled one updates the existing book.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_booktitle.Text == "")
                {
                    errorProvider1.SetError(txt_booktitle, "Enter Book Title");
                }
                else if (lbl_bookid.Text == "")
                {
                    // A new book gets a fresh id from Config.genID and starts as "Active", keeping
                    // the picker's full date and time.
                    BookData book = new BookData()
                    {
                            book_id  = Config.genID(),
                            company_id = Config.comp_id,
                            book_title = txt_booktitle.Text,
                            date_of_creation = dtp_bookcreationdate.Value,
                            status = "Active"
                    };
                    if (true == MethordLib.Method.BookMethod.Insert(book))
                    {
                        MyMessageBox.ShowMessage(" Book Information Saved Successfully", "");
                        list_book();
                        txt_booktitle.Text = "";
                        dtp_bookcreationdate.Text = "";
                        lbl_bookid.Text = "";
                        txt_booktitle.Select();
                    }
                }
                else
                {
                    // The update leaves status unset. Unless DATEONLYSEARCH is "0", the time is
                    // cut to midnight, so 14:35:10 is stored as 00:00:00.
                    BookData book = new BookData()
                    {
                        company_id = Config.comp_id,
                        book_id = lbl_bookid.Text,
                        book_title = txt_booktitle.Text,
                        date_of_creation = Config.DATEONLYSEARCH == "0" ? dtp_bookcreationdate.Value : dtp_bookcreationdate.Value.Date,
                    };
                    // After an update the editor keeps its text, so further Saves keep updating
                    // the same book.
                    if (true == MethordLib.Method.BookMethod.Update(book))
                    {
                        MyMessageBox.ShowMessage(" Book Information Updated Successfully", "");
                        list_book();
                        txt_booktitle.Select();
                    }
                }
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }

        #endregion Data Save

        #region Data Delete

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    // The delete is done as a status change, so the row drops out of the "Active"
                    // list that list_book reloads.
                    if (true == MethordLib.Method.BookMethod.Update(lbl_bookid.Text, "Delete"))
                    {
                        list_book();
                    }
                }
                catch (Exception ERROR)
                {
                    Config.Error(this.Text, ERROR.Message);
                }
            }
        }

        #endregion  Data Delete

        #region Data tab

        private void btn_tab_Click(object sender, EventArgs e)
        {
        }
       

        /// <summary>
        /// Enter is turned into Tab and returns false, so the key still goes on to normal
        /// processing. Escape moves focus back with Shift+Tab and is consumed before the
        /// CancelButton can act. F4 closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return  false;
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

        #endregion data tab

        #region KEYBOARD

        /// <summary>
        /// The Windows on-screen keyboard and the in-app keyboard each have their own switch. The
        /// in-app keyboard's result replaces the whole title, and a read-only box is left alone.
        /// </summary>
        private void txt_booktitle_Click(object sender, EventArgs e)
        {

            if (Config.WINDOWSKEYBOARD == "1")
            { Config.showWinKeyBoard(); }
            if (Config.SOFTKEYBOARD == "1" )
            {
                if (txt_booktitle.ReadOnly == true) return;
                txt_booktitle.Text = frmKeyboard.show(txt_booktitle.Text);
            }
        }
        #endregion
        #region DATEPICKER
        /// <summary>
        /// When Config.DATEPICKER is "1", clicking the enabled picker replaces its value with the
        /// date returned by frmCalender.show.
        /// </summary>
        private void dtp_bookcreationdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_bookcreationdate.Enabled == true)
                if (Config.DATEPICKER == "1")
                    dtp_bookcreationdate.Value = frmCalender.show();
        }
        #endregion
    }
}
