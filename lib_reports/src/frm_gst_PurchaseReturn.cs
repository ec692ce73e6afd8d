/*
 * Shows purchase returns for a date range as a tax register that can be searched, printed or
 * exported. On load, grid_style hides or shows columns according to Config.TAXSUMMERY,
 * load_language translates every caption, and DATEONLYSEARCH switches the pickers to date-only
 * display. Search and Print each fetch their own rows from SalesMethod.PurchaseReturnRegister with
 * the same date handling. Search fills the grid and adds a styled totals row. Print writes the
 * company, header and data tables as XML and sends a Crystal report to frm_print. Export writes
 * the grid as it currently stands, so its output depends on the last Search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MethordLib;
using System.IO;
using CrystalDecisions;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using Math = GenConfig.Math;
namespace lib_reports
{
    public partial class frm_gst_PurchaseReturn : System.Windows.Forms.Form
    {

        /// <summary>
        /// The Designer makes this off-screen button the form's AcceptButton, so pressing Enter
        /// anywhere on the form lands here and does nothing.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_gst_PurchaseReturn()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The Designer turns the minimize box off; it comes back only when multi-window mode
            // is "1".
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }
        private void load_language()
        {
            // Translation problems are swallowed so a missing word or a bad font size never stops
            // the form from loading.
            try
            {
                applayAll(this);

            }
            catch { }

        }
        /// <summary>
        /// Walks the control tree depth first, handling each control before its children, for
        /// example gb_date before its buttons and labels. Each recursive call has its own catch, so
        /// a failure in one subtree does not stop its siblings.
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
        private void lang_action(Control c)
        {
            try
            {
                // Date pickers are skipped because assigning Text to them would try to parse it as
                // a date. Every other control, including the form's title, is looked up in the
                // word list.
                if (c.GetType().Name != "DateTimePicker") c.Text = Load_language.getWord(c.Text);
                // The comparison with this.Name excludes the form itself, because its type name
                // equals its Name. List boxes, text boxes and date pickers also keep their fonts.
                // Grids do get the new font, but the header fonts set explicitly in grid_style
                // take precedence for headers.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new System.Drawing.Font("Microsoft Sans Serif", Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch { }
        }

        /// <summary>
        /// Column positions follow the Designer's AddRange order: 0 date, 1 invoice, 2 name, 3
        /// GSTIN, 4 taxable, 5 IGST, 6 CGST, 7 SGST, 8 VAT%, 9 VAT amount, 10 total, 11 cess, 12
        /// net. Reordering the Designer columns silently breaks the index-based changes below.
        /// </summary>
        private void grid_style()
        {
            dataGridView_purchase.EnableHeadersVisualStyles = false;
            dataGridView_purchase.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_purchase.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_purchase.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 9, FontStyle.Bold);

            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
            // Summary mode shows VAT% and VAT amount in place of the IGST, CGST, SGST, total and
            // cess columns. It also hides the one-column GST banner grid that sits over those
            // split columns.
            if (Config.TAXSUMMERY == "1")
            {
                dataGridView1.Visible = false;
                dataGridView_purchase.Columns[8].Visible = true;
                dataGridView_purchase.Columns[9].Visible = true;
                dataGridView_purchase.Columns[4].Width = 150;
                dataGridView_purchase.Columns[12].Width = 150;
                dataGridView_purchase.Columns[5].Visible = false;
                dataGridView_purchase.Columns[6].Visible = false;
                dataGridView_purchase.Columns[7].Visible = false;
                dataGridView_purchase.Columns[10].Visible = false;
                dataGridView_purchase.Columns[11].Visible = false;


                dataGridView_purchase.Dock = DockStyle.Bottom;
                dataGridView_purchase.Location = new Point(90, 94);
            }
        }
        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            // grid_style runs before load_language, so the header fonts are already fixed when the
            // control fonts are replaced.
            grid_style();
            load_language();

            // Only "1" switches the pickers to a date-only drop-down calendar. Search and Print,
            // however, drop the time for any value other than "0".
            if (Config.DATEONLYSEARCH == "1")
            {

                try
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch { }
            }

        }
        private void dataload()
        {
        }

        private void chk_reportbydate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void cmb_item_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // The Designer also makes this the CancelButton, so Escape closes the form the same
            // way.
            this.Close();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        private void gb_date_Enter(object sender, EventArgs e)
        {
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the catch, so it returns to normal whether the print
            // succeeds or fails.
            Cursor = Cursors.WaitCursor;
            try
            {
                string comid = Config.comp_id;

                // The print path truncates both dates to midnight and extends the end date to the
                // last millisecond of the closing day, the way the search does, so the printed
                // range matches the grid.
                DateTime date1 = Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                // When DATEONLYSEARCH is "0", both picker values keep their chosen time unchanged;
                // only the other setting takes the truncated, end-of-day path.
                DateTime date2 = Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
                // Names and values are paired by position, so the two arrays must keep the same
                // length and order.
                string[] types = { "type", "date1", "date2" };
                // Parts are not zero-padded: day 5, month 3, hour 9, minute 5 become 5-3-year 9:5,
                // and seconds are dropped.
                string[] values = { "PURCHASE RETURN TAX REGISTER", date1.Day + "-" + date1.Month + "-" + date1.Year + " " + date1.Hour + ":" + date1.Minute, date2.Day + "-" + date2.Month + "-" + date2.Year + " " + date2.Hour + ":" + date2.Minute };

                DataSet ds = new DataSet();

                DataTable company_mst = MethordLib
                                           .Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dt_header = GenConfig.Data_Table.CovertToDataTable(types, values);

                DataTable dt_sales = MethordLib.ReportMethod.SalesMethod.PurchaseReturnRegister(comid, date1, date2);
                ds.Tables.Add(company_mst);
                ds.Tables.Add(dt_header);
                ds.Tables.Add(dt_sales);
                
                // Each table is serialised with its schema. Stale MZ1 to MZ5 files under C:\temp
                // are removed first, and a delete that fails is ignored so the write still goes
                // ahead.
                StringWriter WriteStream = new System.IO.StringWriter();
                company_mst.WriteXml(WriteStream, System.Data.XmlWriteMode.WriteSchema, true);
                if (File.Exists(@"C:\temp\MZ1.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ1.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ3.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ3.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ4.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ4.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ5.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ5.xml");
                    }
                    catch { }
                }
                Config.write_File(WriteStream, "MZ1.xml");
                // A fresh writer for each table keeps each file's XML separate instead of
                // appending it to the previous table's.
                WriteStream = new System.IO.StringWriter();
                dt_header.WriteXml(WriteStream, System.Data.XmlWriteMode.WriteSchema, true);
                Config.write_File(WriteStream, "MZ2.xml");
               WriteStream = new System.IO.StringWriter();
               dt_sales.WriteXml(WriteStream, System.Data.XmlWriteMode.WriteSchema, true);
               Config.write_File(WriteStream, "MZ3.xml");



                ReportDocument rdoc = new ReportDocument();
                // The layout is chosen by the same TAXSUMMERY flag that grid_style uses, so the
                // printed columns match the on-screen set. The relative path resolves against the
                // process's working directory.
                if (Config.TAXSUMMERY == "1")
                {
                    rdoc.Load(@"V7\0\SalesTax_.rpt");
                }
                else
                {
                    rdoc.Load(@"V7\0\SalesTax.rpt");
                }
                rdoc.Refresh();

                frm_print.PrintNow(rdoc);
                rdoc.Dispose();

            }
            catch (Exception error)
            {
                // Any failure, from the data call to printing, is reported through Config.Error
                // under the form's caption.
                GenConfig.Config.Error(this.Text, error.Message);
            }
            Cursor = Cursors.Default;
        }
        private void button1_Click(object sender, EventArgs e)
        {


            // Existing rows are cleared first so a repeated search does not stack results. Because
            // AllowUserToAddRows is off, the row added for dt_sales row i is grid row i.
            dataGridView_purchase.Rows.Clear();
            string comid = Config.comp_id;

            DateTime date1 = Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
            DateTime date2 = Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);

            DataTable dt_sales = MethordLib.ReportMethod.SalesMethod.PurchaseReturnRegister(
                                                            comid,
                                                            date1, date2);


            // Sums are kept as decimal, so large registers do not drift by small amounts compared
            // with the per-row values shown.
            decimal _total_taxable = 0, _total_sgst = 0, _total_cgst = 0, cessamnt = 0, cessT = 0, _total_igst = 0, _total_net = 0, _total_taxf = 0;
            for (int i = 0; i < dt_sales.Rows.Count; i++)
            {
                dataGridView_purchase.Rows.Add();
                // The stored date is parsed and shown as day/month/year without its time.
                dataGridView_purchase["col_date", i].Value = DateTime.Parse(dt_sales.Rows[i]["date"].ToString()).ToString("dd/MM/yyyy");
                dataGridView_purchase["col_inv", i].Value = dt_sales.Rows[i]["INV"].ToString();
                // Name and phone are joined with two spaces into one cell.
                dataGridView_purchase["col_name", i].Value = dt_sales.Rows[i]["Name"].ToString() + "  " + dt_sales.Rows[i]["Phone"].ToString();
                dataGridView_purchase["col_tin", i].Value = dt_sales.Rows[i]["TIN"].ToString();
                dataGridView_purchase["col_tax", i].Value = dt_sales.Rows[i]["Taxable"].ToString();
                // Cells keep the raw text from the table, while the totals add up the decimal
                // values of the same fields.
                _total_taxable += Math.RetrunDecimal(dt_sales.Rows[i]["Taxable"]);
                dataGridView_purchase["col_igst", i].Value = dt_sales.Rows[i]["igst_"].ToString();
                _total_igst += Math.RetrunDecimal(dt_sales.Rows[i]["igst_"]);
                dataGridView_purchase["col_cgst", i].Value = dt_sales.Rows[i]["cgst_"].ToString();
                _total_cgst += Math.RetrunDecimal(dt_sales.Rows[i]["cgst_"]);
                dataGridView_purchase["col_sgst", i].Value = dt_sales.Rows[i]["sgst_"].ToString();
                _total_sgst += Math.RetrunDecimal(dt_sales.Rows[i]["sgst_"]);
                dataGridView_purchase["col_tot", i].Value = dt_sales.Rows[i]["Total"].ToString();
                _total_net += Math.RetrunDecimal(dt_sales.Rows[i]["Total"]);
                dataGridView_purchase["cell_cess", i].Value = dt_sales.Rows[i]["Cess_Amount"].ToString();
                cessT += Math.RetrunDecimal(dt_sales.Rows[i]["Cess_Amount"].ToString());
                dataGridView_purchase["cell_cessnet", i].Value = dt_sales.Rows[i]["netamount_"].ToString();
                cessamnt += Math.RetrunDecimal(dt_sales.Rows[i]["netamount_"].ToString());
                // VAT% and VAT amount are filled even when hidden, so switching TAXSUMMERY needs
                // no change here. VAT% is not totalled, because a sum of rates would mean nothing.
                dataGridView_purchase["cell_Taxper", i].Value = dt_sales.Rows[i]["TAXPERTOTAL"].ToString();
                dataGridView_purchase["cell_taxamnt", i].Value = dt_sales.Rows[i]["TAX_TOTAL"].ToString();
                _total_taxf += Math.RetrunDecimal(dt_sales.Rows[i]["TAX_TOTAL"].ToString());
            }

            // The totals row is appended last, so Rows.Count - 1 addresses it. Its date, invoice
            // and name cells stay empty, and its label goes in the GSTIN column.
            dataGridView_purchase.Rows.Add();
            dataGridView_purchase["col_tin", dataGridView_purchase.Rows.Count - 1].Value = "TOTAL";
            dataGridView_purchase["col_tax", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(_total_taxable);
            dataGridView_purchase["col_igst", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(_total_igst);
            dataGridView_purchase["col_cgst", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(_total_cgst);
            dataGridView_purchase["col_sgst", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(_total_sgst);
            dataGridView_purchase["col_tot", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(_total_net);
            dataGridView_purchase["cell_cess", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(cessT);
            dataGridView_purchase["cell_cessnet", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(cessamnt);
            dataGridView_purchase["cell_taxamnt", dataGridView_purchase.Rows.Count - 1].Value = Math.Ruppes(_total_taxf);
            DataGridViewCellStyle cc = new DataGridViewCellStyle();
            cc.BackColor = Color.Aquamarine;
            cc.ForeColor = Color.Blue;
            cc.Font = new System.Drawing.Font("tahoma", 10, FontStyle.Bold);
            cc.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The highlight is applied by finding "TOTAL" in the GSTIN column, so a data row whose
            // GSTIN text is exactly that would be highlighted too.
            for (int i = 0; i < dataGridView_purchase.Rows.Count; i++)
            {
                if (Math.RetrunStingString(dataGridView_purchase["col_tin", i].Value) == "TOTAL")
                {
                    dataGridView_purchase.Rows[i].DefaultCellStyle = cc;
                }
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // With the custom calendar enabled, a click on a picker opens frmCalender and stores
            // its result. This happens only while the picker is enabled.
            if (Config.DATEPICKER == "1" && dtp_fromdate.Enabled)
            {
                this.dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (Config.DATEPICKER == "1" && dtp_todate.Enabled)
            {
                this.dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dataGridView_purchase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Selecting every cell with header text included and taking the clipboard's CSV form
        /// writes exactly what the grid shows, including the totals row. Any failure is reported.
        /// </summary>
        private void PurchaseReturnTaxRegister(string filename)
        {
            try
            {

                // Headers are included and every cell is selected, because GetClipboardContent
                // covers only the selected cells. The DataObject is read directly, so the system
                // clipboard is never touched. The selection is cleared again after a successful
                // write.
                this.dataGridView_purchase.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                this.dataGridView_purchase.SelectAll();

                System.Windows.Forms.DataObject A = this.dataGridView_purchase.GetClipboardContent();
                System.IO.File.WriteAllText(filename, A.GetText(System.Windows.Forms.TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_purchase.ClearSelection();

            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The file name is built from the pickers' display text with colons swapped for
                // dots, because colons are not allowed in Windows file names. If the dialog is
                // cancelled, nothing is written.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A picker showing 10:30:00 contributes 10.30.00 to the name. An existing file
                    // at that path is overwritten by WriteAllText.
                    PurchaseReturnTaxRegister(folderBrowserDialog1.SelectedPath + "\\PurchaseReturnTaxRegisterReport " + dtp_fromdate.Text.Replace(":", ".") + " To " + dtp_todate.Text.Replace(":", ".") + ".csv");
                }

            }
            catch (Exception error)
            {
                GenConfig.Config.Error(this.Text, error.Message);
            }
            // The cursor is reset outside the try, so it returns to normal on success, on cancel
            // and on error.
            this.Cursor = Cursors.Default;
        }
    }
}
