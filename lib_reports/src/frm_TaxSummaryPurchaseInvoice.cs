/*
 * Lets the user pick a date range and view, print or export a per-invoice purchase tax summary.
 * Search and Print each call ReportMethod.SalesMethod.SalesRegisterTaxSummeryInvoicePurchase on
 * their own: Search fills the grid and appends a totals row, while Print writes the company,
 * heading and summary tables to XML files and then sends a Crystal report to frm_print. Export
 * copies whatever the grid currently holds, so it has data only after a Search. Config flags shape
 * every path: DATEONLYSEARCH switches the pickers to whole days, TAXSUMMERY swaps GST columns and
 * report for VAT ones, and DATEPICKER replaces picker clicks with a calendar popup.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using CrystalDecisions.Windows.Forms;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib;
using Method = MethordLib.Method;
using ReportMethod = MethordLib.ReportMethod;

namespace lib_reports
{
    public partial class frm_TaxSummaryPurchaseInvoice : Form
    {
        public frm_TaxSummaryPurchaseInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// grid_style runs before load_language. lang_action later sets each control's Font, but
        /// the header font set here lives in ColumnHeadersDefaultCellStyle and stays in force.
        /// </summary>
        private void frm_TaxSummaryPurchaseInvoice_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            #region search date only
            // Only the value "1" switches the pickers to date-only display with a drop-down
            // calendar. Any other value keeps the designer's HH:mm:ss up-down format.
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch
                {
                }
            }

            #endregion 
        }

        /// <summary>
        /// The column indices below follow the AddRange order in InitializeComponent: 5–11 are the
        /// IGST/CGST/SGST percent and amount columns plus total, 12–13 the VAT percent and amount,
        /// 15 cess and 16 net amount. Reordering the designer columns changes which columns these
        /// lines hide or resize.
        /// </summary>
        private void grid_style()
        {
            this.dataGridView_taxinvoice.EnableHeadersVisualStyles = false;
            this.dataGridView_taxinvoice.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this.dataGridView_taxinvoice.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            this.dataGridView_taxinvoice.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 10, FontStyle.Bold);

            // In VAT mode the hidden VAT columns are shown and the GST and cess columns hidden,
            // while net amount (16) stays visible.
            if (Config.TAXSUMMERY == "1")
            {
                this.dataGridView_taxinvoice.Columns[12].Visible = true;
                this.dataGridView_taxinvoice.Columns[13].Visible = true;
                this.dataGridView_taxinvoice.Columns[5].Visible = false;
                this.dataGridView_taxinvoice.Columns[6].Visible = false;
                this.dataGridView_taxinvoice.Columns[7].Visible = false;
                this.dataGridView_taxinvoice.Columns[8].Visible = false;
                this.dataGridView_taxinvoice.Columns[9].Visible = false;
                this.dataGridView_taxinvoice.Columns[10].Visible = false;
                this.dataGridView_taxinvoice.Columns[11].Visible = false;
                this.dataGridView_taxinvoice.Columns[15].Visible = false;


                this.dataGridView_taxinvoice.Columns[0].Width = 160;
                this.dataGridView_taxinvoice.Columns[2].Width = 100;
                this.dataGridView_taxinvoice.Columns[3].Width = 100;
                this.dataGridView_taxinvoice.Columns[4].Width = 120;
                this.dataGridView_taxinvoice.Columns[16].Width = 120;
                this.dataGridView_taxinvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.dataGridView_taxinvoice.Location = new System.Drawing.Point(90, 94);
            }
        }

        /// <summary>
        /// The button is invisible and has no tab stop. Its click moves focus forward from the
        /// active control among tab-stop controls inside its parent group box, including nested
        /// ones, wrapping past the last.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control cntrl = ((Button)sender).Parent;
            cntrl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        #region language load

        /// <summary>
        /// Starts the translation and font pass at the form itself, so the form's caption is
        /// translated too.
        /// </summary>
        private void load_language()
        {
            try
            {
                applayAll(this);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Applies lang_action to a control and then recurses depth-first into its children. Grid
        /// column headers are not child controls, so this walk never translates them. An exception
        /// at one level ends the loop over that control's remaining children, but its siblings
        /// higher up are still processed.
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
                //Nothing
            }
        }

        /// <summary>
        /// Language action is method called if any control is use or active at this time  change accordingly word name given in database sql table
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {

                // The current Text is used as the lookup key for the translated word.
                // DateTimePickers are skipped because their Text is the formatted date.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The form's type name equals its Name, so this check keeps the form itself out of
                // the font change. ListBoxes, TextBoxes and DateTimePickers also keep their fonts.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")// (control is fonted or not)
                {
                    // Font size comes from the TEXTFONTSIZE setting converted with RetrunFloat.
                    // Grid rows have no font in their designer style, so they inherit this font.
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }
        #endregion


        private void dataload()
        {
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string compid = Config.comp_id;
                DateTime fromdate;
                // With DATEONLYSEARCH "0" the exact picker values are used. Any other value
                // truncates to whole days, even though Load changes the picker format only for
                // "1".
                if (Config.DATEONLYSEARCH == "0") { fromdate = dtp_fromdate.Value; }
                else
                {
                    DateTime d = dtp_fromdate.Value;
                    fromdate = d.Date;
                }
                DateTime todate;
                if (Config.DATEONLYSEARCH == "0") { todate = dtp_todate.Value; }
                else
                {   DateTime d = dtp_todate.Value;
                    DateTime d_1 = d.Date;
                    // 86,400,000 ms is one day, so subtracting 1 ms gives 23:59:59.999 on the
                    // chosen day. Picking the same day in both pickers therefore covers that whole
                    // day.
                    todate = d_1.AddMilliseconds(86400000 - 1);
                }


                // The names type, date1 and date2 are paired by index with the heading and the two
                // range strings, and passed to Data_Table.CovertToDataTable.
                string[] type = new string[3];
                type[0] = "type";
                type[1] = "date1";
                type[2] = "date2";
                string[] tstype = type;
                string[] tsdata = new string[3];
                tsdata[0] = "PURCHASE TAX SUMMARY ";
                // Date parts are joined without zero padding, so minute 5 prints as "5", not "05".
                // In date-only mode the to-date shows 23:59.
                tsdata[1] = fromdate.Day + "-" + fromdate.Month + "-" + fromdate.Year + " " + fromdate.Hour + ":" + fromdate.Minute;
                tsdata[2] = todate.Day + "-" + todate.Month + "-" + todate.Year + " " + todate.Hour + ":" + todate.Minute;

                string[] tsdatas = tsdata;
                DataSet ds = new DataSet();
                DataTable dt = Method.CompanyMethod.company_by_companyid(Config.comp_id);
                DataTable dt_1 = Data_Table.CovertToDataTable(tstype, tsdatas);
                DataTable dt_2 = ReportMethod.SalesMethod.SalesRegisterTaxSummeryInvoicePurchase(compid, fromdate, todate);
                ds.Tables.Add(dt);
                ds.Tables.Add(dt_1);
                ds.Tables.Add(dt_2);

                StringWriter strwriter = new StringWriter();
                dt.WriteXml(strwriter, XmlWriteMode.WriteSchema, true);
                // Leftover MZ1–MZ5 files are removed before new ones are written. Delete failures
                // are ignored so a locked file does not stop printing.
                if (File.Exists(@"C:\temp\MZ1.xml")) { try { File.Delete(@"C:\temp\MZ1.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ2.xml")) { try { File.Delete(@"C:\temp\MZ2.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ2.xml")) { try { File.Delete(@"C:\temp\MZ2.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ3.xml")) { try { File.Delete(@"C:\temp\MZ3.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ4.xml")) { try { File.Delete(@"C:\temp\MZ4.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ5.xml")) { try { File.Delete(@"C:\temp\MZ5.xml"); } catch { } }
                // Each table is serialized together with its schema, and a fresh StringWriter is
                // used for each one so every file holds a single table.
                Config.write_File(strwriter, "MZ1.xml");
                //---------------------------------------------------------------------
                strwriter = new StringWriter();
                dt_1.WriteXml(strwriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(strwriter, "MZ2.xml");
                //-----------------------------------------------------------------
                strwriter = new StringWriter();
                dt_2.WriteXml(strwriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(strwriter, "MZ3.xml");
                ReportDocument rdoc = new ReportDocument();

                // TAXSUMMERY "1" picks the VAT report layout, matching the VAT columns grid_style
                // shows in that mode.
                if (GenConfig.Config.TAXSUMMERY == "1")
                {
                    rdoc.Load(@"V7\0\TaxInvoicePurchaseSummary_vat.rpt");
                }
                else
                {
                    rdoc.Load(@"V7\0\TaxInvoicePurchaseSummary.rpt");
                }

                rdoc.Refresh();

                frm_print.PrintNow(rdoc);
                rdoc.Dispose();
            }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
            // This line sits after the catch, so the cursor is restored whether or not printing
            // failed.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Search uses the same date rules as Print, so both query the same range for the same
        /// picker values.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string compid = Config.comp_id;
            DateTime fromdate;
            if (Config.DATEONLYSEARCH == "0") { fromdate = dtp_fromdate.Value; }
            else
            {
                DateTime d = dtp_fromdate.Value;
                fromdate = d.Date;
            }
            DateTime todate;
            if (Config.DATEONLYSEARCH == "0") { todate = dtp_todate.Value; }
            else
            {
                DateTime d = dtp_todate.Value;
                DateTime d_1 = d.Date;
                todate = d_1.AddMilliseconds(86400000 - 1);
            }
            // The grid is not data-bound. Cells are filled by column name from the result's own
            // field names, for example Name, TIN, INVNO and Cess_Amount, not from the designer's
            // DataPropertyName values.
            DataTable dt_2 = ReportMethod.SalesMethod.SalesRegisterTaxSummeryInvoicePurchase(compid, fromdate, todate);

            // Running totals are summed in decimal, so large ranges keep exact paise totals.
            decimal tamount = 0;
            decimal igst_ = 0;
            decimal cgst_ = 0;
            decimal sgst_ = 0;
            decimal total = 0;

            decimal cess_amount = 0;
            decimal netamount = 0;
            decimal tax = 0;

            // Clearing first means a repeated Search replaces the previous rows and totals row
            // instead of appending to them.
            dataGridView_taxinvoice.Rows.Clear();

            for (int i = 0; i < dt_2.Rows.Count; i++)
            {
                dataGridView_taxinvoice.Rows.Add();
                dataGridView_taxinvoice["col_name", i].Value = dt_2.Rows[i]["Name"].ToString();
                // The date field is parsed from its string form with the current culture and shown
                // as dd/MM/yyyy.
                dataGridView_taxinvoice["col_date", i].Value = DateTime.Parse(dt_2.Rows[i]["date"].ToString()).ToString("dd/MM/yyyy");
                dataGridView_taxinvoice["col_gstin", i].Value = dt_2.Rows[i]["TIN"].ToString();
                dataGridView_taxinvoice["col_invno", i].Value = dt_2.Rows[i]["INVNO"].ToString();
                dataGridView_taxinvoice["col_tamount", i].Value = dt_2.Rows[i]["Taxable"].ToString();
                tamount = tamount + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["Taxable"]);

                dataGridView_taxinvoice["col_isgtper", i].Value = dt_2.Rows[i]["igst"].ToString();
                dataGridView_taxinvoice["col_igst", i].Value = dt_2.Rows[i]["igst_"].ToString();
                igst_ = igst_ + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["igst_"]);

                dataGridView_taxinvoice["col_cgstper", i].Value = dt_2.Rows[i]["cgst"].ToString();
                dataGridView_taxinvoice["col_cgst", i].Value = dt_2.Rows[i]["cgst_"].ToString();
                cgst_ = cgst_ + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["cgst_"]);

                dataGridView_taxinvoice["col_sgstper", i].Value = dt_2.Rows[i]["sgst"].ToString();
                dataGridView_taxinvoice["col_sgst", i].Value = dt_2.Rows[i]["sgst_"].ToString();
                sgst_ = sgst_ + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["sgst_"]);

                dataGridView_taxinvoice["col_total", i].Value = dt_2.Rows[i]["total"].ToString();
                total = total + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["total"]);

                dataGridView_taxinvoice["cell_cess", i].Value = dt_2.Rows[i]["Cess_Amount"].ToString();
                cess_amount = cess_amount + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["Cess_Amount"].ToString());

                dataGridView_taxinvoice["cell_cessnet", i].Value = dt_2.Rows[i]["netamount_"].ToString();
                netamount = netamount + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["netamount_"].ToString());


                // The VAT columns are filled even when they are hidden, so switching TAXSUMMERY
                // needs no change to this loop.
                dataGridView_taxinvoice["cell_Taxper", i].Value = dt_2.Rows[i]["TAX"].ToString();
                dataGridView_taxinvoice["cell_taxamnt", i].Value = dt_2.Rows[i]["TAX_"].ToString();
                tax = tax + GenConfig.Math.RetrunDecimal(dt_2.Rows[i]["TAX_"].ToString());

            }
            // The totals row is appended even when the query returns no rows, and then shows zero
            // totals. Percent columns stay blank because rates are not summed.
            dataGridView_taxinvoice.Rows.Add();
            dataGridView_taxinvoice["col_name", (dataGridView_taxinvoice.Rows.Count - 1)].Value = "TOTAL";
            dataGridView_taxinvoice["col_tamount", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(tamount);
            dataGridView_taxinvoice["col_igst", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(igst_);
            dataGridView_taxinvoice["col_cgst", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(cgst_);
            dataGridView_taxinvoice["col_sgst", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(sgst_);
            dataGridView_taxinvoice["col_total", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(total);
            // Cess total is shown as the raw decimal string, while the other totals go through the
            // rupee formatter.
            dataGridView_taxinvoice["cell_cess", (dataGridView_taxinvoice.Rows.Count - 1)].Value = cess_amount.ToString();
            dataGridView_taxinvoice["cell_cessnet", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(netamount);
            dataGridView_taxinvoice["cell_taxamnt", (dataGridView_taxinvoice.Rows.Count - 1)].Value = GenConfig.Math.Ruppes(tax);

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.Aquamarine;
            style.ForeColor = Color.Blue;
            style.Font = new Font("tahoma", 10, FontStyle.Bold);
            style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The style is chosen by the name cell's text, so any row whose name reads "TOTAL"
            // gets it, including a data row with that name.
            for (int k = 0; k < dataGridView_taxinvoice.Rows.Count; k++)
            {
                if (GenConfig.Math.RetrunStingString(dataGridView_taxinvoice["col_name", k].Value) == "TOTAL")
                {
                    dataGridView_taxinvoice.Rows[k].DefaultCellStyle = style;
                }
            }
        }

        /// <summary>
        /// When DATEPICKER is "1", a press on an enabled picker replaces its value with the date
        /// returned by frmCalender.show().
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled == true)
            {
                if (Config.DATEPICKER == "1")
                {
                    dtp_fromdate.Value = frmCalender.show();
                }
            }
        }

        /// <summary>
        /// Works like the from-date handler, but sets the to-date picker.
        /// </summary>
        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled == true)
            {
                if (Config.DATEPICKER == "1")
                {
                    dtp_todate.Value = frmCalender.show();
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Copies the whole grid, with header text, to a CSV string through the clipboard-content
        /// API and writes it to filename, replacing any existing file. The selection is cleared
        /// only on success.
        /// </summary>
        private void PurchaseTaxSummeryInvoice(string filename)
        {
            try
            {
                dataGridView_taxinvoice.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_taxinvoice.SelectAll();
                DataObject dataObj = dataGridView_taxinvoice.GetClipboardContent();
                File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_taxinvoice.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        /// <summary>
        /// The wait cursor is set before the folder dialog opens. The finally block restores it on
        /// cancel, on success and on error alike.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath;
                // The file name embeds both pickers' displayed text, so it follows their current
                // custom format.
                PurchaseTaxSummeryInvoice(path + "\\PurchaseTaxSummeryInvoiceReport " + dtp_fromdate.Text + " To " + dtp_todate.Text + ".csv");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
