/*
 * Shows a modal on-screen keyboard whose keys are built at run time. The constructor fills a grid
 * with one button per character of the rows, plus a bottom row of Caps, Space, Back and Clear, and
 * wires each button to a handler that edits the text box at its caret. show seeds the box, runs
 * the dialog and returns the edited text only when OK closed it. Apart from the text box, the only
 * state the handlers share is the upper flag, which Caps toggles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>On-screen keyboard: edits a text and returns it.</summary>
    public partial class frmKeyboard : Form
    {
        /// <summary>
        /// Each row has exactly 11 characters to match the grid's 11 columns; a longer row would
        /// place keys past the last column.
        /// </summary>
        private static readonly string[] rows =
        {
            "1234567890-",
            "QWERTYUIOP/",
            "ASDFGHJKL,.",
            "ZXCVBNM@#&*",
        };
        /// <summary>
        /// When true, typed letters keep the upper case of the key labels; when false, they are
        /// lowercased. The labels themselves never change.
        /// </summary>
        private bool upper = true;

        public frmKeyboard()
        {
            InitializeComponent();
            tbl_keys.ColumnCount = 11;
            // The extra row holds Caps, Space, Back and Clear.
            tbl_keys.RowCount = rows.Length + 1;
            for (int c = 0; c < tbl_keys.ColumnCount; c++)
                tbl_keys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / tbl_keys.ColumnCount));
            for (int r = 0; r < tbl_keys.RowCount; r++)
                tbl_keys.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / tbl_keys.RowCount));
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    tbl_keys.Controls.Add(Key(rows[r][c].ToString(), key_Click), c, r);
            // The four bottom keys span 2 + 5 + 2 + 2 = 11 columns, starting at columns 0, 2, 7
            // and 9, so together they fill the row.
            Button caps = Key("Caps", caps_Click);
            tbl_keys.Controls.Add(caps, 0, rows.Length);
            tbl_keys.SetColumnSpan(caps, 2);
            Button space = Key("Space", space_Click);
            tbl_keys.Controls.Add(space, 2, rows.Length);
            tbl_keys.SetColumnSpan(space, 5);
            Button back = Key("Back", back_Click);
            tbl_keys.Controls.Add(back, 7, rows.Length);
            tbl_keys.SetColumnSpan(back, 2);
            Button clear = Key("Clear", clear_Click);
            tbl_keys.Controls.Add(clear, 9, rows.Length);
            tbl_keys.SetColumnSpan(clear, 2);
        }

        private static Button Key(string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Dock = DockStyle.Fill;
            b.Font = new Font("Microsoft Sans Serif", 12F);
            // With TabStop off, the text box stays the tab target, and each handler refocuses it
            // after editing.
            b.TabStop = false;
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            return b;
        }

        /// <summary>Opens the keyboard on the current text; returns the edited text, or the
        /// current text when cancelled.</summary>
        public static string show(string currentText)
        {
            using (frmKeyboard frm = new frmKeyboard())
            {
                frm.txt_text.Text = currentText;
                // Puts the caret at the end so typed keys append to the existing text.
                frm.txt_text.SelectionStart = frm.txt_text.TextLength;
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.txt_text.Text;
                return currentText;
            }
        }

        private void Type(string s)
        {
            int at = txt_text.SelectionStart;
            // Replaces the selection, or inserts at the caret when nothing is selected. Setting
            // Text resets the caret, so the next line restores it: for "ABC" with "B" selected,
            // typing "X" gives "AXC" with the caret at 2.
            txt_text.Text = txt_text.Text.Remove(at, txt_text.SelectionLength).Insert(at, s);
            txt_text.SelectionStart = at + s.Length;
            txt_text.Focus();
        }

        private void key_Click(object sender, EventArgs e)
        {
            string s = ((Button)sender).Text;
            // ToLowerInvariant leaves digits and symbols unchanged.
            Type(upper ? s : s.ToLowerInvariant());
        }

        private void caps_Click(object sender, EventArgs e)
        {
            upper = !upper;
        }

        private void space_Click(object sender, EventArgs e)
        {
            Type(" ");
        }

        private void back_Click(object sender, EventArgs e)
        {
            int at = txt_text.SelectionStart;
            if (txt_text.SelectionLength > 0)
                txt_text.Text = txt_text.Text.Remove(at, txt_text.SelectionLength);
            else if (at > 0)
            {
                // With no selection, this deletes the character before the caret; at position 0
                // nothing is removed.
                txt_text.Text = txt_text.Text.Remove(at - 1, 1);
                at--;
            }
            txt_text.SelectionStart = at;
            txt_text.Focus();
        }

        private void clear_Click(object sender, EventArgs e)
        {
            txt_text.Text = "";
            txt_text.Focus();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog so that show returns the edited text.
            DialogResult = DialogResult.OK;
        }
    }
}
