/*
 * Shows a modal numeric keypad whose buttons are laid out at run time in a 3-column, 5-row grid.
 * show sets the caption and the starting value, selects all of it, and returns the box's text only
 * when OK closed the dialog. The key handlers edit the text box at its caret, the same way the
 * full keyboard does. The text is returned exactly as typed, with no parsing here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>On-screen numeric keypad: edits a number and returns it as text.</summary>
    public partial class frmKeyboardNewmeric : Form
    {
        /// <summary>
        /// The keys are listed in phone-pad order and fill rows 0 to 3 left to right, three at a
        /// time.
        /// </summary>
        private static readonly string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "-" };

        public frmKeyboardNewmeric()
        {
            InitializeComponent();
            tbl_keys.ColumnCount = 3;
            tbl_keys.RowCount = 5;
            for (int c = 0; c < 3; c++)
                tbl_keys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            for (int r = 0; r < 5; r++)
                tbl_keys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            // The position comes from the index: i = 10 (".") gives column 10 % 3 = 1 and row 10 /
            // 3 = 3.
            for (int i = 0; i < keys.Length; i++)
                tbl_keys.Controls.Add(Key(keys[i], key_Click), i % 3, i / 3);
            Button back = Key("Back", back_Click);
            tbl_keys.Controls.Add(back, 0, 4);
            Button clear = Key("Clear", clear_Click);
            tbl_keys.Controls.Add(clear, 1, 4);
            // Clear spans columns 1 and 2 of the last row, beside Back in column 0.
            tbl_keys.SetColumnSpan(clear, 2);
        }

        private static Button Key(string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Dock = DockStyle.Fill;
            b.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            b.TabStop = false;
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            return b;
        }

        /// <summary>Opens the keypad on the current value; caption names what is entered.
        /// Returns the entered text, or the current value when cancelled.</summary>
        public static string show(string currentValue, string caption)
        {
            using (frmKeyboardNewmeric frm = new frmKeyboardNewmeric())
            {
                frm.lbl_caption.Text = caption;
                frm.txt_value.Text = currentValue;
                // Because the whole value is selected, the first key press replaces it rather than
                // appending.
                frm.txt_value.SelectAll();
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.txt_value.Text;
                return currentValue;
            }
        }

        private void key_Click(object sender, EventArgs e)
        {
            string s = ((Button)sender).Text;
            int at = txt_value.SelectionStart;
            // Replaces any selection with the key's text and then puts the caret back after it,
            // since setting Text resets the caret.
            txt_value.Text = txt_value.Text.Remove(at, txt_value.SelectionLength).Insert(at, s);
            txt_value.SelectionStart = at + s.Length;
            txt_value.Focus();
        }

        private void back_Click(object sender, EventArgs e)
        {
            int at = txt_value.SelectionStart;
            if (txt_value.SelectionLength > 0)
                txt_value.Text = txt_value.Text.Remove(at, txt_value.SelectionLength);
            else if (at > 0)
            {
                // With no selection, this removes the character before the caret; at position 0 it
                // does nothing.
                txt_value.Text = txt_value.Text.Remove(at - 1, 1);
                at--;
            }
            txt_value.SelectionStart = at;
            txt_value.Focus();
        }

        private void clear_Click(object sender, EventArgs e)
        {
            txt_value.Text = "";
            txt_value.Focus();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
