/*
 * Lets the user pick a from/to range and then search, export or print. Search fills the read-only
 * grid from SalesTaxReportRegister. Export writes the grid's current contents as CSV, so it holds
 * only what the last Search loaded. Print reruns the same query, writes company, date-range and
 * result tables as XML files, and hands them to a Crystal report. Search and print build the range
 * the same way: with DATEONLYSEARCH "0" the picker values are used as they are, and any other
 * value means whole days. TAXSUMMERY decides both which grid columns show and which report file is
 * loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace lib_reports
{
    public partial class frm_gst_SSRPPRFULL : Form
    {
        /// <summary>
        /// The designer turns MinimizeBox off, so it is switched on here only when MULTIWINDOW is
        /// "1".
        /// </summary>
        public frm_gst_SSRPPRFULL()
        {
            InitializeComponent();

            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
           
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Any failure during translation is swallowed so the form still opens with its
        /// untranslated text.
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
        /// Walks the control tree depth-first, handling each control before its children, starting
        /// from whatever control is passed in (the form itself from load_language).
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
        /// <summary>
        /// Checks are by type-name string. A DateTimePicker's Text is its date, so it is not
        /// translated. The this.Name check skips the form, whose type name equals its Name here, so
        /// the form keeps its own font.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }

                if ((c.GetType().Name != "ListBox") && (c.GetType().Name != this.Name) && (c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker"))
                {

                    // The font size comes from the TEXTFONTSIZE setting string, converted through
                    // RetrunFloat.
                    System.Drawing.Font f1 = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f1;

                }
            }
            catch { }
        }
        /// <summary>
        /// Column indices follow the designer's AddRange order: 0 PARTICULARS, 1 TAXABLE, 2 IGST, 3
        /// CGST, 4 SGST, 5 VAT%, 6 VAT AMOUNT, 7 TOTAL, 8 CESS, 9 NET. AMOUNT. Reordering the
        /// designer columns would silently change what is shown or hidden here.
        /// </summary>
        private void grid_style()
        {
            // Header back and fore colours are only honoured when visual styles for headers are
            // turned off.
            dataGridView_stocksumy.EnableHeadersVisualStyles = false;
            dataGridView_stocksumy.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_stocksumy.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_stocksumy.ColumnHeadersDefaultCellStyle.Font =
            new Font("tahoma", 10, FontStyle.Bold);

            // TAXSUMMERY "1" gives a compact layout: it shows VAT AMOUNT, widens TAXABLE and NET.
            // AMOUNT, and hides IGST, CGST, SGST, TOTAL and CESS. This matches the
            // SalesTaxSummary_.rpt layout chosen in btn_print_Click.
            if (GenConfig.Config.TAXSUMMERY == "1")
            {

                dataGridView_stocksumy.Columns[6].Visible = true;
                dataGridView_stocksumy.Columns[1].Width = 150;
                dataGridView_stocksumy.Columns[9].Width = 150;

                dataGridView_stocksumy.Columns[2].Visible = false;
                dataGridView_stocksumy.Columns[3].Visible = false;
                dataGridView_stocksumy.Columns[4].Visible = false;
                dataGridView_stocksumy.Columns[7].Visible = false;
                dataGridView_stocksumy.Columns[8].Visible = false;
                dataGridView_stocksumy.Dock = System.Windows.Forms.DockStyle.Bottom;
                dataGridView_stocksumy.Location = new System.Drawing.Point(90, 94);

            }
           
        }
        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            
        

            grid_style();
            load_language();

            // Date-only mode drops the time from the pickers and swaps the up-down spinner for the
            // drop-down calendar. The searches then widen the to-date to the end of its day.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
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
            this.Close();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void gb_date_Enter(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Builds three tables (company, the printed range, the tax rows) and serialises each with
        /// its schema to MZ1.xml, MZ2.xml and MZ3.xml through write_File. The .rpt is then loaded
        /// and refreshed, so it can read those XML files. The wait cursor is reset after the catch,
        /// so it is also restored when printing fails.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = GenConfig.Config.comp_id;
                DateTime d1;
                if (GenConfig.Config.DATEONLYSEARCH == "0")
                {
                    d1 = dtp_fromdate.Value;
                }
                else
                {
                    d1 = dtp_fromdate.Value.Date;
                }

                DateTime d2;
                if (GenConfig.Config.DATEONLYSEARCH == "0")
                {
                    d2 = dtp_todate.Value;
                }
                else
                {
                    // 86399999 ms is 23:59:59.999, so a to-date picked on any day covers that
                    // whole day.
                    d2 = dtp_todate.Value.Date.AddMilliseconds(86399999);
                }

                string[] columns = { "type", "date1", "date2" };
                // The parts are not zero-padded, so day 5, month 3, hour 9, minute 7 prints as
                // "5-3-<year> 9:7". Seconds are left out of the printed range even though the
                // query still uses them.
                string[] line = { "INVENTORY TAX SUMMERY", d1.Day + "-" + d1.Month + "-" + d1.Year + " " + d1.Hour + ":" + d1.Minute, d2.Day + "-" + d2.Month + "-" + d2.Year + " " + d2.Hour + ":" + d2.Minute };
                DataSet ds = new DataSet();
                DataTable dt_company = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dt_dates = GenConfig.Data_Table.CovertToDataTable(columns, line);
                DataTable dt = MethordLib.ReportMethod.SalesMethod.SalesTaxReportRegister(comp_id, d1, d2);

                ds.Tables.Add(dt_company);
                ds.Tables.Add(dt_dates);
                ds.Tables.Add(dt);
                StringWriter sw = new StringWriter();
                dt_company.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                // Old XML files are removed first. A file that is locked is skipped silently
                // rather than stopping the print.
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

                GenConfig.Config.write_File(sw, "MZ1.xml");

                sw = new StringWriter();
                dt_dates.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ2.xml");

                sw = new StringWriter();
                dt.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ3.xml");


                CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report variant follows the same TAXSUMMERY switch as the grid layout.
                if (GenConfig.Config.TAXSUMMERY == "1")
                {
                    cryrpt.Load("V7\\0\\SalesTaxSummary_.rpt");
                }
                else
                {
                    cryrpt.Load("V7\\0\\SalesTaxSummary.rpt");
                }
                cryrpt.Refresh();
                
                // The report document is disposed right after PrintNow returns.
                GenConfig.frm_print.PrintNow(cryrpt);
                cryrpt.Dispose();




            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            Cursor = Cursors.Default;
        }

       

        /// <summary>
        /// The grid is filled row by row instead of being bound, even though some columns carry a
        /// DataPropertyName. Rows are cleared first and AllowUserToAddRows is false, so index i is
        /// always the row just added. A column missing from the result table throws here, and this
        /// handler has no catch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dataGridView_stocksumy.Rows.Clear();
            string comp_id = GenConfig.Config.comp_id;
            DateTime d1;
            if (GenConfig.Config.DATEONLYSEARCH == "0")
            {
                d1 = dtp_fromdate.Value;
            }
            else
            {
                d1 = dtp_fromdate.Value.Date;
            }

            DateTime d2;
            if (GenConfig.Config.DATEONLYSEARCH == "0")
            {
                d2 = dtp_todate.Value;
            }
            else
            {
                d2 = dtp_todate.Value.Date.AddMilliseconds(86399999);
            }
            System.Data.DataTable dt = MethordLib.ReportMethod.SalesMethod.SalesTaxReportRegister(comp_id, d1, d2);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dataGridView_stocksumy.Rows.Add();
                dataGridView_stocksumy["col_name", i].Value = dt.Rows[i]["Name"].ToString();
                dataGridView_stocksumy["col_rate", i].Value = dt.Rows[i]["rate"].ToString();
                dataGridView_stocksumy["col_igst", i].Value = dt.Rows[i]["igst"].ToString();
                dataGridView_stocksumy["col_cgst", i].Value = dt.Rows[i]["cgst"].ToString();
                dataGridView_stocksumy["col_sgst", i].Value = dt.Rows[i]["sgst"].ToString();
                dataGridView_stocksumy["col_tax", i].Value = dt.Rows[i]["taxper"].ToString();

                // The hidden VAT% and VAT AMOUNT cells are filled too, so switching the TAXSUMMERY
                // layout needs no change to this loop.
                dataGridView_stocksumy["cell_cess", i].Value = dt.Rows[i]["Cess_Amount"].ToString();
                dataGridView_stocksumy["cell_cessnet", i].Value = dt.Rows[i]["netamount_"].ToString();
                dataGridView_stocksumy["cell_Taxper", i].Value = dt.Rows[i]["TAXPERTOTAL"].ToString();
                dataGridView_stocksumy["cell_taxamnt", i].Value = dt.Rows[i]["TAX_TOTAL"].ToString();

            }
        }

        /// <summary>
        /// With DATEPICKER "1", clicking an enabled picker replaces its value with whatever the
        /// calendar dialog returns.
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_fromdate.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_todate.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dataGridView_stocksumy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Copies every grid cell with header text through the clipboard-format API and writes the
        /// comma-separated text straight to the file. With an empty grid there is nothing to copy,
        /// and the resulting error is reported through Config.Error instead of writing a file.
        /// </summary>
        private void TaxSummery(string filename)
        {
            try
            {
                dataGridView_stocksumy.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_stocksumy.SelectAll();
                DataObject dataObj = dataGridView_stocksumy.GetClipboardContent();
                System.IO.File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_stocksumy.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }

        }

   
        /// <summary>
        /// Cancelling the folder dialog returns early, and the finally block still restores the
        /// cursor.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string selectedPath = folderBrowserDialog1.SelectedPath;
                // The name is built from the pickers' displayed text. Colons are replaced because
                // Windows file names cannot contain them, so "10:30:00" becomes "10-30-00".
                TaxSummery(selectedPath + "\\TaxSummeryReport " + dtp_fromdate.Text.Replace(":", "-") + " To " + dtp_todate.Text.Replace(":", "-") + ".csv");
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

    
    }
}
