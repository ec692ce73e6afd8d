/*
 * Shows a modal list of items and hands back the id of the one the user picks. Each static show
 * method builds the form, fills the grid from one of three lookups or seeds the search box, shows
 * the form, and reads itemId after it closes; the using block then disposes the form. The search
 * box drives load_item through TextChanged. While the box is disabled, the grid's KeyDown appends
 * typed keys to it, so each keystroke can re-query. The handlers pick a row by storing the hidden
 * col_item_id value in itemId and closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;

namespace lib_pr
{
    /// <summary>
    /// Modal product picker of the bill grids. Each static show method returns the item_id of the
    /// row picked with Enter or a click, or "0" when the dialog closes without a pick.
    /// </summary>
    public partial class frm_product_list2 : Form
    {
        /// <summary>
        /// Stays "0" unless a row is picked, so callers can tell a cancel from a pick.
        /// </summary>
        public string itemId = "0";
        /// <summary>
        /// Minimum typed length before a search runs, from Config.Search.
        /// </summary>
        public int length_ = 4;

        public frm_product_list2()
        {
            InitializeComponent();
            // The 4 above is replaced here by whatever GenConfig.Math.RetrunInt makes of
            // Config.Search.
            length_ = GenConfig.Math.RetrunInt(Config.Search);
        }

        /// <summary>
        /// Header texts are translated first, each in its own try so one failing word does not stop
        /// the rest, and then the whole control tree is translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn c in datagrdview_stockbal.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                applayAll(this);
            }
            catch
            {
            }
        }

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
            catch
            {
            }
        }

        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The font is set on every control except list boxes, text boxes, date pickers and
                // the form itself, whose type name equals its Name "frm_product_list2". Each of
                // these controls gets a new Font sized from Config.TEXTFONTSIZE.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }

        private void frm_product_list_Load(object sender, EventArgs e)
        {
            // Load runs inside ShowDialog, so the show method has already filled the grid or
            // seeded textBox1 by the time it runs.
            load_language();
            // With "1" the box is typed into directly; otherwise the grid's key handlers build its
            // text from keystrokes.
            if (Config.DISABLEREADONLY == "1")
            {
                textBox1.ReadOnly = false;
                textBox1.Enabled = true;
                textBox1.Select();
                // The caret goes after any character seeded by showNow(char), so further typing
                // appends to it.
                textBox1.SelectionStart = textBox1.Text.Length;
            }
            else
            {
                textBox1.ReadOnly = true;
                textBox1.Enabled = false;
                // The disabled box takes no keys, so focus starts on the grid, whose KeyDown
                // builds the search text.
                datagrdview_stockbal.Select();
            }
        }

        private void load_item()
        {
            try
            {
                // Shorter text leaves the grid as it was. With length_ 4, typing "BRE" runs no
                // query and "BREA" does.
                if (textBox1.Text.Length >= length_)
                {
                    // Turning off generated columns keeps only the designer columns, which are
                    // filled by their DataPropertyName from the returned table.
                    datagrdview_stockbal.AutoGenerateColumns = false;
                    datagrdview_stockbal.DataSource = MethordLib.Method.ItemsMethod.SelectByIndex(Config.comp_id, textBox1.Text);
                }
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }

        private void load_itemByBarcode(string barcode)
        {
            try
            {
                datagrdview_stockbal.AutoGenerateColumns = false;
                datagrdview_stockbal.DataSource = MethordLib.Method.PurchaseDataMethod.Barcode(barcode, Config.comp_id);
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }

        private void load_itemByBarcodeList(string barcode)
        {
            try
            {
                datagrdview_stockbal.AutoGenerateColumns = false;
                datagrdview_stockbal.DataSource = MethordLib.Method.PurchaseDataMethod.BarcodeList(barcode, Config.comp_id);
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }

        /// <summary>
        /// Callers pass (char)KeyCode, so the numpad keys 1 to 9 arrive as the letters a to i and
        /// numpad 0 as the backtick; they are turned back into digits.
        /// </summary>
        public static string showNow(char c)
        {
            // For example, numpad 3 is KeyCode 99 and arrives as 'c'; '1' plus ('c' - 'a') = '1' +
            // 2 gives '3'.
            if (c == '`') c = '0';
            else if (c >= 'a' && c <= 'i') c = (char)('1' + (c - 'a'));
            using (frm_product_list2 frm = new frm_product_list2())
            {
                // Setting the text raises TextChanged, so load_item runs here, before the dialog
                // shows, and queries only if one character already meets length_.
                frm.textBox1.Text = c.ToString();
                frm.ShowDialog();
                return frm.itemId;
            }
        }

        /// <summary>
        /// Browses the item list from an empty search.
        /// </summary>
        public static string showNow()
        {
            using (frm_product_list2 frm = new frm_product_list2())
            {
                // With the box still empty, this queries only when length_ is zero or less;
                // otherwise the grid opens empty until enough is typed.
                frm.load_item();
                frm.ShowDialog();
                return frm.itemId;
            }
        }

        /// <summary>
        /// Lists the items whose own barcode is the scanned one.
        /// </summary>
        public static string showNow(string barcode)
        {
            using (frm_product_list2 frm = new frm_product_list2())
            {
                // Barcode lookups ignore length_ and fill the grid at once.
                frm.load_itemByBarcode(barcode);
                frm.ShowDialog();
                return frm.itemId;
            }
        }

        /// <summary>
        /// Lists the items that share the scanned barcode through their barcode list.
        /// </summary>
        public static string showNowList(string barcode)
        {
            using (frm_product_list2 frm = new frm_product_list2())
            {
                frm.load_itemByBarcodeList(barcode);
                frm.ShowDialog();
                return frm.itemId;
            }
        }

        private void select_row()
        {
            // With an empty grid there is no current cell, so Enter does nothing and the dialog
            // stays open.
            if (datagrdview_stockbal.CurrentCell != null)
            {
                int row_no = datagrdview_stockbal.CurrentCell.RowIndex;
                // The id comes from the hidden first column, which is bound to item_id.
                this.itemId = datagrdview_stockbal["col_item_id", row_no].Value.ToString();
                this.Close();
            }
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            load_item();
        }

        string RemoveLastChar(string p)
        {
            // Null or empty text comes back unchanged, so Backspace on an empty search changes
            // nothing.
            if (String.IsNullOrEmpty(p))
                return p;
            return p.Substring(0, p.Length - 1);
        }

        /// <summary>
        /// Enter picks the current row; other keys build the search text while the box is
        /// disabled.
        /// </summary>
        private void datagrdview_stockbal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is checked first, so it picks a row whether or not the box is enabled.
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    select_row();
                }
                else if (!textBox1.Enabled)
                {
                    // Keys are collected here only while the box is disabled; when it is enabled,
                    // the user types into it directly. Numpad keys are mapped by offset, so
                    // NumPad7 minus NumPad0 is 7 and is appended as "7".
                    if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                    {
                        textBox1.Text += ((int)(e.KeyCode - Keys.NumPad0)).ToString();
                    }
                    else if ((e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || e.KeyCode == Keys.Space)
                    {
                        // Casting a KeyCode to char gives the upper-case letter, the digit or a
                        // space, so typed letters always arrive in capitals.
                        textBox1.Text += ((char)e.KeyCode).ToString();
                    }
                    else if (e.KeyCode == Keys.Back)
                    {
                        // Each change to Text raises TextChanged, and a new query runs once the
                        // text is long enough.
                        textBox1.Text = RemoveLastChar(textBox1.Text);
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        // Delete searches whatever the typed length.
                        datagrdview_stockbal.AutoGenerateColumns = false;
                        datagrdview_stockbal.DataSource = MethordLib.Method.ItemsMethod.SelectByIndex(Config.comp_id, textBox1.Text);
                    }
                }
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // This handler gets keys only while the box is enabled, which happens when
                // Config.DISABLEREADONLY is "1".
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    select_row();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves focus to the grid, so the arrow keys move through rows and Enter
                    // is caught by the grid's handler.
                    datagrdview_stockbal.Select();
                }
            }
            catch (Exception es)
            {
                Config.Error(this.Text, es.Message);
            }
        }

        private void datagrdview_stockbal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have RowIndex -1 and are ignored; a click on any data cell picks
                // that row at once.
                if (e.RowIndex >= 0)
                {
                    this.itemId = datagrdview_stockbal["col_item_id", e.RowIndex].Value.ToString();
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
