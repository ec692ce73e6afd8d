/*
 * Shows a per-user sales summary for a date range picked in two date pickers, either as an
 * on-screen grid, a printed report or a CSV file. Search and Print both work out the same start
 * and end instants from the pickers under Config.DATEONLYSEARCH, then pass them with
 * Config.comp_id to SalesMethod.select_SalesUserSummaryReport. Search fills the grid row by row
 * and adds a styled TOTAL row. Print writes the company, header and result tables as XML files and
 * hands a Crystal Reports document to frm_print. Export copies whatever the grid currently holds,
 * and on load the form styles the grid, translates and re-fonts its controls and moves the
 * Enter-key tab button out of sight.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using MethordLib;
using System.IO;

namespace lib_reports
{
    public partial class frm_UserSalesReportSummery : Form
    {

        #region MyRegion
        /// <summary>
        /// The designer turns the minimize box off; it is switched back on only when
        /// Config.MULTIWINDOW is exactly "1".
        /// </summary>
        public frm_UserSalesReportSummery()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }
        #endregion
        /// <summary>
        /// Load Language
        /// </summary>
        #region Load_language
        private void load_language()
        {
            // Starts the recursive walk at the form itself; any exception is swallowed so a
            // translation problem does not stop the form from loading.
            try
            {
                //load for all controls
                applayAll(this);

            }
            catch { }
        }
        /// <summary>
        /// Depth-first walk in which each control is handled before its children; every level has
        /// its own try, so a failure inside one branch is contained there and the walk goes on with
        /// the siblings.
        /// </summary>
        public void applayAll(Control control)
        {
            //to find controls exixts
            try
            {
                lang_action(control);
                foreach (Control ctl in control.Controls)
                {
                    applayAll(ctl);
                }
            }
            catch { }
        }

        /// <summary>
        /// Text goes through Load_language.getWord for every control except DateTimePicker, whose
        /// Text is its formatted date. The font becomes Microsoft Sans Serif at the size from
        /// Config.TEXTFONTSIZE for all controls except ListBox, TextBox, DateTimePicker and any
        /// whose type name equals this form's Name. Because the form's Name matches its class name,
        /// the form itself keeps its font.
        /// </summary>
        private void lang_action(Control c)
        {
            //set Resourse Manager language or only perticular control
            try
            {

                if (c.GetType().Name != "DateTimePicker")//labels lang
                {
                    c.Text = Load_language.getWord(c.Text);
                }

                if (c.GetType().Name != "ListBox")
                {
                    if (c.GetType().Name != this.Name)
                    {
                        if (c.GetType().Name != "TextBox")
                        {
                            if (c.GetType().Name != "DateTimePicker")
                            {
                                System.Drawing.Font setFont = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                                c.Font = setFont;
                            }
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// EnableHeadersVisualStyles must be false, or the visual theme overrides the header colors
        /// and font set below.
        /// </summary>
        private void grid_style()
        {
            dataGridView_usersales.EnableHeadersVisualStyles = false;
            dataGridView_usersales.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_usersales.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_usersales.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }
        #endregion

        /// <summary>
        /// Under Config.DATEONLYSEARCH "1" the pickers drop the time from their display and show a
        /// drop-down calendar instead of the up-down spinner.
        /// </summary>
        private void frm_userloginreport_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_from.CustomFormat = "dd-MM-yyyy";
                    dtp_from.ShowUpDown = false;

                    dtp_to.CustomFormat = "dd-MM-yyyy";
                    dtp_to.ShowUpDown = false;

                }
                catch { }
            }
            try
            {
                // btn_tab is the form's AcceptButton. Placing it at 1000,1000, beyond the 981x671
                // client area, hides it while Enter still clicks it.
                btn_tab.Location = new Point(1000, 1000);


            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }

        }

        /// <summary>
        /// This makes Enter act like Tab: focus moves forward from the active control among
        /// tab-stop controls, nested ones included, and wraps after the last. The search starts
        /// from the button's parent, which is the form.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control ctl = ((Button)sender).Parent;
            ctl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void rdb_selectbyuser_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void listdata()
        {


        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = Config.comp_id;

                DateTime date_1;
                // Any setting other than "0" searches whole days: the start is cut to midnight and
                // the end becomes the To date plus 86,399,999 ms, the last millisecond of that
                // day. For example, a To value of 14:30 becomes 23:59:59.999 of the same day. With
                // "0" the picker values are used as they are.
                if (Config.DATEONLYSEARCH != "0")
                {
                    date_1 = dtp_from.Value.Date;
                }
                else
                {
                    date_1 = dtp_from.Value;
                }

                DateTime date_2;
                if (Config.DATEONLYSEARCH != "0")
                {
                    date_2 = dtp_to.Value.Date.AddMilliseconds(86399999);
                }
                else
                {
                    date_2 = dtp_to.Value;
                }

                #region //FOR HEADER HIDE SHOW

                // The header table is one row built by Data_Table.CovertToDataTable from these
                // field names and values. The date strings join day-month-year and hour:minute
                // with no zero padding and no seconds, so 9:05 shows as 9:5.
                String[] filt = { "type", "date1", "date2" };
                string[] feildInsert = { "USER SALES SUMMARY REPORT", date_1.Day.ToString() + "-" + date_1.Month.ToString() + "-" + date_1.Year.ToString() + " " + date_1.Hour.ToString() + ":" + date_1.Minute.ToString(), date_2.Day.ToString() + "-" + date_2.Month.ToString() + "-" + date_2.Year.ToString() + " " + date_2.Hour.ToString() + ":" + date_2.Minute.ToString() };

                #endregion

                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataTable dt_company = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
                System.Data.DataTable dt_header = Data_Table.CovertToDataTable(filt, feildInsert);
                // This is the same query and arguments as Search, so the printed rows match the
                // grid for the same picker values.
                System.Data.DataTable dt = MethordLib.ReportMethod.SalesMethod.select_SalesUserSummaryReport(Config.comp_id, date_1, date_2);

                ds.Tables.Add(dt_company);
                ds.Tables.Add(dt_header);
                ds.Tables.Add(dt);


                // The company table's XML, with schema, is built here; the old files are deleted
                // before anything is written, and a failed delete is ignored.
                System.IO.StringWriter xmlSW = new StringWriter();
                dt_company.WriteXml(xmlSW, System.Data.XmlWriteMode.WriteSchema, true);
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

                // Each table goes to its own file through Config.write_File. A fresh StringWriter
                // is made each time so one file does not also carry the previous table's XML.
                Config.write_File(xmlSW, "MZ1.xml");
                xmlSW = new StringWriter();

                dt_header.WriteXml(xmlSW, System.Data.XmlWriteMode.WriteSchema, true);
                Config.write_File(xmlSW, "MZ2.xml");
                xmlSW = new StringWriter();

                dt.WriteXml(xmlSW, System.Data.XmlWriteMode.WriteSchema, true);
                Config.write_File(xmlSW, "MZ3.xml");
                CrystalDecisions.CrystalReports.Engine.ReportDocument rptdocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();


                // The report is loaded from a relative path and refreshed before
                // frm_print.PrintNow is called; the document is disposed afterwards.
                rptdocument.Load(@"V7\0\UserSalesSummaryReport.rpt");
                rptdocument.Refresh();
                frm_print.PrintNow(rptdocument);
                rptdocument.Dispose();
            }
            catch (Exception e1)
            {
                Config.Error(this.Text, e1.Message);
            }
            // The cursor is reset after the catch, so it returns to normal whether or not printing
            // failed.
            Cursor = Cursors.Default;
        }

        private void dtp_from_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp_to_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmb_select_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dataGrdView_userloginreport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are cleared first so a repeated search replaces the grid rather than
                // appending to it. The grid is filled cell by cell, not data-bound.
                dataGridView_usersales.Rows.Clear();
                string comp_id = Config.comp_id;

                DateTime date_1;
                if (Config.DATEONLYSEARCH != "0")
                {
                    date_1 = dtp_from.Value.Date;
                }
                else
                {
                    date_1 = dtp_from.Value;
                }

                DateTime date_2;
                if (Config.DATEONLYSEARCH != "0")
                {
                    date_2 = dtp_to.Value.Date.AddMilliseconds(86399999);
                }
                else
                {
                    date_2 = dtp_to.Value;
                }
                DataTable dt = MethordLib.ReportMethod.SalesMethod.select_SalesUserSummaryReport(comp_id, date_1, date_2);
                decimal sum_amt = 0;
                decimal sum_dis = 0;
                decimal sum_round = 0;
                decimal sum_total = 0;
                decimal sum_paid = 0;
                decimal sum_bal = 0;
                // Grid row i matches result row i because each pass adds exactly one row. For two
                // users with Tot_amt 100.50 and 49.50, sum_amt ends at 150.00. An empty result
                // still produces a TOTAL row of zeros at index 0.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataGridView_usersales.Rows.Add();
                    dataGridView_usersales["col_emp", i].Value = dt.Rows[i]["emp_name"].ToString();
                    // Sums are kept as decimal so large totals keep their cents.
                    dataGridView_usersales["col_amt", i].Value = dt.Rows[i]["Tot_amt"].ToString(); sum_amt = sum_amt + GenConfig.Math.RetrunDecimal(dt.Rows[i]["Tot_amt"]);
                    dataGridView_usersales["col_dis", i].Value = dt.Rows[i]["Dis"].ToString(); sum_dis = sum_dis + GenConfig.Math.RetrunDecimal(dt.Rows[i]["Dis"]);
                    dataGridView_usersales["col_round", i].Value = dt.Rows[i]["roundoff"].ToString(); sum_round = sum_round + GenConfig.Math.RetrunDecimal(dt.Rows[i]["roundoff"]);
                    dataGridView_usersales["col_totamt", i].Value = dt.Rows[i]["total_amount"].ToString(); sum_total = sum_total + GenConfig.Math.RetrunDecimal(dt.Rows[i]["total_amount"]);
                    dataGridView_usersales["col_paidamt", i].Value = dt.Rows[i]["PaidAmt"].ToString(); sum_paid = sum_paid + GenConfig.Math.RetrunDecimal(dt.Rows[i]["PaidAmt"]);
                    dataGridView_usersales["col_balance", i].Value = dt.Rows[i]["Bal"].ToString(); sum_bal = sum_bal + GenConfig.Math.RetrunDecimal(dt.Rows[i]["Bal"]);
                }
                // The TOTAL row is always last and is addressed through Rows.Count - 1. Because
                // AllowUserToAddRows is off, no blank new-row sits after it.
                dataGridView_usersales.Rows.Add();
                dataGridView_usersales["col_emp", dataGridView_usersales.Rows.Count - 1].Value = "TOTAL";
                dataGridView_usersales["col_amt", dataGridView_usersales.Rows.Count - 1].Value = sum_amt.ToString();
                dataGridView_usersales["col_dis", dataGridView_usersales.Rows.Count - 1].Value = sum_dis.ToString();
                dataGridView_usersales["col_round", dataGridView_usersales.Rows.Count - 1].Value = sum_round.ToString();
                dataGridView_usersales["col_totamt", dataGridView_usersales.Rows.Count - 1].Value = sum_total.ToString();
                dataGridView_usersales["col_paidamt", dataGridView_usersales.Rows.Count - 1].Value = sum_paid.ToString();
                dataGridView_usersales["col_balance", dataGridView_usersales.Rows.Count - 1].Value = sum_bal.ToString();

                DataGridViewCellStyle cstyl = new DataGridViewCellStyle();
                cstyl.BackColor = Color.Aquamarine;
                cstyl.ForeColor = Color.Blue;

                // The highlight is chosen by cell text, so every row whose col_emp reads TOTAL
                // gets the aquamarine style; one style object is shared by all of them.
                for (int i = 0; i < dataGridView_usersales.Rows.Count; i++)
                {
                    if (GenConfig.Math.RetrunStingString(dataGridView_usersales["col_emp", i].Value) == "TOTAL")
                    {
                        dataGridView_usersales.Rows[i].DefaultCellStyle = cstyl;
                    }
                }
            }
            catch (Exception e1)
            {
                Config.Error(this.Text, e1.Message);
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// When Config.DATEPICKER is "1", a mouse press on an enabled picker replaces its value
        /// with whatever frmCalender.show returns.
        /// </summary>
        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_from.Enabled)
            {
                if (Config.DATEPICKER == "1")
                {
                    dtp_from.Value = frmCalender.show();
                }
            }
        }

        /// <summary>
        /// Same rule as the From picker, applied to the To picker.
        /// </summary>
        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_to.Enabled)
            {
                if (Config.DATEPICKER == "1")
                {
                    dtp_to.Value = frmCalender.show();
                }
            }
        }


        /// <summary>
        /// Exports exactly what the grid shows, TOTAL row included, as CSV to filename, overwriting
        /// any file already there. With the header-text copy mode, the first line holds the column
        /// headers.
        /// </summary>
        private void UserSalesSummery(string filename)
        {
            try
            {
                dataGridView_usersales.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // The grid is selected in full because GetClipboardContent copies only selected
                // cells; the selection is cleared afterwards. On failure the catch skips that step
                // and reports the error.
                dataGridView_usersales.SelectAll();
                DataObject dataObj = dataGridView_usersales.GetClipboardContent();
                System.IO.File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_usersales.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }


        /// <summary>
        /// Cancelling the folder dialog returns early; the finally block still restores the cursor.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string filename = this.folderBrowserDialog1.SelectedPath;
                // The picker Text holds colons in the time part, which Windows file names do not
                // allow, so they become dashes; for example, 10:15:00 becomes 10-15-00.
                UserSalesSummery(filename + "\\" + "UserSalesSummeryReport " + dtp_from.Text.Replace(":", "-") + " To " + dtp_to.Text.Replace(":", "-") + ".csv");
            }
            catch (Exception e1)
            {
                Config.Error(this.Text, e1.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

    }
}
