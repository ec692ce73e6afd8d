/*
 * Shows one item's purchased batches within a date range as a modal dialog and hands back the
 * batch the user picks. Show fills in dealer and item, loads the grid once, then blocks in
 * ShowDialog. Changing either date reloads through load_data, and a click or Enter on a row copies
 * that row's batch into batch_name and closes the form. On load, column headers and control texts
 * go through the language lookup and fonts are resized. Load and pick errors are reported through
 * Config.Error, while language errors are dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;

namespace lib_pr
{
    /// <summary>
    /// Pick-list of the purchase batches of one item, for the batch column of the purchase-return
    /// grid. Show returns the batch of the row picked with Enter or a click, or "" if the dialog
    /// closes without a pick. Purchase-side twin of lib_sales.frm_BachLis4Sales.
    /// </summary>
    public partial class frm_BachList : Form
    {
        public string dealer_id = "";
        public string item = "";
        /// <summary>
        /// Stays "" unless a row is picked, so that is what Show returns when the dialog is closed
        /// with Exit or Escape.
        /// </summary>
        public string batch_name = "";

        public frm_BachList()
        {
            InitializeComponent();
            // The range runs from midnight one year back to the current moment. The item is still
            // "" here, so these assignments do not load anything.
            dtp_fromdate.Value = DateTime.Now.Date.AddYears(-1);
            dtp_todate.Value = DateTime.Now;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form's AcceptButton is this off-screen button, so Enter outside the grid moves focus
        /// to the next control instead of closing the form.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control parent = ((Button)sender).Parent;
            parent.SelectNextControl(ActiveControl, true, true, true, true);
        }

        private void datagrdview_stockbal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click arrives with RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    // The cell is looked up by the column name "batch_", not by its bound property
                    // "Batch".
                    batch_name = GenConfig.Math.RetrunStingString(datagrdview_stockbal["batch_", e.RowIndex].Value);
                    Close();
                }
            }
            catch (Exception ex)
            {
                Config.Error(Text, ex.Message);
            }
        }

        private void datagrdview_stockbal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && datagrdview_stockbal.CurrentCell != null)
                {
                    e.Handled = true;
                    batch_name = GenConfig.Math.RetrunStingString(datagrdview_stockbal["batch_", datagrdview_stockbal.CurrentCell.RowIndex].Value);
                    Close();
                }
            }
            catch (Exception ex)
            {
                Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// The constructor sets the default range before any item is given, so nothing loads
        /// then.
        /// </summary>
        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            if (item != "") load_data();
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            if (item != "") load_data();
        }

        private void frm_BachList_Load(object sender, EventArgs e)
        {
            load_language();
        }

        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The form's own type name equals its Name, so this test keeps the form's font
                // unchanged while child controls get the configured size.
                if (((c.GetType().Name != "ListBox") && (c.GetType().Name != Name)) && ((c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker")))
                {
                    Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, translating each parent before its children.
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
            catch
            {
            }
        }

        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn column in datagrdview_stockbal.Columns)
                    {
                        // Each header is tried separately, so one failed lookup does not stop the
                        // other headers.
                        try
                        {
                            column.HeaderText = Load_language.getWord(column.HeaderText);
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

        /// <summary>
        /// Batches bought from the bill's dealer; a cash purchase (no dealer) lists the item's
        /// batches from every dealer.
        /// </summary>
        private void load_data()
        {
            try
            {
                // With DATEONLYSEARCH set to "0" the picker times are used as they are. Any other
                // value cuts both ends to midnight, so a "to" of 14:30 on a day becomes 00:00 of
                // that day.
                DateTime date1 = (Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date);
                DateTime date2 = (Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date);
                // Only the designer columns show, each bound through its DataPropertyName.
                datagrdview_stockbal.AutoGenerateColumns = false;
                if (dealer_id == "")
                {
                    datagrdview_stockbal.DataSource = MethordLib.AdvancedReport.OtherMethod.GetPurchaseBatch(Config.comp_id, date1, date2, item);
                }
                else
                {
                    datagrdview_stockbal.DataSource = MethordLib.AdvancedReport.OtherMethod.GetPurchaseBatchByDealer(Config.comp_id, date1, date2, dealer_id, item);
                }
            }
            catch (Exception ex)
            {
                Config.Error(Text, ex.Message);
            }
        }

        public static string Show(string dealer_id, string item_id)
        {
            using (frm_BachList d_bach_data = new frm_BachList())
            {
                d_bach_data.dealer_id = dealer_id;
                d_bach_data.item = item_id;
                // Loaded explicitly because setting item raises no ValueChanged.
                d_bach_data.load_data();
                d_bach_data.ShowDialog();
                return d_bach_data.batch_name;
            }
        }
    }
}
