/*
 * Collects serial numbers in a one-column grid and hands them back as one comma-separated string.
 * Show seeds a single empty row, runs the dialog modally and returns serial once it closes. While
 * the dialog is open, Enter on a filled row rebuilds serial and appends a fresh row, Enter on a
 * blank row closes the dialog, and Delete removes the current row. On load, the text of headers
 * and controls is passed through Load_language.getWord.
 */
using System;
using System.Drawing;

using System.Linq;

using System.Windows.Forms;
using GenConfig;

namespace lib_pr
{
    public partial class frm_Serial : Form
    {
      /// <summary>
      /// Rebuilt from the grid by rebuild_serial and stays empty until a filled row is committed
      /// with Enter; Show returns it.
      /// </summary>
      public   string serial = "";
        public frm_Serial()
        {
            InitializeComponent();
        }

        private void load_language()
        {
            try
            {
                try
                {


                    // Each header is translated in its own try, so a failed lookup leaves that
                    // header unchanged and the rest still run.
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
                // Depth-first, and each call has its own catch, so a failure in one branch does
                // not stop its siblings.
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

                // Comparing with this.Name excludes the form itself, whose type name matches its
                // designer Name; list boxes, text boxes and date pickers also keep their font.
                if (c.GetType().Name != "ListBox"
                    && c.GetType().Name != this.Name
                    && c.GetType().Name != "TextBox"
                    && c.GetType().Name != "DateTimePicker")
                {
                    var UFont = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));

                    c.Font = UFont;

                }

            }
            catch
            {
            }
        }

        private void frm_product_list_Load(object sender, EventArgs e)
        {
            load_language();
        }

        public static  string  Show()
        {
            using (frm_Serial frm_SEarch = new frm_Serial())
            {
                // Seeds one empty row so the first Enter or Delete has a current row; pressing
                // Enter on it untouched closes the dialog and returns an empty string.
                frm_SEarch.datagrdview_stockbal.Rows.Add();  
                frm_SEarch.ShowDialog();
                // Read before the using block disposes the form; it holds what the last rebuild
                // produced, or "" if nothing was committed.
                return frm_SEarch.serial;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // As the AcceptButton, a click or Enter moves focus from the active control to the
            // next tab stop on the form, wrapping at the end.
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void datagrdview_stockbal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A null or empty cell in the current row ends entry; the dialog closes and
                    // serial keeps its last committed value.
                    if (datagrdview_stockbal[0, datagrdview_stockbal.CurrentRow.Index].Value == null)
                    {
                        this.Close();
                    }
                    else if (datagrdview_stockbal[0, datagrdview_stockbal.CurrentRow.Index].Value.ToString() == "")
                    {
                        this.Close();
                    }
                    else
                    {
                        // The whole grid is recomposed rather than this row appended, so edits to
                        // earlier rows are picked up too.
                        rebuild_serial();
                        datagrdview_stockbal.Rows.Add();
                        // The new row is appended at the end, so this highlights it only when the
                        // current row was the last one.
                        datagrdview_stockbal.Rows[datagrdview_stockbal.CurrentRow.Index + 1].Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Delete)
                {

                    // After a delete, one row is always kept so that Enter still has a current row
                    // to read. If serials were already committed, the text is rebuilt from the
                    // remaining rows.
                    this.datagrdview_stockbal.Rows.RemoveAt(this.datagrdview_stockbal.CurrentRow.Index);
                    if (serial != "")
                    {
                        rebuild_serial();
                    }
                    if (this.datagrdview_stockbal.Rows.Count == 0)
                    {
                        this.datagrdview_stockbal.Rows.Add();
                    }
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }


        }

        /// <summary>
        /// Rebuilds the serial text from every row, so edited or deleted rows are reflected. Blank
        /// cells are skipped. For example, rows "A", "", "B" give "A,B".
        /// </summary>
        private void rebuild_serial()
        {
            serial = "";
            for (int i = 0; i < datagrdview_stockbal.Rows.Count; i++)
            {
                if ((datagrdview_stockbal[0, i].Value != null) && (datagrdview_stockbal[0, i].Value.ToString() != ""))
                {
                    if (serial == "")
                    {
                        serial = datagrdview_stockbal[0, i].Value.ToString();
                    }
                    else
                    {
                        serial = serial + "," + datagrdview_stockbal[0, i].Value.ToString();
                    }
                }
            }
        }

        private void frm_product_list_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        /// <summary>
        /// Strips every trailing copy of the last character, not just one: "12,," gives "12"; null
        /// or empty is returned unchanged.
        /// </summary>
        string RemoveLastChar(string p)
        {
            if (string.IsNullOrEmpty(p))
            {
                return p;
            }
            return p.TrimEnd(p[p.Length - 1]);
        }

        private void datagrdview_stockbal_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
