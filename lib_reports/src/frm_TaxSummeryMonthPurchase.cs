/*
 * Shows purchase tax summary rows for a chosen date range in a grid with a highlighted TOTAL row.
 * It can also export that grid to a CSV file or print the same data through a Crystal Reports
 * layout. The search and print handlers build the range from the two pickers in the same way and
 * both get their rows from the virtual TaxData. A derived form that overrides TaxData and
 * ReportTitle therefore changes the grid and the printout together. On Load, grid_style runs
 * before load_language. The DATEONLYSEARCH, TAXSUMMERY, DATEPICKER, MULTIWINDOW and TEXTFONTSIZE
 * settings in GenConfig.Config decide the picker format, the visible columns, the calendar popup,
 * minimising and the font size.
 */
namespace lib_reports
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using lib_reports.Properties;

    /// <summary>
    /// The form holds no data between calls. Each search refills the grid from scratch, and each
    /// print builds its tables again, so the pickers and configuration are the only inputs.
    /// </summary>
    public class frm_TaxSummeryMonthPurchase : Form
    {
        /// <summary>
        /// The designer places this button at a negative Y with TabStop off, so it is never seen or
        /// tabbed to. It exists only to receive Enter as the AcceptButton.
        /// </summary>
        private Button btn_tab;
        private Button btn_exit;
        private Button btn_print;
        private GroupBox gb_date;
        private DateTimePicker dtp_todate;
        private DateTimePicker dtp_fromdate;
        private Label label2;
        private Label label1;
        private IContainer components;
        private Button button1;
        /// <summary>
        /// Used only by the export handler to pick the folder for the CSV file.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Read-only grid that user rows cannot be added to. The search handler fills it cell by
        /// cell by column name, and the export copies it as shown.
        /// </summary>
        private DataGridView dataGridView_taxmonth;
        private Button button5;
        private DataGridViewTextBoxColumn col_date;
        private DataGridViewTextBoxColumn col_tamount;
        private DataGridViewTextBoxColumn col_isgtper;
        private DataGridViewTextBoxColumn col_igst;
        private DataGridViewTextBoxColumn col_cgstper;
        private DataGridViewTextBoxColumn col_cgst;
        private DataGridViewTextBoxColumn col_sgstper;
        private DataGridViewTextBoxColumn col_sgst;
        private DataGridViewTextBoxColumn col_total;
        private DataGridViewTextBoxColumn cell_Taxper;
        private DataGridViewTextBoxColumn cell_taxamnt;
        /// <summary>
        /// Sits at index 11 between the VAT and CESS columns. Removing it would shift the CESS and
        /// NET indexes that grid_style uses.
        /// </summary>
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn cell_cess;
        private DataGridViewTextBoxColumn cell_cessnet;

        // The title and the data differ in the sales twin (frm_TaxSummeryMonth), which derives
        // from this form.
        protected virtual string ReportTitle { get { return "PURCHASE TAX SUMMARY"; } }

        /// <summary>
        /// Both the search and print handlers pass the company id and the already widened from/to
        /// range. The returned table must contain every column name the search handler reads, such
        /// as "date_", "Taxable", "igst_", "Cess_Amount", "netamount_" and "TAX_", or that handler
        /// fails on the first row.
        /// </summary>
        protected virtual DataTable TaxData(string comp_id, DateTime from, DateTime to)
        {
            return MethordLib.ReportMethod.SalesMethod.SalesRegisterTaxSummeryMonthPurchase(comp_id, from, to);
        }

        /// <summary>
        /// The controls must exist before the MULTIWINDOW check, because InitializeComponent sets
        /// MinimizeBox to false and the check below can only override it afterwards.
        /// </summary>
        public frm_TaxSummeryMonthPurchase()
        {
            this.InitializeComponent();
            // MULTIWINDOW "1" allows minimising, which the designer turns off by default.
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        /// <summary>
        /// btn_exit is also the CancelButton, so pressing Esc runs this handler and closes the
        /// form.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Collects the company, title/range and tax tables, serialises each to XML, loads one of
        /// two report layouts and prints it. Any exception is shown through the config error
        /// routine instead of leaving the handler.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = GenConfig.Config.comp_id;
                // In date-only mode the start is cut to midnight. For example, a picker at 5 March
                // 14:30 gives 5 March 00:00, and the end becomes 5 March 23:59:59.999 of the
                // to-date.
                DateTime date = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_fromdate.Value : this.dtp_fromdate.Value.Date;
                // The number 86399999 ms is 23:59:59.999, so in date-only mode the range covers
                // the whole last day. With DATEONLYSEARCH "0" the exact picker times are used
                // instead. The search button builds the same range, so keep the two in step.
                DateTime time2 = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_todate.Value : this.dtp_todate.Value.Date.AddMilliseconds(86399999.0);
                string[] source = new string[] { "type", "date1", "date2" };
                // Day, month, hour and minute are not zero-padded, so day 5 of month 3 at 9:05
                // prints as "5-3-... 9:5". The three entries line up by position with the names
                // "type", "date1" and "date2" in source.
                string[] myValues = new string[] { ReportTitle, date.Day.ToString() + "-" + date.Month.ToString() + "-" + date.Year.ToString() + " " + date.Hour.ToString() + ":" + date.Minute.ToString(), time2.Day.ToString() + "-" + time2.Month.ToString() + "-" + time2.Year.ToString() + " " + time2.Hour.ToString() + ":" + time2.Minute.ToString() };
                // The three tables are also gathered in this DataSet, but the report is loaded
                // from a file path with no data source set here.
                DataSet dataSet = new DataSet();
                DataTable table = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable table2 = GenConfig.Data_Table.CovertToDataTable(source, myValues);
                // The table order sets the file names the report reads: company goes to MZ1.xml,
                // the parameters to MZ2.xml, and the monthly summary to MZ3.xml.
                DataTable table3 = TaxData(comp_id, date, time2);
                dataSet.Tables.Add(table);
                dataSet.Tables.Add(table2);
                dataSet.Tables.Add(table3);
                // WriteSchema puts the column types in the XML next to the rows, and the true
                // argument writes the table's hierarchy. At this point the output is held in
                // memory only.
                StringWriter p = new StringWriter();
                table.WriteXml(p, XmlWriteMode.WriteSchema, true);
                // Old export files are removed before new ones are written. A failed delete is
                // ignored, and write_File is still called for MZ1 to MZ3.
                if (File.Exists(@"C:\temp\MZ1.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ1.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\temp\MZ3.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ3.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\temp\MZ4.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ4.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\temp\MZ5.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ5.xml");
                    }
                    catch
                    {
                    }
                }
                GenConfig.Config.write_File(p, "MZ1.xml");
                // A fresh StringWriter is created before each table, so each MZ file holds exactly
                // one table's XML and schema.
                p = new StringWriter();
                table2.WriteXml(p, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(p, "MZ2.xml");
                p = new StringWriter();
                table3.WriteXml(p, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(p, "MZ3.xml");
                // The .rpt path is relative, so it resolves against the process's current
                // directory, not this library's folder.
                ReportDocument reportDocument = new ReportDocument();
                // TAXSUMMERY "1" picks the layout that matches the VAT-style columns that
                // grid_style shows for the same setting.
                if (GenConfig.Config.TAXSUMMERY == "1")
                {
                    reportDocument.Load(@"V7\0\TaxSummary_.rpt");
                }
                else
                {
                    reportDocument.Load(@"V7\0\TaxSummary.rpt");
                }
                // The refresh is done after the XML files are rewritten, so the report uses the
                // new files and not cached data.
                reportDocument.Refresh();
                GenConfig.frm_print.PrintNow(reportDocument);
                reportDocument.Dispose();
            }
            catch (Exception exception)
            {
                // The form caption and only the exception message are passed, so the stack trace
                // is not shown.
                GenConfig.Config.Error(this.Text, exception.Message);
            }
            // The cursor is reset outside the try, so it is restored whether or not an error was
            // reported.
            this.Cursor = Cursors.Default;
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // btn_tab is the form's AcceptButton, so pressing Enter moves focus to the next
            // control in the clicked button's container instead of submitting.
            Control parent = ((Button) sender).Parent;
            // The arguments mean forward, tab stops only, include nested controls, and wrap. From
            // the last control, focus returns to the first control in the container.
            parent.SelectNextControl(base.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Rebuilds the grid for the chosen range: one row per table row plus a styled TOTAL row.
        /// Amount cells show the raw source text, while the totals are summed as decimals.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The grid is cleared first so the row index i below matches the table row index.
            // User-added rows are disabled, so no extra row shifts the index.
            this.dataGridView_taxmonth.Rows.Clear();
            string comp_id = GenConfig.Config.comp_id;
            DateTime time = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_fromdate.Value : this.dtp_fromdate.Value.Date;
            DateTime time2 = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_todate.Value : this.dtp_todate.Value.Date.AddMilliseconds(86399999.0);
            DataTable table = TaxData(comp_id, time, time2);
            // Running totals, in order: taxable, IGST, CGST, SGST, total, CESS, net amount and VAT
            // amount. The percentage columns have no total.
            decimal num = 0;
            decimal num2 = 0;
            decimal num3 = 0;
            decimal num4 = 0;
            decimal num5 = 0;
            decimal num6 = 0;
            decimal num7 = 0;
            decimal num8 = 0;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Rows.Add() appends one empty row. Because the grid was cleared and starts empty,
                // the new row's index equals i.
                this.dataGridView_taxmonth.Rows.Add();
                // If "date_" cannot be parsed, an exception leaves this handler. No catch here
                // handles it, and the grid is left half filled.
                this.dataGridView_taxmonth["col_date", i].Value = DateTime.Parse(table.Rows[i]["date_"].ToString()).ToString("dd/MM/yyyy");
                // The amount cells get the plain ToString of the source value, so a DBNull shows
                // as an empty cell and no decimal formatting is applied.
                this.dataGridView_taxmonth["col_tamount", i].Value = table.Rows[i]["Taxable"].ToString();
                // Totals are summed as decimal, separate from the displayed strings, and are
                // rounded to two decimals when shown.
                num += GenConfig.Math.RetrunDecimal(table.Rows[i]["Taxable"]);
                this.dataGridView_taxmonth["col_isgtper", i].Value = table.Rows[i]["igst"].ToString();
                this.dataGridView_taxmonth["col_igst", i].Value = table.Rows[i]["igst_"].ToString();
                num2 += GenConfig.Math.RetrunDecimal(table.Rows[i]["igst_"]);
                this.dataGridView_taxmonth["col_cgstper", i].Value = table.Rows[i]["cgst"].ToString();
                this.dataGridView_taxmonth["col_cgst", i].Value = table.Rows[i]["cgst_"].ToString();
                num3 += GenConfig.Math.RetrunDecimal(table.Rows[i]["cgst_"]);
                this.dataGridView_taxmonth["col_sgstper", i].Value = table.Rows[i]["sgst"].ToString();
                this.dataGridView_taxmonth["col_sgst", i].Value = table.Rows[i]["sgst_"].ToString();
                num4 += GenConfig.Math.RetrunDecimal(table.Rows[i]["sgst_"]);
                this.dataGridView_taxmonth["col_total", i].Value = table.Rows[i]["total"].ToString();
                num5 += GenConfig.Math.RetrunDecimal(table.Rows[i]["total"]);
                // The CESS and NET. AMOUNT columns have no DataPropertyName, so they are filled
                // only by these name-based assignments.
                this.dataGridView_taxmonth["cell_cess", i].Value = table.Rows[i]["Cess_Amount"].ToString();
                num6 += GenConfig.Math.RetrunDecimal(table.Rows[i]["Cess_Amount"].ToString());
                this.dataGridView_taxmonth["cell_cessnet", i].Value = table.Rows[i]["netamount_"].ToString();
                num7 += GenConfig.Math.RetrunDecimal(table.Rows[i]["netamount_"].ToString());
                this.dataGridView_taxmonth["cell_Taxper", i].Value = table.Rows[i]["TAX"].ToString();
                this.dataGridView_taxmonth["cell_taxamnt", i].Value = table.Rows[i]["TAX_"].ToString();
                num8 += GenConfig.Math.RetrunDecimal(table.Rows[i]["TAX_"].ToString());
            }
            // A TOTAL row is always appended, even when the query returns no rows; every total
            // then shows zero. Percentage columns are left blank in this row because rates are not
            // summed.
            this.dataGridView_taxmonth.Rows.Add();
            // Rows.Count - 1 is the TOTAL row just appended, as no other row is added after it.
            this.dataGridView_taxmonth["col_date", this.dataGridView_taxmonth.Rows.Count - 1].Value = "TOTAL";
            this.dataGridView_taxmonth["col_tamount", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num);
            this.dataGridView_taxmonth["col_igst", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num2);
            this.dataGridView_taxmonth["col_cgst", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num3);
            this.dataGridView_taxmonth["col_sgst", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num4);
            this.dataGridView_taxmonth["col_total", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num5);
            this.dataGridView_taxmonth["cell_cess", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num6);
            this.dataGridView_taxmonth["cell_cessnet", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num7);
            this.dataGridView_taxmonth["cell_taxamnt", this.dataGridView_taxmonth.Rows.Count - 1].Value = GenConfig.Math.Ruppes(num8);
            DataGridViewCellStyle style = new DataGridViewCellStyle {
                BackColor = Color.Aquamarine,
                ForeColor = Color.Blue,
                Font = new Font("tahoma", 10f, FontStyle.Bold),
                Alignment = DataGridViewContentAlignment.MiddleRight
            };
            // The highlight is found by the "TOTAL" text in the date column, so a data row whose
            // date cell read "TOTAL" would be styled the same way.
            for (int j = 0; j < this.dataGridView_taxmonth.Rows.Count; j++)
            {
                // Every row is checked, data rows included, so the style goes to any row whose
                // date cell converts to the text "TOTAL".
                if (GenConfig.Math.RetrunStingString(this.dataGridView_taxmonth["col_date", j].Value) == "TOTAL")
                {
                    // Setting the row's DefaultCellStyle overrides the grid-wide black/white
                    // RowsDefaultCellStyle for that row only.
                    this.dataGridView_taxmonth.Rows[j].DefaultCellStyle = style;
                }
            }
        }

        /// <summary>
        /// Asks for a folder and writes the current grid contents as CSV there. The file name is
        /// built from the two pickers' displayed text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Returning here still runs the finally block, so the cursor is reset when the
                // dialog is cancelled.
                if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string selectedPath = this.folderBrowserDialog1.SelectedPath;
                // The picker text includes a time in "HH:mm:ss" form by default. Colons are not
                // allowed in Windows file names, so they are replaced with dashes.
                this.PurchaseTaxSummeryMonthWise(selectedPath + @"\PurchaseTaxSummeryMonthWiseReport " + this.dtp_fromdate.Text.Replace(":", "-") + " To " + this.dtp_todate.Text.Replace(":", "-") + ".csv");
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void chk_reportbydate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_item_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dataload()
        {
        }

        /// <summary>
        /// When disposing is true, the owned components container is released before the base form
        /// disposes its controls. On the finalizer path, when it is false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // When DATEPICKER is "1", a mouse press replaces the value with the date chosen in the
            // shared calendar form.
            if (this.dtp_fromdate.Enabled && (GenConfig.Config.DATEPICKER == "1"))
            {
                // Setting Value replaces both date and time with what the calendar returns. In
                // date-only mode, the search and print handlers drop the time part later anyway.
                this.dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            // Same calendar behaviour as the from-date picker, applied to the end of the range.
            if (this.dtp_todate.Enabled && (GenConfig.Config.DATEPICKER == "1"))
            {
                this.dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// grid_style runs first so column visibility and widths are set before load_language
        /// changes the fonts. The date-only picker format is set last.
        /// </summary>
        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            this.grid_style();
            this.load_language();
            // Date-only mode shows just the date and uses the drop-down calendar instead of
            // up/down spinners. This matches the whole-day range built in the search and print
            // handlers.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    // Format stays Custom from the designer, so this CustomFormat is applied.
                    this.dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_fromdate.ShowUpDown = false;
                    this.dtp_todate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_todate.ShowUpDown = false;
                }
                catch
                {
                }
            }
        }

        private void gb_date_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Column indexes follow the AddRange order in InitializeComponent: 1 is taxable, 2 to 8
        /// are the IGST/CGST/SGST percentage and amount columns plus the total, 9 and 10 are VAT,
        /// 12 is CESS and 13 is NET. Reordering the columns changes what these lines hide or show.
        /// </summary>
        private void grid_style()
        {
            // The header colours below are ignored while visual styles are enabled for headers, so
            // this line is needed for them to show.
            this.dataGridView_taxmonth.EnableHeadersVisualStyles = false;
            this.dataGridView_taxmonth.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.dataGridView_taxmonth.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.dataGridView_taxmonth.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
            // TAXSUMMERY "1" swaps the GST columns for VAT. It also hides CESS, so the width set
            // for column 12 has no visible effect.
            if (GenConfig.Config.TAXSUMMERY == "1")
            {
                // The designer hides the VAT percentage and amount columns, so they are shown only
                // in this mode.
                this.dataGridView_taxmonth.Columns[9].Visible = true;
                this.dataGridView_taxmonth.Columns[10].Visible = true;
                // These widths apply to the taxable, CESS and NET columns. CESS is hidden a few
                // lines later.
                this.dataGridView_taxmonth.Columns[1].Width = 150;
                this.dataGridView_taxmonth.Columns[12].Width = 150;
                this.dataGridView_taxmonth.Columns[13].Width = 150;
                this.dataGridView_taxmonth.Columns[2].Visible = false;
                this.dataGridView_taxmonth.Columns[3].Visible = false;
                this.dataGridView_taxmonth.Columns[4].Visible = false;
                this.dataGridView_taxmonth.Columns[5].Visible = false;
                this.dataGridView_taxmonth.Columns[6].Visible = false;
                this.dataGridView_taxmonth.Columns[7].Visible = false;
                this.dataGridView_taxmonth.Columns[8].Visible = false;
                this.dataGridView_taxmonth.Columns[12].Visible = false;
                // Docking to the bottom replaces Fill; the Location set next is then overridden by
                // the dock.
                this.dataGridView_taxmonth.Dock = DockStyle.Bottom;
                this.dataGridView_taxmonth.Location = new Point(90, 0x5e);
            }
        }

        /// <summary>
        /// Controls are created, configured and added between SuspendLayout/BeginInit and
        /// ResumeLayout/EndInit, so layout is calculated once. The grid (Fill) is added before
        /// gb_date (Top), so the group box docks first and the grid fills the remaining area. The
        /// order of the AddRange column list fixes the indexes that grid_style depends on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_TaxSummeryMonthPurchase));
            this.btn_tab = new Button();
            this.gb_date = new GroupBox();
            this.button5 = new Button();
            this.button1 = new Button();
            this.dtp_todate = new DateTimePicker();
            this.btn_exit = new Button();
            this.dtp_fromdate = new DateTimePicker();
            this.btn_print = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.dataGridView_taxmonth = new DataGridView();
            this.col_date = new DataGridViewTextBoxColumn();
            this.col_tamount = new DataGridViewTextBoxColumn();
            this.col_isgtper = new DataGridViewTextBoxColumn();
            this.col_igst = new DataGridViewTextBoxColumn();
            this.col_cgstper = new DataGridViewTextBoxColumn();
            this.col_cgst = new DataGridViewTextBoxColumn();
            this.col_sgstper = new DataGridViewTextBoxColumn();
            this.col_sgst = new DataGridViewTextBoxColumn();
            this.col_total = new DataGridViewTextBoxColumn();
            this.cell_Taxper = new DataGridViewTextBoxColumn();
            this.cell_taxamnt = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.cell_cess = new DataGridViewTextBoxColumn();
            this.cell_cessnet = new DataGridViewTextBoxColumn();
            this.gb_date.SuspendLayout();
            ((ISupportInitialize) this.dataGridView_taxmonth).BeginInit();
            base.SuspendLayout();
            this.btn_tab.Location = new Point(0x7a, -23);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new Size(0x4b, 0x17);
            this.btn_tab.TabIndex = 0x1b;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new EventHandler(this.btn_tab_Click);
            this.gb_date.Controls.Add(this.button5);
            this.gb_date.Controls.Add(this.button1);
            this.gb_date.Controls.Add(this.dtp_todate);
            this.gb_date.Controls.Add(this.btn_exit);
            this.gb_date.Controls.Add(this.dtp_fromdate);
            this.gb_date.Controls.Add(this.btn_print);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Dock = DockStyle.Top;
            this.gb_date.ForeColor = Color.White;
            this.gb_date.Location = new Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new Size(0x42e, 70);
            this.gb_date.TabIndex = 0x15;
            this.gb_date.TabStop = false;
            this.gb_date.Enter += new EventHandler(this.gb_date_Enter);
            this.button5.BackColor = Color.LightBlue;
            this.button5.ForeColor = Color.Black;
            this.button5.Image = Resources.page_white_excel;
            this.button5.Location = new Point(0x2dd, 0x12);
            this.button5.Name = "button5";
            this.button5.Size = new Size(0x52, 0x23);
            this.button5.TabIndex = 0x3e;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            this.button1.BackColor = Color.LightBlue;
            this.button1.ForeColor = Color.Black;
            this.button1.Image = Resources.search_grey;
            this.button1.Location = new Point(560, 0x12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4f, 0x21);
            this.button1.TabIndex = 0x1b;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new Point(0x19e, 0x18);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new Size(0x7d, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.ValueChanged += new EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new MouseEventHandler(this.dtp_todate_MouseDown);
            this.btn_exit.BackColor = Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = ImageLayout.Center;
            this.btn_exit.DialogResult = DialogResult.Cancel;
            this.btn_exit.ForeColor = Color.Black;
            this.btn_exit.Image = Resources.Cancel1;
            this.btn_exit.Location = new Point(0x335, 0x12);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(0x4f, 0x21);
            this.btn_exit.TabIndex = 0x1a;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new Point(0x87, 0x18);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new Size(0x7d, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.ValueChanged += new EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new MouseEventHandler(this.dtp_fromdate_MouseDown);
            this.btn_print.BackColor = Color.LightBlue;
            this.btn_print.ForeColor = Color.Black;
            this.btn_print.Image = Resources.Print;
            this.btn_print.Location = new Point(0x288, 0x12);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new Size(0x4f, 0x21);
            this.btn_print.TabIndex = 0x19;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new EventHandler(this.btn_print_Click);
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0x14f, 0x1c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x14, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(70, 0x1c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            this.dataGridView_taxmonth.AllowUserToAddRows = false;
            this.dataGridView_taxmonth.AllowUserToDeleteRows = false;
            this.dataGridView_taxmonth.BackgroundColor = Color.Black;
            this.dataGridView_taxmonth.ColumnHeadersHeight = 0x22;
            this.dataGridView_taxmonth.Columns.AddRange(new DataGridViewColumn[] { this.col_date, this.col_tamount, this.col_isgtper, this.col_igst, this.col_cgstper, this.col_cgst, this.col_sgstper, this.col_sgst, this.col_total, this.cell_Taxper, this.cell_taxamnt, this.Column12, this.cell_cess, this.cell_cessnet });
            this.dataGridView_taxmonth.Dock = DockStyle.Fill;
            this.dataGridView_taxmonth.GridColor = Color.Green;
            this.dataGridView_taxmonth.Location = new Point(0, 70);
            this.dataGridView_taxmonth.Name = "dataGridView_taxmonth";
            this.dataGridView_taxmonth.ReadOnly = true;
            this.dataGridView_taxmonth.RowHeadersVisible = false;
            style.BackColor = Color.Black;
            style.ForeColor = Color.White;
            style.NullValue = null;
            this.dataGridView_taxmonth.RowsDefaultCellStyle = style;
            this.dataGridView_taxmonth.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridView_taxmonth.ScrollBars = ScrollBars.Vertical;
            this.dataGridView_taxmonth.Size = new Size(0x42e, 0x259);
            this.dataGridView_taxmonth.TabIndex = 0x2c;
            this.col_date.DataPropertyName = "date_";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 90;
            this.col_tamount.DataPropertyName = "Taxable";
            this.col_tamount.HeaderText = "Taxable Amount";
            this.col_tamount.Name = "col_tamount";
            this.col_tamount.ReadOnly = true;
            this.col_isgtper.DataPropertyName = "igst";
            this.col_isgtper.HeaderText = "IGST%";
            this.col_isgtper.Name = "col_isgtper";
            this.col_isgtper.ReadOnly = true;
            this.col_isgtper.Width = 90;
            this.col_igst.DataPropertyName = "igst_";
            this.col_igst.HeaderText = "IGST";
            this.col_igst.Name = "col_igst";
            this.col_igst.ReadOnly = true;
            this.col_cgstper.DataPropertyName = "cgst";
            this.col_cgstper.HeaderText = "CGST%";
            this.col_cgstper.Name = "col_cgstper";
            this.col_cgstper.ReadOnly = true;
            this.col_cgstper.Width = 90;
            this.col_cgst.DataPropertyName = "cgst_";
            this.col_cgst.HeaderText = "CGST";
            this.col_cgst.Name = "col_cgst";
            this.col_cgst.ReadOnly = true;
            this.col_sgstper.DataPropertyName = "sgst";
            this.col_sgstper.HeaderText = "SGST%";
            this.col_sgstper.Name = "col_sgstper";
            this.col_sgstper.ReadOnly = true;
            this.col_sgstper.Width = 90;
            this.col_sgst.DataPropertyName = "sgst_";
            this.col_sgst.HeaderText = "SGST";
            this.col_sgst.Name = "col_sgst";
            this.col_sgst.ReadOnly = true;
            this.col_total.DataPropertyName = "total";
            this.col_total.HeaderText = "TOTAL AMOUNT";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            this.cell_Taxper.DataPropertyName = "TAX";
            this.cell_Taxper.HeaderText = "VAT%";
            this.cell_Taxper.Name = "cell_Taxper";
            this.cell_Taxper.ReadOnly = true;
            this.cell_Taxper.Visible = false;
            this.cell_Taxper.Width = 150;
            this.cell_taxamnt.DataPropertyName = "TAX_";
            this.cell_taxamnt.HeaderText = "VAT AMOUNT";
            this.cell_taxamnt.Name = "cell_taxamnt";
            this.cell_taxamnt.ReadOnly = true;
            this.cell_taxamnt.Visible = false;
            this.cell_taxamnt.Width = 150;
            this.Column12.DataPropertyName = "display";
            this.Column12.HeaderText = "display";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            this.cell_cess.HeaderText = "CESS";
            this.cell_cess.Name = "cell_cess";
            this.cell_cess.ReadOnly = true;
            this.cell_cess.Width = 90;
            this.cell_cessnet.HeaderText = "NET. AMOUNT";
            this.cell_cessnet.Name = "cell_cessnet";
            this.cell_cessnet.ReadOnly = true;
            base.AcceptButton = this.btn_tab;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.CancelButton = this.btn_exit;
            base.ClientSize = new Size(0x42e, 0x29f);
            base.Controls.Add(this.dataGridView_taxmonth);
            base.Controls.Add(this.btn_tab);
            base.Controls.Add(this.gb_date);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(890, 710);
            base.Name = "frm_TaxSummeryMonthPurchase";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Purchase Tax Report (By Month)";
            base.Load += new EventHandler(this.frm_salesregister_Load);
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((ISupportInitialize) this.dataGridView_taxmonth).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Translates one control's Text and applies the configured font size. Any exception,
        /// including one from the Font constructor for a size of zero or less, is swallowed. In
        /// that case the control keeps its old font, but its text may already have been translated.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                // DateTimePicker text is not translated, because setting its Text would change the
                // chosen date.
                if (c.GetType().Name != "DateTimePicker")
                {
                    // The current Text is used as the lookup key, so a control whose text was
                    // already translated is looked up again by the translated word.
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The font size comes from TEXTFONTSIZE through RetrunFloat. List boxes, text
                // boxes and date pickers keep their own font.
                if (((c.GetType().Name != "ListBox") && (c.GetType().Name != base.Name)) && ((c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker")))
                {
                    // A new Font object is created for each matching control.
                    Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = font;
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
                // Starts the recursive walk at the form, so the form is handled first and then
                // every nested control.
                this.applayAll(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the control tree depth first, so every nested control in the group box is
        /// translated. An exception in one branch stops only that branch.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                this.lang_action(control);
                // Each child is handled before its siblings' children. Because the catch wraps the
                // loop, an exception while handling one child also ends the loop for the siblings
                // after it.
                foreach (Control control2 in control.Controls)
                {
                    this.applayAll(control2);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the grid through its clipboard data object instead of building the CSV by hand,
        /// so the file matches what is on screen, including the TOTAL row.
        /// </summary>
        private void PurchaseTaxSummeryMonthWise(string filename)
        {
            try
            {
                // GetClipboardContent copies only selected cells, so everything is selected first
                // and the selection is cleared afterwards. With this mode the header row is
                // included in the CSV.
                this.dataGridView_taxmonth.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                this.dataGridView_taxmonth.SelectAll();
                // If the grid has no cells (before any search), no data object is returned and the
                // next line throws. The catch below reports that error.
                DataObject clipboardContent = this.dataGridView_taxmonth.GetClipboardContent();
                // Any write failure is reported by the catch below, and no success message appears.
                File.WriteAllText(filename, clipboardContent.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // The selection is cleared only on success. After a failure the grid stays fully
                // selected.
                this.dataGridView_taxmonth.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }
    }
}
