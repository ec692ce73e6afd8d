/*
 * Modal dialog that lets the user search services by typed text and returns the chosen row's id to
 * the caller. The static showNow and showNowList methods create the form, optionally preload the
 * grid by barcode, show it, and return itemId. Typing into textBox1 fires TextChanged and runs
 * load_item, which searches once the text reaches the configured minimum length. When the box is
 * disabled, key handlers append keystrokes to it, so searching still works from the grid. Enter
 * reads column srv_service_id of the current row into itemId and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GenConfig;
using MethordLib;
namespace Service
{
    public partial class frm_service_select : Form
    {
        /// <summary>
        /// Result handed back by every showNow overload; it stays "0" when the dialog closes
        /// without a selection, such as through Exit or Escape.
        /// </summary>
        public string itemId="0";
        public int length_ = 4;
        public frm_service_select()
        {
            InitializeComponent();
            // Replaces the default of 4 with the configured minimum search length, which load_item
            // checks before querying.
            length_ = GenConfig.Math.RetrunInt(Config.Search);
        }
        private void load_language()
        {
            try
            {
                applayAll(this);
            }
            catch { }
        }
        /// <summary>
        /// Walks the control tree depth-first, starting with the control itself and then recursing
        /// into each child, so nested controls such as those inside panel1 are also translated.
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
        /// <summary>
        /// Each step is wrapped in its own catch, so a control that throws keeps whatever text and
        /// font it already had.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                // Every control except DateTimePicker has its Text replaced by the word
                // Load_language returns for it.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The font is skipped for ListBox, TextBox and DateTimePicker, and for a control
                // whose type name equals this form's Name, which is the form itself. For example,
                // btn_exit gets Microsoft Sans Serif at the size in Config.TEXTFONTSIZE, while
                // textBox1 keeps its 14pt designer font.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch { }
        }
        private void frm_product_list_Load(object sender, EventArgs e)
        {
            load_language();
            // Config.DISABLEREADONLY equal to "1" lets the user type straight into the box. Any
            // other value locks it, and the grid and form key handlers build the search text
            // instead.
            if (Config.DISABLEREADONLY == "1")
            {
                textBox1.ReadOnly = false;
                textBox1.Enabled = true;
                textBox1.Select();
                // The keystroke goes to the focused search box and moves its caret to the right.
                SendKeys.Send("{RIGHT}");
            }
            else
            {
                textBox1.ReadOnly = true;
                textBox1.Enabled = false;
            }
        }
        /// <summary>
        /// Called on every text change. Below the threshold the grid keeps its current rows. For
        /// example, with length_ 3, "ab" queries nothing and "abc" searches the service master for
        /// the current company.
        /// </summary>
        private void load_item()
        {
            try
            {

                if (textBox1.Text.Length >= length_)
                {
                    // Moves btn_tab to (1000,1000), outside the 680x436 client area, so it no
                    // longer shows on screen. It still acts as the form's AcceptButton.
                    btn_tab.Location = new Point(1000, 1000);
                    // With auto-generation off, the grid shows only its eight designer columns,
                    // filled by matching each column's DataPropertyName to the result's fields.
                    dgv_service_info.AutoGenerateColumns = false;
                    dgv_service_info.DataSource =MethordLib.Method.ServiceMasterMethod.ServiceMasterSearch(Config.comp_id, textBox1.Text);
                }            
            }
            catch (Exception es)
            {

                Config.Error(this.Text, es.Message);
            }
        }
        /// <summary>
        /// Loads stock balance rows for one barcode as of the current date and Config.book_no. The
        /// showNow(string) overload calls it before the dialog opens.
        /// </summary>
        private void load_itemByBarcode(string barcode)
        {
            try
            {
                btn_tab.Location = new Point(1000, 1000);
                dgv_service_info.AutoGenerateColumns = false;
                dgv_service_info.DataSource =MethordLib.Method.PrintMethod.GetStockBalanceByBarcode(Config.comp_id, DateTime.Now, barcode, Config.book_no);
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }
        /// <summary>
        /// Same as load_itemByBarcode, but uses the list variant of the stock balance query.
        /// </summary>
        private void load_itemByBarcodeList(string barcode)
        {
            try
            {
                btn_tab.Location = new Point(1000, 1000);
                dgv_service_info.AutoGenerateColumns = false;
                dgv_service_info.DataSource =MethordLib.Method.PrintMethod.GetStockBalanceByBarcodeList(Config.comp_id, DateTime.Now, barcode, Config.book_no);
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }
        
    

        /// <summary>
        /// Letters 'a' to 'i' become digits '1' to '9'. Any other character is kept as it is.
        /// </summary>
        public static string showNow(char c)
        {
            if (c == 'a') c = '1';
            else if (c == 'b') c = '2';
            else if (c == 'c') c = '3';
            else if (c == 'd') c = '4';
            else if (c == 'e') c = '5';
            else if (c == 'f') c = '6';
            else if (c == 'g') c = '7';
            else if (c == 'h') c = '8';
            else if (c == 'i') c = '9';
            using (frm_service_select frm = new frm_service_select())
            {
                // Setting the text fires TextChanged before the dialog opens. With one character,
                // a search runs only if length_ is 1 or less.
                frm.textBox1.Text = c.ToString();
                frm.ShowDialog();
                return frm.itemId;
            }
        }
        public static string showNow()
        {
            using (frm_service_select frm = new frm_service_select())
            {
                frm.ShowDialog();
                return frm.itemId;
            }
        }
        /// <summary>
        /// The grid is filled before ShowDialog, so the user starts with the barcode's rows instead
        /// of an empty list.
        /// </summary>
        public static string showNow(string barcode)
        {
            using (frm_service_select frm = new frm_service_select())
            {
                frm.load_itemByBarcode(barcode);
                frm.ShowDialog();
                return frm.itemId;
            }
        }
        public static string showNowList(string barcode)
        {
            using (frm_service_select frm = new frm_service_select())
            {
                frm.load_itemByBarcodeList(barcode);
                frm.ShowDialog();
                return frm.itemId;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Moves focus from the active control to the next tab stop within the button's parent,
        /// which is the form. Enter reaches this through AcceptButton.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// load_item already reports its own errors, so this catch only receives exceptions thrown
        /// outside it.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                load_item();
                
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }

        private void datagrdview_stockbal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                
                // Reads the hidden id column of the current row. If no row is current, the null
                // reference is caught and reported through Config.Error.
                if (e.KeyCode == Keys.Return)
                {
                    int row_no = dgv_service_info.CurrentCell.RowIndex;
                    string itemCode = dgv_service_info["srv_service_id", row_no].Value.ToString();
                    this.itemId = itemCode;
                    this.Close();
                }
                else
                {
                    // Typing on the grid only feeds the search box while that box is locked. When
                    // it is enabled, the user types in it directly.
                    if (!textBox1.Enabled)
                    {
                        if (e.KeyCode == Keys.NumPad0)
                        {
                            textBox1.Text += 0.ToString();
                        }
                        else if (Char.IsLetterOrDigit((char)e.KeyCode) || e.KeyCode == Keys.Space)
                        {
                            // Key codes 97 to 105 are Keys.NumPad1 to NumPad9, mapped here to
                            // digits 1 to 9. Other letter and digit keys are appended as
                            // (char)KeyCode, which gives uppercase letters: pressing A appends
                            // "A".
                            if ((UInt16)e.KeyCode == 97) textBox1.Text += 1.ToString();
                            else if ((UInt16)e.KeyCode == 98) textBox1.Text += 2.ToString();
                            else if ((UInt16)e.KeyCode == 99) textBox1.Text += 3.ToString();
                            else if ((UInt16)e.KeyCode == 100) textBox1.Text += 4.ToString();
                            else if ((UInt16)e.KeyCode == 101) textBox1.Text += 5.ToString();
                            else if ((UInt16)e.KeyCode == 102) textBox1.Text += 6.ToString();
                            else if ((UInt16)e.KeyCode == 103) textBox1.Text += 7.ToString();
                            else if ((UInt16)e.KeyCode == 104) textBox1.Text += 8.ToString();
                            else if ((UInt16)e.KeyCode == 105) textBox1.Text += 9.ToString();
                            else textBox1.Text += ((char)e.KeyCode).ToString();
                        }

                        else if (e.KeyCode == Keys.Back)
                        {
                            // Each change to the text fires TextChanged, so the search reruns
                            // whenever the text still meets the length threshold.
                            textBox1.Text = RemoveLastChar(textBox1.Text);
                        }
                        else if (e.KeyCode == Keys.Delete)
                        {

                            // Delete reruns the service search with the current text, whatever its
                            // length.
                            dgv_service_info.AutoGenerateColumns = false;
                            dgv_service_info.DataSource =MethordLib.Method.ServiceMasterMethod.ServiceMasterSearch(Config.comp_id, textBox1.Text);
                        }
                    }
                }
            }
            catch (Exception es)
            {

                Config.Error(this.Text, es.Message);
            }
        }

        private void frm_product_list_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
        /// <summary>
        /// Null or empty input is returned unchanged, and "abc" becomes "ab".
        /// </summary>
        string RemoveLastChar(string p)
        {
            if (String.IsNullOrEmpty(p))
                return p;
            return p.Substring(0, p.Length - 1);
        }

        private void datagrdview_stockbal_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs the search on every edit, whether the user typed it or a key handler built it.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            load_item();
        }

        /// <summary>
        /// Works like the grid's KeyDown handler, but on characters. A backtick appends 0, 'a' to
        /// 'i' append 1 to 9, and character 8 (Backspace) removes the last character.
        /// </summary>
        private void frm_product_list2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Character '\r' is Enter. It selects the current row the same way the KeyDown
                // handlers do.
                if (e.KeyChar == '\r')
                {
                    int row_no = dgv_service_info.CurrentCell.RowIndex;
                    string itemCode = dgv_service_info["srv_service_id", row_no].Value.ToString();
                    this.itemId = itemCode;
                    this.Close();
                }
                else
                {
                    if (!textBox1.Enabled)
                    {
                        if (e.KeyChar == '`')
                        {
                            textBox1.Text += 0.ToString();
                        }
                        else if (Char.IsLetterOrDigit(e.KeyChar))
                        {
                            if (e.KeyChar == 'a') textBox1.Text += 1.ToString();
                            else if (e.KeyChar == 'b') textBox1.Text += 2.ToString();
                            else if (e.KeyChar == 'c') textBox1.Text += 3.ToString();
                            else if (e.KeyChar == 'd') textBox1.Text += 4.ToString();
                            else if (e.KeyChar == 'e') textBox1.Text += 5.ToString();
                            else if (e.KeyChar == 'f') textBox1.Text += 6.ToString();
                            else if (e.KeyChar == 'g') textBox1.Text += 7.ToString();
                            else if (e.KeyChar == 'h') textBox1.Text += 8.ToString();
                            else if (e.KeyChar == 'i') textBox1.Text += 9.ToString();
                            else textBox1.Text += (e.KeyChar).ToString();
                        }

                        else if (e.KeyChar == 8)
                        {
                            textBox1.Text = RemoveLastChar(textBox1.Text);
                        }

                    }
                }
            }
            catch (Exception es)
            {

                Config.Error(this.Text, es.Message);
            }
        }

        /// <summary>
        /// The Enter key reads the id from column srv_service_id of the current row and closes the
        /// dialog.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {try
            {

                if (e.KeyCode == Keys.Return)
                {
                    int row_no = dgv_service_info.CurrentCell.RowIndex;
                    string itemCode = dgv_service_info["srv_service_id", row_no].Value.ToString();
                    this.itemId = itemCode;
                    this.Close();
                }
                else
                {
                    // Delete here loads stock balance rows through GetStockBalanceSearch using the
                    // simple-search and hide-stock-balance settings, not the service master search
                    // the grid handler runs.
                    if (!textBox1.Enabled)
                    {
                        if (e.KeyCode == Keys.NumPad0)
                        {
                            textBox1.Text += 0.ToString();
                        }
                        else if (Char.IsLetterOrDigit((char)e.KeyCode) || e.KeyCode == Keys.Space)
                        {
                            if ((UInt16)e.KeyCode == 97) textBox1.Text += 1.ToString();
                            else if ((UInt16)e.KeyCode == 98) textBox1.Text += 2.ToString();
                            else if ((UInt16)e.KeyCode == 99) textBox1.Text += 3.ToString();
                            else if ((UInt16)e.KeyCode == 100) textBox1.Text += 4.ToString();
                            else if ((UInt16)e.KeyCode == 101) textBox1.Text += 5.ToString();
                            else if ((UInt16)e.KeyCode == 102) textBox1.Text += 6.ToString();
                            else if ((UInt16)e.KeyCode == 103) textBox1.Text += 7.ToString();
                            else if ((UInt16)e.KeyCode == 104) textBox1.Text += 8.ToString();
                            else if ((UInt16)e.KeyCode == 105) textBox1.Text += 9.ToString();
                            else textBox1.Text += ((char)e.KeyCode).ToString();
                        }

                        else if (e.KeyCode == Keys.Back)
                        {
                            textBox1.Text = RemoveLastChar(textBox1.Text);
                        }
                        else if (e.KeyCode == Keys.Delete)
                        {
                            dgv_service_info.DataSource = MethordLib.Method.PrintMethod.GetStockBalanceSearch(Config.comp_id, DateTime.Now, Config.book_no, textBox1.Text, Config.SIMPLESEARCH, Config.HIDESTOCKBALANCE);
                        }
                    }
                }
            }
            catch (Exception es)
            {

                Config.Error(this.Text, es.Message);
            }
        }

        /// <summary>
        /// Selects the clicked row's id and closes the dialog, the same as pressing Enter.
        /// </summary>
        private void datagrdview_stockbal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // If no cell is current, CurrentCell is null, and the exception is caught and
                // reported through Config.Error.
                if (dgv_service_info.CurrentCell.RowIndex >= 0)
                {
                    int row_no = dgv_service_info.CurrentCell.RowIndex;
                    string itemCode = dgv_service_info["srv_service_id", row_no].Value.ToString();
                    this.itemId = itemCode;
                    this.Close();
                }
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }
    }
}
