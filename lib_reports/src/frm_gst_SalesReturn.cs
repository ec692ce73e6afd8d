/*
 * Shows sales returns for a date range with their GST split, sends the same range to a Crystal
 * report for printing, and exports the grid to a CSV file. Search runs
 * SalesMethod.SalesReturnRegister, copies each row into the grid, sums the money columns as
 * decimals and appends a highlighted TOTAL row. Print runs the same query again on its own, writes
 * the company, header and register tables as XML through Config.write_File, and then loads one of
 * two report files. Export copies whatever the grid holds at that moment, so it has rows only
 * after a Search. Config flags read at load and on each click set date precision, visible columns,
 * fonts and the calendar popup.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GenConfig;
using MethordLib.ReportMethod;
using MethordLib.Method;
using CrystalDecisions.CrystalReports.Engine;
using Math = GenConfig.Math;

namespace lib_reports
{
    /// <summary>
    /// Reports
    /// </summary>
    public partial class frm_gst_SalesReturn : Form
    {
        #region INITS
        /// <summary>
        /// Initialize
        /// </summary>
        public frm_gst_SalesReturn()
        {
            InitializeComponent();
            // The designer turns the minimize box off, and only a MULTIWINDOW value of "1" turns
            // it back on.
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }
        /// <summary>
        /// btn_tab is the form's AcceptButton and sits above the visible area at y = -23, so
        /// pressing Enter lands here and does nothing.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region LANGUAGE
        /// <summary>
        /// Translates text and resets fonts across the whole control tree, starting at the form.
        /// Any exception is swallowed, so a failure leaves the remaining text unchanged.
        /// </summary>
        private void load_language()
        {
            try
            {
                applayAll(this);
            }
            catch { }
        }
        /// <summary>
        /// Visits depth-first: the parent is handled before its children. Each recursive call has
        /// its own catch, so an error in one subtree does not stop its siblings.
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
                // A DateTimePicker's Text is its formatted date, so it is not sent for
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // Comparing the type name with this.Name leaves the form itself out, because the
                // form's type and its Name are both frm_gst_SalesReturn. Buttons, labels, the
                // group box and both grids still receive the configured font.
                if (c.GetType().Name != "ListBox" &&
                     c.GetType().Name != this.Name &&
                     c.GetType().Name != "TextBox" &&
                     c.GetType().Name != "DateTimePicker")
                {
                    System.Drawing.Font fnt = new System.Drawing.Font("Microsoft Sans Serif", Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = fnt;
                }
            }
            catch { }
        }
        #endregion

        #region "LODS"

        /// <summary>
        /// Header colours and fonts take effect only with EnableHeadersVisualStyles off. The
        /// summary branch uses column indices in the designer's AddRange order: 0 DATE, 2 NAME, 4
        /// TAXABLE, 5–7 IGST/CGST/SGST, 8 VAT%, 9 VAT AMOUNT, 10 TOTAL, 11 CESS, 12 NET. Reordering
        /// columns in the designer changes what these lines hide.
        /// </summary>
        private void grid_style()
        {
            dataGridView_salesreturn.EnableHeadersVisualStyles = false;
            dataGridView_salesreturn.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            dataGridView_salesreturn.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            dataGridView_salesreturn.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 10F, System.Drawing.FontStyle.Bold);

            // In summary mode the GST caption grid is hidden and VAT% and VAT AMOUNT are shown.
            // IGST, CGST, SGST, TOTAL and CESS are hidden, and NAME, TAXABLE and NET are widened
            // to 150.
            if (Config.TAXSUMMERY == "1")
            {
                this.dataGridView1.Visible = false;
                this.dataGridView_salesreturn.Columns[8].Visible = true;
                this.dataGridView_salesreturn.Columns[9].Visible = true;
                this.dataGridView_salesreturn.Columns[4].Width = 150;
                this.dataGridView_salesreturn.Columns[12].Width = 150;
                this.dataGridView_salesreturn.Columns[2].Width = 150;
                this.dataGridView_salesreturn.Columns[5].Visible = false;
                this.dataGridView_salesreturn.Columns[6].Visible = false;
                this.dataGridView_salesreturn.Columns[7].Visible = false;
                this.dataGridView_salesreturn.Columns[10].Visible = false;
                this.dataGridView_salesreturn.Columns[11].Visible = false;
                this.dataGridView_salesreturn.Dock = DockStyle.Bottom;
                this.dataGridView_salesreturn.Location = new System.Drawing.Point(90, 94);
            }
        }

        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();

            // Only "1" switches the pickers to a date-only format with a drop-down calendar.
            // Search and Print treat every value except "0" as date-only.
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

        #endregion

        private void cmb_item_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_group_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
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
            Cursor = Cursors.WaitCursor;
            try
            {
                string Compid = Config.comp_id;

                // In date-only mode the range starts at midnight of the from-date. For the
                // to-date, adding 86,399,999 ms to midnight gives 23:59:59.999, so the whole last
                // day is included.
                DateTime date1 = Config.DATEONLYSEARCH != "0" ?
                    this.dtp_fromdate.Value.Date : this.dtp_fromdate.Value;

                DateTime date2 = Config.DATEONLYSEARCH != "0" ?
                    this.dtp_todate.Value.Date.AddMilliseconds(86399999) : this.dtp_todate.Value;

                // These become a one-row header table whose columns are named by reportpath. The
                // date parts are not zero-padded, so day 5, month 3, hour 9 and minute 7 print as
                // 5-3-<year> 9:7.
                string[] reportpath = { "type", "date1", "date2" };
                string[] reportheader = { "SALES RETURN TAX REGISTER", date1.Day + "-" + date1.Month + "-" + date1.Year + " " + date1.Hour + ":" + date1.Minute,
                    date2.Day + "-" + date2.Month + "-" + date2.Year + " " + date2.Hour + ":" + date2.Minute };
                DataSet ds = new DataSet();
                DataTable dt1 = CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dt3 = GenConfig.Data_Table.CovertToDataTable(reportpath, reportheader);
                DataTable dt2 = SalesMethod.SalesReturnRegister(Compid, date1, date2);
                ds.Tables.Add(dt1);
                ds.Tables.Add(dt3);
                ds.Tables.Add(dt2);

                StringWriter stringWriter = new StringWriter();
                dt1.WriteXml(stringWriter, XmlWriteMode.WriteSchema, true);
                // Old MZ1–MZ5 files in C:\temp are removed first, and any delete failure is
                // ignored. Only MZ1–MZ3 are written again below.
                if (File.Exists(@"C:\temp\MZ1.xml")) { try { File.Delete(@"C:\temp\MZ1.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ2.xml")) { try { File.Delete(@"C:\temp\MZ2.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ2.xml")) { try { File.Delete(@"C:\temp\MZ2.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ3.xml")) { try { File.Delete(@"C:\temp\MZ3.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ4.xml")) { try { File.Delete(@"C:\temp\MZ4.xml"); } catch { } }
                if (File.Exists(@"C:\temp\MZ5.xml")) { try { File.Delete(@"C:\temp\MZ5.xml"); } catch { } }
                // Each table is written with its schema, and each gets a fresh StringWriter so its
                // XML is not appended to the previous table's. MZ1 holds the company, MZ2 the
                // header and MZ3 the register rows.
                Config.write_File(stringWriter, "MZ1.xml"); stringWriter = new StringWriter();
                dt3.WriteXml(stringWriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(stringWriter, "MZ2.xml"); stringWriter = new StringWriter();
                dt2.WriteXml(stringWriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(stringWriter, "MZ3.xml");

                ReportDocument ReportDocument1 = new ReportDocument();
                // The report path is relative to the working directory. Summary mode uses
                // SalesTax_.rpt and any other value uses SalesTax.rpt.
                if (Config.TAXSUMMERY == "1")
                    ReportDocument1.Load(@"V7\0\SalesTax_.rpt");
                else
                    ReportDocument1.Load(@"V7\0\SalesTax.rpt");

                ReportDocument1.Refresh();
                frm_print.PrintNow(ReportDocument1);
                ReportDocument1.Dispose();
            }
            catch (Exception ex)
            {
                // Errors from the query, the file writes or the report are passed to Config.Error.
                // The wait cursor is reset on both paths.
                Config.Error(this.Text, ex.Message);
            }
            Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Grid row i matches table row i only because the grid starts empty and
            // AllowUserToAddRows is off, so there is no placeholder new row.
            dataGridView_salesreturn.Rows.Clear();

            string compid = Config.comp_id;

            // Uses the same date-range rule as Print, so a search and a print of the same pickers
            // cover the same period.
            DateTime date1 = Config.DATEONLYSEARCH != "0" ? this.dtp_fromdate.Value.Date : this.dtp_fromdate.Value;

            DateTime date2 = Config.DATEONLYSEARCH != "0" ? this.dtp_todate.Value.Date.AddMilliseconds(86399999) : this.dtp_todate.Value;

            DataTable dt = SalesMethod.SalesReturnRegister(compid, date1, date2);
            // Totals are summed as decimal from each source value, not from the displayed text.
            // Math.Ruppes formats them only for the totals row.
            decimal total = 0; decimal taxable = 0; decimal igst = 0; decimal cgst = 0; decimal sgst = 0; decimal cess = 0; decimal cessnet = 0; decimal fsttaxamount = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dataGridView_salesreturn.Rows.Add();
                // The stored date goes through ToString and is parsed again with the current
                // culture, then shown as dd/MM/yyyy.
                dataGridView_salesreturn["col_date", i].Value = DateTime.Parse(dt.Rows[i]["date"].ToString()).ToString("dd/MM/yyyy");
                dataGridView_salesreturn["col_inv", i].Value = dt.Rows[i]["INV"].ToString();
                // The name cell joins Name and Phone with two spaces.
                dataGridView_salesreturn["col_name", i].Value = dt.Rows[i]["Name"].ToString() + "  " + dt.Rows[i]["Phone"].ToString();
                dataGridView_salesreturn["col_tin", i].Value = dt.Rows[i]["TIN"].ToString();
                dataGridView_salesreturn["col_tax", i].Value = dt.Rows[i]["Taxable"].ToString();
                taxable += Math.RetrunDecimal(dt.Rows[i]["Taxable"]);
                dataGridView_salesreturn["col_igst", i].Value = dt.Rows[i]["igst_"].ToString();
                igst += Math.RetrunDecimal(dt.Rows[i]["igst_"]);
                dataGridView_salesreturn["col_cgst", i].Value = dt.Rows[i]["cgst_"].ToString();
                cgst += Math.RetrunDecimal(dt.Rows[i]["cgst_"]);
                dataGridView_salesreturn["col_sgst", i].Value = dt.Rows[i]["sgst_"].ToString();
                sgst += Math.RetrunDecimal(dt.Rows[i]["sgst_"]);
                dataGridView_salesreturn["col_tot", i].Value = dt.Rows[i]["Total"].ToString();
                total += Math.RetrunDecimal(dt.Rows[i]["Total"]);
                dataGridView_salesreturn["cell_cess", i].Value = dt.Rows[i]["Cess_Amount"].ToString();
                cess += Math.RetrunDecimal(dt.Rows[i]["Cess_Amount"].ToString());
                dataGridView_salesreturn["cell_cessnet", i].Value = dt.Rows[i]["netamount_"].ToString();
                cessnet += Math.RetrunDecimal(dt.Rows[i]["netamount_"].ToString());
                // The VAT columns are filled and TAX_TOTAL is summed even when those columns are
                // hidden.
                dataGridView_salesreturn["cell_Taxper", i].Value = dt.Rows[i]["TAXPERTOTAL"].ToString();
                dataGridView_salesreturn["cell_taxamnt", i].Value = dt.Rows[i]["TAX_TOTAL"].ToString();
                fsttaxamount += Math.RetrunDecimal(dt.Rows[i]["TAX_TOTAL"].ToString());
            }
            // The totals row leaves DATE, INV #NO and NAME empty and puts its label in the GSTIN
            // column. VAT% gets no total.
            dataGridView_salesreturn.Rows.Add();
            dataGridView_salesreturn["col_tin", dataGridView_salesreturn.Rows.Count - 1].Value = "TOTAL";
            dataGridView_salesreturn["col_tax", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(taxable);
            dataGridView_salesreturn["col_igst", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(igst);
            dataGridView_salesreturn["col_cgst", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(cgst);
            dataGridView_salesreturn["col_sgst", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(sgst);
            dataGridView_salesreturn["col_tot", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(total);
            dataGridView_salesreturn["cell_cess", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(cess);
            dataGridView_salesreturn["cell_cessnet", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(cessnet);
            dataGridView_salesreturn["cell_taxamnt", dataGridView_salesreturn.Rows.Count - 1].Value = Math.Ruppes(fsttaxamount);

            DataGridViewCellStyle stylecolor = new DataGridViewCellStyle();

            stylecolor.BackColor = System.Drawing.Color.Aquamarine;
            stylecolor.ForeColor = System.Drawing.Color.Blue;
            stylecolor.Font = new System.Drawing.Font("tahoma", 10F, System.Drawing.FontStyle.Bold);
            stylecolor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // Every row whose GSTIN cell reads "TOTAL" gets the highlight style. The style is
            // checked by that text, not by row position.
            for (int i = 0; i < dataGridView_salesreturn.Rows.Count; i++)
            {
                if (Math.RetrunStingString(dataGridView_salesreturn["col_tin", i].Value) == "TOTAL")
                    this.dataGridView_salesreturn.Rows[i].DefaultCellStyle = stylecolor;
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // With DATEPICKER set to "1", pressing the mouse on a picker opens frmCalender, and
            // its return value becomes the picker's date.
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
                dtp_fromdate.Value = frmCalender.show();
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
                dtp_todate.Value = frmCalender.show();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Writes the grid's clipboard content as CSV text, headers included, so the file matches
        /// what Search last loaded, TOTAL row and all. File.WriteAllText replaces any existing file
        /// with that name.
        /// </summary>
        private void SalesReturnTaxRegister(string filename)
        {
            try
            {
                this.dataGridView_salesreturn.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                this.dataGridView_salesreturn.SelectAll();
                DataObject clibdata = this.dataGridView_salesreturn.GetClipboardContent();
                File.WriteAllText(filename, clibdata.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                this.dataGridView_salesreturn.ClearSelection();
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
                Cursor = Cursors.WaitCursor;
                // Cancelling the folder dialog returns early. The finally block still restores the
                // cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string foldername = folderBrowserDialog1.SelectedPath;
                // The file name uses the pickers' displayed Text, so it follows their current
                // CustomFormat.
                SalesReturnTaxRegister(foldername + @"\SalesReturnTaxRegisterReport " + dtp_fromdate.Text + @" To " + dtp_todate.Text + ".csv");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
