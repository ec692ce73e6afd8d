/*
 * Searches customer product sales by a name or phone text and a date range, shows the rows in a
 * read-only grid, and can print them as a Crystal report or export them as CSV. On load the grid
 * headers are styled, header and control text is translated through GenConfig.Load_language, and
 * the pickers switch to date-only display when DATEONLYSEARCH is "1". load_data and
 * btn_print_Click build the range the same way: with DATEONLYSEARCH "0" the picker values are used
 * as they are, otherwise the range runs from the first day's midnight to the last millisecond of
 * the last day. Printing queries again rather than reading the grid, writes the company, heading
 * and result tables to XML files, then loads the report.
 */
using System;
using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Customer_Sales_ProductSearch : Form
    {
        public frm_Customer_Sales_ProductSearch()
        {
            InitializeComponent();
        }

        #region Language
        /// <summary>
        /// Each column header is translated in its own try, so one failed lookup leaves the other
        /// headers translated. The outer catches keep a translation failure from stopping the
        /// form's load.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn column in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            column.HeaderText = GenConfig.Load_language.getWord(column.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                applayAll(this);
            }
            catch { }
        }

        /// <summary>
        /// Walks the control tree depth first, handling each parent before its children, so every
        /// nested label and button is reached.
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
                // Setting a DateTimePicker's Text changes its date value, so pickers keep their
                // text.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The check compares type names, so the form itself is skipped because its type
                // name equals its Name. List boxes, text boxes and pickers also keep their fonts,
                // while labels, buttons and the grid get the configured size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    System.Drawing.Font f = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// AutoGenerateColumns is false, so only the designer columns appear, each bound by its
        /// DataPropertyName, and extra columns in the result stay hidden.
        /// </summary>
        private void frm_Customer_Sales_Search_Load(object sender, EventArgs e)
        {
            grid_style();
            datagrdview_purchase.AutoGenerateColumns = false;
            load_language();
            // Only the display changes here; load_data decides the search range from whether the
            // setting equals "0".
            if (GenConfig.Config.DATEONLYSEARCH == "1")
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
        /// <summary>
        /// EnableHeadersVisualStyles must be false, or the header colours set below are ignored.
        /// </summary>
        private void grid_style()
        {

            this.datagrdview_purchase.EnableHeadersVisualStyles = false;
            this.datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this.datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            this.datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 10, System.Drawing.FontStyle.Bold);

        }

        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            load_data();
            this.Cursor = Cursors.Default;
        }
        void load_data()
        {
            // Any setting other than "0" truncates the times. For example, a to-date picked at
            // 10:20 becomes midnight plus 86,399,999 ms, which is 23:59:59.999 that day, so all of
            // the last day is included.
            DateTime fromdate = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
            DateTime todate = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
            string search_name = txt_name.Text;
            // The returned table is bound straight to the grid, replacing any earlier result.
            datagrdview_purchase.DataSource = MethordLib.Method.PrintMethod.GetCustomerSalesProductSearch(search_name, fromdate, todate, GenConfig.Config.comp_id);
        }
        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Rows are only checked to decide whether to print. The data is queried again from
                // the current text and pickers, so the printout reflects any inputs changed after
                // the last search.
                if (datagrdview_purchase.Rows.Count != 0)
                {

                    string comp_id = GenConfig.Config.comp_id;

                    DateTime FromDate = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                    DateTime Todate = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);


                    string variable = txt_name.Text;

                    string[] str1 = { "type", "date1", "date2", "account" };
                    // The parts are joined without zero padding, so day 5, month 3 at 9:05 prints
                    // as "5-3-" then the year, then " 9:5". The last value repeats the search text
                    // as the account line.
                    string[] str2 = { "CUSTOMER SALES SEARCH", FromDate.Day + "-" + FromDate.Month + "-" + FromDate.Year + " " + FromDate.Hour + ":" + FromDate.Minute, Todate.Day + "-" + Todate.Month + "-" + Todate.Year + " " + Todate.Hour + ":" + Todate.Minute, txt_name.Text };


                    System.Data.DataSet ds = new System.Data.DataSet();
                    System.Data.DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(comp_id);
                    System.Data.DataTable dt1 = GenConfig.Data_Table.CovertToDataTable(str1, str2);
                    System.Data.DataTable dt2 = MethordLib.Method.PrintMethod.GetCustomerSalesProductSearch(variable, FromDate, Todate, comp_id);
                    ds.Tables.Add(dt);
                    ds.Tables.Add(dt1);
                    ds.Tables.Add(dt2);

                    System.IO.StringWriter str = new System.IO.StringWriter();
                    // The schema is written along with the rows so the report can read the column
                    // types back from the XML.
                    dt.WriteXml(str, System.Data.XmlWriteMode.WriteSchema, true);
                    // Old result files are removed before new ones are written, so a report never
                    // picks up rows from an earlier print. A delete that fails is ignored.
                    if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete(@"C:\temp\MZ1.xml");
                        }
                        catch { }
                    }
                    if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch { }
                    }
                    if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch { }
                    }
                    if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete(@"C:\temp\MZ3.xml");
                        }
                        catch { }
                    }
                    if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete(@"C:\temp\MZ4.xml");
                        }
                        catch { }
                    }
                    if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete(@"C:\temp\MZ5.xml");
                        }
                        catch { }
                    }

                    // The order is MZ1 for the company row, MZ2 for the heading values and MZ3 for
                    // the search result. Each table gets a fresh writer so the files don't share
                    // content.
                    GenConfig.Config.write_File(str, "MZ1.xml");
                    str = new System.IO.StringWriter();
                    dt1.WriteXml(str, System.Data.XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(str, "MZ2.xml");
                    str = new System.IO.StringWriter();
                    dt2.WriteXml(str, System.Data.XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(str, "MZ3.xml");

                    CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // The report path is relative, so it is resolved against the process's current
                    // directory.
                    rd.Load(@"V7\0\rep_CustomerSearchProduct.rpt");
                    rd.Refresh();
                    GenConfig.frm_print.PrintNow(rd);

                    rd.Dispose();
                }
                else
                {
                    // An empty grid shows a message and writes no files.
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying, writing or printing is reported under the form's
                // title, and the cursor is still reset below.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Nothing is exported if the dialog is cancelled.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    string folderpath = folderBrowserDialog1.SelectedPath;
                    // The file name is fixed, so each export to the same folder replaces the last
                    // one.
                    CustomerSalesSearch(folderpath + "\\CustomerProductSearch.csv");
                }


            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Selects every cell and takes the grid's clipboard content with header text in CSV form.
        /// GetClipboardContent builds the data object without placing it on the system clipboard,
        /// and the user's selection is cleared afterwards.
        /// </summary>
        void CustomerSalesSearch(string p)
        {
            try
            {
                this.datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                this.datagrdview_purchase.SelectAll();

                DataObject dataObj = this.datagrdview_purchase.GetClipboardContent();

                // An existing file of the same name is overwritten. With an empty grid the
                // clipboard content is null and the catch reports the error.
                System.IO.File.WriteAllText(p, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                datagrdview_purchase.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        /// <summary>
        /// The two keyboard settings are checked independently, so both keyboards can open on one
        /// click. The soft keyboard's result replaces the whole text unless the box is read-only.
        /// </summary>
        private void txt_name_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_name.ReadOnly == true)
                {
                    return;
                }
                else
                {
                    txt_name.Text = GenConfig.frmKeyboard.show(txt_name.Text);
                }
            }
        }

        /// <summary>
        /// When DATEPICKER is "1", each mouse down opens the custom calendar and its result
        /// replaces the picker's value. This in turn raises ValueChanged.
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }

    }
}
