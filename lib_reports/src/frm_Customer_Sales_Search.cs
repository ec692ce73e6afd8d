/*
 * Searches one company's customer sales by a name or phone text and a date range, shows the rows
 * in a read-only grid, and can print them through a Crystal Reports document or export them as
 * CSV. On load the grid headers are styled, visible texts and header captions are passed through
 * the language lookup, and the pickers may switch to date-only display. Search and print build the
 * date range the same way and both call PrintMethod.GetCustomerSalesSearch with the box text, the
 * range and GenConfig.Config.comp_id. Print runs the query again instead of reading the grid, so a
 * search must fill the grid first. Export reads the grid's own clipboard content.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using MethordLib.Method;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;

#endregion

namespace lib_reports
{
    public partial class frm_Customer_Sales_Search : Form
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls only; translation, header styling and the date-only switch
        /// happen later in the Load handler.
        /// </summary>
        public frm_Customer_Sales_Search()
        {
            InitializeComponent();
        }

        #endregion

        #region language

        /// <summary>
        /// Grid columns are not child controls, so their headers are translated here before
        /// applayAll walks the control tree; each column has its own try, so one failed lookup
        /// leaves the other headers translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn c in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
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
        /// Walks the tree depth first: the control itself is handled, then each child recursively,
        /// so nested controls are reached as well.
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
        /// Type checks compare runtime type names. DateTimePicker text is skipped because it holds
        /// the picked value, not a caption. The font step also skips ListBox, TextBox and any type
        /// whose name equals the form's Name; the form is named after its own type, so it keeps its
        /// designer font.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The font size comes from the TEXTFONTSIZE setting, converted by RetrunFloat.
                    System.Drawing.Font f = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region frm_Customer_Sales_Search_Load

        /// <summary>
        /// Only the value "1" switches the pickers to date-only display with a drop-down calendar,
        /// while load_data and print treat every value other than "0" as date-only.
        /// </summary>
        private void frm_Customer_Sales_Search_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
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

            // Set before any DataSource is assigned, so binding fills only the five designer
            // columns, matched through DataPropertyName, and adds no extra columns from the table.
            datagrdview_purchase.AutoGenerateColumns = false;
        }
        #endregion

        #region grid_style

        private void grid_style()
        {
            // Without this the header back and fore colors below are ignored when visual styles
            // are on.
            datagrdview_purchase.EnableHeadersVisualStyles = false;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 10, System.Drawing.FontStyle.Bold);
        }
        #endregion

        #region Textboxes

        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        #region btn_Search_Click

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The query runs synchronously on the UI thread, so the wait cursor is visible for its
            // whole duration.
            this.Cursor = Cursors.WaitCursor;
            load_data();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// In date-only mode a from value of 14:20 on day 5 becomes 00:00:00 on day 5, and a to
        /// value of 09:00 on day 6 becomes 23:59:59.999 on day 6.
        /// </summary>
        private void load_data()
        {
            DateTime fromdate;
            DateTime todate;
            string customerid;

            // DATEONLYSEARCH "0" keeps the time chosen in the pickers; any other value starts at
            // midnight of the first day and ends at the last moment of the end day.
            if (GenConfig.Config.DATEONLYSEARCH == "0")
            {
                fromdate = dtp_fromdate.Value;
            }
            else
            {
                fromdate = dtp_fromdate.Value.Date;
            }

            if (GenConfig.Config.DATEONLYSEARCH == "0")
            {
                todate = dtp_todate.Value;
            }
            else
            {
                todate = dtp_todate.Value.Date.AddMilliseconds(86400000 - 1);
            }

            // The text goes to the query as typed, empty included.
            customerid = txt_name.Text;

            // Each search replaces the previous DataSource, so earlier results are dropped.
            datagrdview_purchase.DataSource = PrintMethod.GetCustomerSalesSearch(customerid, fromdate, todate, GenConfig.Config.comp_id);
        }
        #endregion

        #region DateTimepickers

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel, which is the result a modal caller
        /// receives.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region btn_print_Click

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The row count only gates printing; the report data is queried afresh below from
                // the current pickers and text, so edits made after the last search show up in the
                // printout.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    string id = GenConfig.Config.comp_id;

                    DateTime fromdate;
                    DateTime todate;
                    string account;
                    if (GenConfig.Config.DATEONLYSEARCH == "0")
                    {
                        fromdate = dtp_fromdate.Value;
                    }
                    else
                    {
                        fromdate = dtp_fromdate.Value.Date;
                    }

                    if (GenConfig.Config.DATEONLYSEARCH == "0")
                    {
                        todate = dtp_todate.Value;
                    }
                    else
                    {
                        // In date-only mode the end date is pushed to 23:59:59.999 of the chosen
                        // day (86400000 ms is one day, minus 1), so the printed report covers the
                        // whole last day, as the on-screen search in load_data does.
                        todate = dtp_todate.Value.Date.AddMilliseconds(86400000 - 1);
                    }

                    account = txt_name.Text;

                    string[] para = { "type", "date1", "date2", "account" };
                    // Date parts are joined without zero padding, so day 5, month 3, 09:05 is
                    // printed as 5-3-<year> 9:5; the fourth value is the raw search text.
                    string[] val = { "CUSTOMER SALES SEARCH", fromdate.Day.ToString() + "-" + fromdate.Month.ToString() + "-" + fromdate.Year.ToString() + " " + fromdate.Hour.ToString() + ":" + fromdate.Minute.ToString(), todate.Day.ToString() + "-" + todate.Month.ToString() + "-" + todate.Year.ToString() + " " + todate.Hour.ToString() + ":" + todate.Minute.ToString(), txt_name.Text };
                    DataSet ds = new DataSet();

                    // The three tables go into the DataSet in the order company, parameters,
                    // results.
                    DataTable dtcompany = CompanyMethod.company_by_companyid(id);
                    DataTable dtValues = GenConfig.Data_Table.CovertToDataTable(para, val);
                    DataTable dtreport = PrintMethod.GetCustomerSalesSearch(account, fromdate, todate, GenConfig.Config.comp_id);

                    ds.Tables.Add(dtcompany);
                    ds.Tables.Add(dtValues);
                    ds.Tables.Add(dtreport);

                    StringWriter swCompany = new StringWriter();
                    dtcompany.WriteXml(swCompany, XmlWriteMode.WriteSchema, true);

                    // Each delete has its own empty catch, so a locked or undeletable file does
                    // not stop the print.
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

                    // Each table is written with its schema, company first, then parameters, then
                    // results.
                    GenConfig.Config.write_File(swCompany, "MZ1.xml");

                    StringWriter swValues = new StringWriter();
                    dtValues.WriteXml(swValues, XmlWriteMode.WriteSchema, true);

                    GenConfig.Config.write_File(swValues, "MZ2.xml");

                    StringWriter swReport = new StringWriter();
                    dtreport.WriteXml(swReport, XmlWriteMode.WriteSchema, true);

                    GenConfig.Config.write_File(swReport, "MZ3.xml");

                    ReportDocument report = new ReportDocument();
                    // The report path is relative, so it resolves against the process working
                    // directory.
                    report.Load("V7\\0\\rep_CustomerSearchByName.rpt");
                    report.Refresh();
                    GenConfig.frm_print.PrintNow(report);
                    // The report is disposed only after PrintNow returns.
                    report.Dispose();
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }

            }
            catch (Exception ex)
            {
                // Any failure in the query, file writing or report loading is reported with the
                // form title and the print is abandoned.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region btn_export_Click

        private void btn_export_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Cancelling the folder dialog returns at once; the finally block still restores
                // the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string folderpath = folderBrowserDialog1.SelectedPath;

                // The file name is fixed, and the path is joined with a backslash onto the chosen
                // folder.
                CustomerSalesSearch(folderpath + @"\CustomerSalesSearch.csv");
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
        #endregion

        #region CustomerSalesSearch

        /// <summary>
        /// Enabling header text and selecting every cell makes the clipboard content hold the whole
        /// grid with a header line.
        /// </summary>
        private void CustomerSalesSearch(string filePath)
        {
            try
            {
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                datagrdview_purchase.SelectAll();
                DataObject dataObj = datagrdview_purchase.GetClipboardContent();
                // WriteAllText overwrites any existing CustomerSalesSearch.csv in the chosen
                // folder; with an empty grid there is no clipboard content and the failure is
                // reported.
                System.IO.File.WriteAllText(filePath, dataObj.GetText(TextDataFormat.CommaSeparatedValue));

                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");

                // Runs only after a successful write, so after a failure the select-all highlight
                // stays on the grid.
                datagrdview_purchase.ClearSelection();

            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }
        #endregion

        #region keyboards

        private void txt_name_Click(object sender, EventArgs e)
        {
            // The two keyboard settings are checked separately, so both the Windows keyboard and
            // the soft keyboard can appear for one click.
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                // The soft keyboard result replaces the text only when the box is editable.
                if (txt_name.ReadOnly == false)
                {
                    txt_name.Text = GenConfig.frmKeyboard.show(txt_name.Text);
                }
            }
        }

        private void dtp_fromdate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dtp_todate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // When DATEPICKER is "1" and the picker is enabled, the value returned by
            // GenConfig.frmCalender.show replaces the picker value.
            if (dtp_fromdate.Enabled == true && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            // Same as the from picker; the calendar value is taken as returned, with no check
            // against the from date.
            if (dtp_todate.Enabled == true && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }
        #endregion
    }
}
