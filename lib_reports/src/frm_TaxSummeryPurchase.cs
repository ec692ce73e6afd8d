/*
 * Shows purchase tax totals for a chosen date range in three ways: the Search button fills the
 * grid, the Print button sends the data to a Crystal report, and the Export button saves the grid
 * as CSV. Search and Print both get their rows from TaxData, and both turn the two pickers into a
 * range in the same way. Config flags change the form: DATEONLYSEARCH sets date-only ranges,
 * TAXSUMMERY switches to the VAT layout and report, DATEPICKER swaps in a calendar popup, and
 * MULTIWINDOW allows minimizing. On load, the form translates its texts and then styles the grid,
 * which fixes the columns that Search and Export show.
 */
#pragma warning disable CS8670,CS8669,CS8618,CS8600,CS8603,CS8602,CS8604,CS8600,CS8625,CS8632,CS8073,CS8625,CS0067,CS0105,CS0078,CS8629,CS8621,CS1584,CS8602,CS8320,CS8600,CS8622,CS8613,CS8605
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using MethordLib;
using ReportMethod = MethordLib.ReportMethod;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using Math = GenConfig.Math;


namespace lib_reports
{
    public partial class frm_TaxSummeryPurchase : Form
    {
        public frm_TaxSummeryPurchase()
        {
            InitializeComponent();

            // The designer turns the minimize box off; only a MULTIWINDOW value of exactly "1"
            // turns it back on.
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        // The title and the data differ in the sales twin (frm_TaxSummery), which derives from
        // this form.
        protected virtual string ReportTitle { get { return "PURCHASE TAX SUMMARY"; } }

        /// <summary>
        /// Search and Print both call this with the same company and range. The returned table must
        /// have the columns date_, Taxable, igst, igst_, cgst, cgst_, sgst, sgst_, total,
        /// Cess_Amount, netamount_ and TAX_, or Search fails. Print passes the table on to the
        /// report without reading it.
        /// </summary>
        protected virtual DataTable TaxData(string comp, DateTime from, DateTime to)
        {
            return ReportMethod.SalesMethod.SalesRegisterTaxSummeryPurchase(comp, from, to);
        }

        #region EVENT_DECLARATION


        private void btn_tab_Click(object sender, EventArgs e)
        {
            // btn_tab is the form's hidden AcceptButton, so pressing Enter moves focus forward
            // through gb_date's tab order, wrapping at the end, instead of closing or submitting
            // the form.
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Language Mode
        /// </summary>
        private void load_language()
        {
            try
            {

                // Any failure is swallowed, so the form still opens with the text it was designed
                // with.
                applayAll(this);


            }
            catch
            {
            }

        }

        /// <summary>
        /// Language -applay
        /// </summary>
        /// <param name="control"></param>
        public void applayAll(Control control)
        {
            try
            {
                // Walks the tree depth-first: the control itself first, then each child. Every
                // level catches its own errors, so one failing control does not stop its siblings
                // from being translated.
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
                // Setting a DateTimePicker's Text parses it as a date, so pickers are left out of
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                {

                    c.Text = Load_language.getWord(c.Text);
                }


                // The form itself is skipped because its type name equals its Name,
                // "frm_TaxSummeryPurchase". List boxes, text boxes and pickers also keep their
                // fonts; every other control gets Microsoft Sans Serif at the size in
                // Config.TEXTFONTSIZE.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }

        }


        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            load_language();
            // grid_style runs after translation, and it runs on every load, so the TAXSUMMERY
            // layout is in place before the first search.
            grid_style();

            if (Config.DATEONLYSEARCH == "1")
            {

                try
                {
                    // Date-only mode drops the time part and the up-down spinner; Search and Print
                    // then stretch the range over whole days.
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch { }
            }
        }

        private void grid_style()
        {



            // Header colours only take effect once visual styles for headers are switched off.
            dataGridView_taxs.EnableHeadersVisualStyles = false;
            dataGridView_taxs.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_taxs.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_taxs.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);

            if (Config.TAXSUMMERY == "1")
            {
                // These indexes follow the designer's AddRange order: 1 is the taxable amount, 2
                // to 8 are the IGST, CGST and SGST percents and amounts plus the total, 9 and 10
                // are VAT% and the VAT amount, 12 is cess and 13 is the net amount. Reordering the
                // designer columns would change which columns these lines show and hide. In this
                // layout the visible columns are date, taxable, VAT%, VAT amount and net amount.
                dataGridView_taxs.Columns[9].Visible = true;
                dataGridView_taxs.Columns[10].Visible = true;
                dataGridView_taxs.Columns[1].Width = 150;
                dataGridView_taxs.Columns[12].Width = 150;
                dataGridView_taxs.Columns[13].Width = 150;
                dataGridView_taxs.Columns[2].Visible = false;
                dataGridView_taxs.Columns[3].Visible = false;
                dataGridView_taxs.Columns[4].Visible = false;
                dataGridView_taxs.Columns[5].Visible = false;
                dataGridView_taxs.Columns[6].Visible = false;
                dataGridView_taxs.Columns[7].Visible = false;
                dataGridView_taxs.Columns[8].Visible = false;
                dataGridView_taxs.Columns[12].Visible = false;
                dataGridView_taxs.Dock = DockStyle.Bottom;
                dataGridView_taxs.Location = new Point(90, 94);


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
            // btn_exit is also the form's CancelButton, so Escape closes the form through this
            // handler too.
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
           this.Cursor= Cursors.WaitCursor;
            try
            {
                string comp = Config.comp_id;
                // Any DATEONLYSEARCH value other than "0" counts as date-only. The from date then
                // drops to midnight, and the to date becomes midnight plus 86,399,999 ms, which is
                // 23:59:59.999 of the same day. For example, a to value of 14:20 becomes
                // 23:59:59.999 of that day.
                DateTime fromdate = (Config.DATEONLYSEARCH == "0") ? fromdate = dtp_fromdate.Value : fromdate = dtp_fromdate.Value.Date;
                DateTime todate = (Config.DATEONLYSEARCH == "0") ? todate = dtp_todate.Value : (dtp_todate.Value.Date).AddMilliseconds(86399999);
                string[] repname = {fromdate.Day+" "+fromdate.Month+" "+fromdate.Year};
                string convertedString = string.Concat(repname);
              

                string[] emaster1s = { "type", "date1", "date2" };
                // This builds the values for the report's header table. The numbers are not
                // zero-padded, so day 5, month 3 at 09:07 prints as 5-3-<year> 9:7.
                string[] emaster1vals = { ReportTitle, fromdate.Day+"-"+fromdate.Month+"-"+fromdate.Year+" "+fromdate.Hour+":"+fromdate.Minute, todate.Day+"-"+todate.Month+"-"+todate.Year+" "+todate.Hour+":"+todate.Minute} ;


                DataSet ds = new DataSet();
                // The company row, the header row and the tax rows become the three XML files MZ1,
                // MZ2 and MZ3, in that order.
                DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
                DataTable dt2 = Data_Table.CovertToDataTable(emaster1s, emaster1vals);
                DataTable dt1 = TaxData(comp, fromdate, todate);


                ds.Tables.Add(dt);
                ds.Tables.Add(dt2);
                ds.Tables.Add(dt1);



                StringWriter theReader = new StringWriter();
                dt.WriteXml(theReader, XmlWriteMode.WriteSchema, true);
                // Old copies of the export files in C:\temp are removed first. A file that cannot
                // be deleted is left in place and no error is reported.
                if (File.Exists(@"C:\temp\MZ1.xml"))
                {
                    try { File.Delete(@"C:\temp\MZ1.xml"); }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try { File.Delete(@"C:\temp\MZ2.xml"); }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try { File.Delete(@"C:\temp\MZ2.xml"); }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ3.xml"))
                {
                    try { File.Delete(@"C:\temp\MZ3.xml"); }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ4.xml"))
                {
                    try { File.Delete(@"C:\temp\MZ4.xml"); }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ5.xml"))
                {
                    try { File.Delete(@"C:\temp\MZ5.xml"); }
                    catch { }
                }

               



                // Each table is written with its schema into its own new StringWriter, so the
                // three files do not share content. Where the files land is decided by
                // Config.write_File.
                Config.write_File(theReader, "MZ1.xml");
                theReader = new StringWriter();
                dt2.WriteXml(theReader, XmlWriteMode.WriteSchema, true);
                Config.write_File(theReader, "MZ2.xml");
                theReader = new StringWriter();
                dt1.WriteXml(theReader, XmlWriteMode.WriteSchema, true);
                Config.write_File(theReader, "MZ3.xml");
                ReportDocument report1 = new ReportDocument();

                // The .rpt path is relative, so it resolves against the process's current
                // directory. TAXSUMMERY "1" selects the VAT layout, to match the grid's columns.
                if (Config.TAXSUMMERY == "1")
                {
                    report1.Load(@"V7\0\TaxSummary_.rpt");
                }
                else
                {
                    report1.Load(@"V7\0\TaxSummary.rpt");
                }
                report1.Refresh();
                GenConfig.frm_print.PrintNow(report1);
                report1.Dispose();

            }
            catch (Exception ex)
            {
                // Any failure is reported under the form's title, and the cursor is still reset
                // below.
                Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated searches from stacking rows. Because
            // AllowUserToAddRows is off, row k of the grid always lines up with row k of the
            // table.
            dataGridView_taxs.Rows.Clear();
            string comp = Config.comp_id;
            DateTime fromdate = (Config.DATEONLYSEARCH == "0") ? fromdate = dtp_fromdate.Value : fromdate = dtp_fromdate.Value.Date;
            DateTime todate = (Config.DATEONLYSEARCH == "0") ? todate = dtp_todate.Value : (dtp_todate.Value.Date).AddMilliseconds(86399999);
          DataTable dt1 = TaxData(comp, fromdate, todate);

          // These are running sums for the TOTAL row. They are decimals, so large totals keep
          // their cents.
          decimal t=0, i=0, c=0, s =0,cess=0,total=0,net=0,tax=0;
          for (int k = 0; k < dt1.Rows.Count; k++)
          {
              dataGridView_taxs.Rows.Add();
              // DateTime.Parse reads the stored value using the current culture, and the grid then
              // shows it as dd/MM/yyyy.
              dataGridView_taxs["col_date", k].Value = DateTime.Parse(dt1.Rows[k]["date_"].ToString()).ToString("dd/MM/yyyy");

              // Cells are given float strings, while the totals add up RetrunDecimal of the raw
              // value. Because the cells hold strings, the column's N2 format does not reformat
              // them.
              float textable = Math.RetrunFloat(dt1.Rows[k]["Taxable"]);
              dataGridView_taxs["col_tamount", k].Value = textable.ToString();
              t += Math.RetrunDecimal(dt1.Rows[k]["Taxable"]);

              float ig = Math.RetrunFloat(dt1.Rows[k]["igst"].ToString());
              dataGridView_taxs["col_isgtper", k].Value = ig.ToString();
              float isg = Math.RetrunFloat(dt1.Rows[k]["igst_"]);
              dataGridView_taxs["col_igst", k].Value = isg.ToString();
              i += Math.RetrunDecimal(dt1.Rows[k]["igst_"]);
              // The CGST and SGST percents are copied as raw strings, while the IGST percent goes
              // through RetrunFloat first.
              dataGridView_taxs["col_cgstper", k].Value = dt1.Rows[k]["cgst"].ToString();
              float cg = Math.RetrunFloat(dt1.Rows[k]["cgst_"]);
              dataGridView_taxs["col_cgst", k].Value = cg.ToString();
              c += Math.RetrunDecimal(dt1.Rows[k]["cgst_"]);
              dataGridView_taxs["col_sgstper", k].Value = dt1.Rows[k]["sgst"].ToString();
              float sg = Math.RetrunFloat(dt1.Rows[k]["sgst_"].ToString());
              dataGridView_taxs["col_sgst", k].Value = sg.ToString();
              s += Math.RetrunDecimal(dt1.Rows[k]["sgst_"]);
              float tot = Math.RetrunFloat(dt1.Rows[k]["total"].ToString());
              dataGridView_taxs["col_total", k].Value = tot.ToString();
              total += Math.RetrunDecimal(dt1.Rows[k]["total"]);

              // Cess, net amount, VAT percent and VAT amount are shown as the raw stored text.
              dataGridView_taxs["cell_cess", k].Value = dt1.Rows[k]["Cess_Amount"].ToString();
              cess += Math.RetrunDecimal(dt1.Rows[k]["Cess_Amount"].ToString());
              dataGridView_taxs["cell_cessnet", k].Value = dt1.Rows[k]["netamount_"].ToString();
              net += Math.RetrunDecimal(dt1.Rows[k]["netamount_"].ToString());

              dataGridView_taxs["cell_Taxper", k].Value = dt1.Rows[k]["TAX"].ToString();
              dataGridView_taxs["cell_taxamnt", k].Value = dt1.Rows[k]["TAX_"].ToString();
              tax += Math.RetrunDecimal(dt1.Rows[k]["TAX_"].ToString());
          }

          // The TOTAL row is always added, even when there are no data rows; in that case every
          // total is 0. The percent columns stay empty in this row.
          dataGridView_taxs.Rows.Add();
          dataGridView_taxs["col_date", dataGridView_taxs.Rows.Count - 1].Value = "TOTAL";
          dataGridView_taxs["col_tamount", dataGridView_taxs.Rows.Count - 1].Value = t.ToString();
          dataGridView_taxs["col_igst", dataGridView_taxs.Rows.Count - 1].Value = i.ToString();
          dataGridView_taxs["col_cgst", dataGridView_taxs.Rows.Count - 1].Value = c.ToString();
          dataGridView_taxs["col_sgst", dataGridView_taxs.Rows.Count - 1].Value = s.ToString();
          dataGridView_taxs["col_total", dataGridView_taxs.Rows.Count - 1].Value = total.ToString();
            dataGridView_taxs["cell_cess", dataGridView_taxs.Rows.Count - 1].Value = cess.ToString();
            dataGridView_taxs["cell_cessnet", dataGridView_taxs.Rows.Count - 1].Value = net.ToString();
            // Only the VAT total goes through Math.Ruppes. The other totals use the plain decimal
            // string.
            dataGridView_taxs["cell_taxamnt", dataGridView_taxs.Rows.Count - 1].Value =Math.Ruppes(tax);

            DataGridViewCellStyle style = new DataGridViewCellStyle();
          

            style.BackColor = Color.Aquamarine;
            style.ForeColor = Color.Blue;
            style.Font = new Font("tahoma", 10, FontStyle.Bold);
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
    
            for (int w = 0; w < dataGridView_taxs.Rows.Count; w++)
            {
                // Data rows hold dd/MM/yyyy dates, so only the appended total row matches "TOTAL"
                // and gets the highlight style.
                if (Math.RetrunStingString(dataGridView_taxs["col_date", w].Value) == "TOTAL")
                {
                    dataGridView_taxs.Rows[w].DefaultCellStyle = style;
                
                }
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // With DATEPICKER "1", a mouse press on the picker opens frmCalender, and its result
            // replaces the picker's value. A disabled picker is left unchanged.
            if (dtp_fromdate.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = frmCalender.show();

            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_todate.Value = frmCalender.show();
            }
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView_taxs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

       
      private void PurchaseTaxSummeryDayWise(string filename)
       {
           try
           {
               // This makes the copied text include the column headers. Selecting the whole grid
               // means the TOTAL row is exported along with the data.
               dataGridView_taxs.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
               dataGridView_taxs.SelectAll();
               DataObject dataObj = dataGridView_taxs.GetClipboardContent();
               // The file is overwritten if it exists. Any failure, including a bad path, is
               // reported and no success message appears.
               File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
               MyMessageBox.ShowMessage("Successfully Exported", "Information");
               // The selection is cleared only after a successful write, so after a failure the
               // whole grid stays selected.
               dataGridView_taxs.ClearSelection();
           }
           catch (Exception exception)
           {
               GenConfig.Config.Error(this.Text, exception.Message);
           }
       }

        private void button5_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Cancelling the dialog exports nothing; the finally still resets the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath;
               // The file name is the chosen folder, a fixed prefix ending in a space, the two
               // pickers' displayed Text and ".csv". The shape of the dates therefore follows the
               // pickers' CustomFormat.
               string[] reponame = { path, "\\PurchaseTaxSummeryDayWiseReport ",dtp_fromdate.Text," To ", dtp_todate.Text ,".csv" };
                PurchaseTaxSummeryDayWise(string.Concat(reponame));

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
        #endregion
    }
}
