/*
 * Shows one report over a date range in a grid, prints it through a Crystal template and exports
 * the grid as CSV. The data source, title, template, summed columns, choice box and input check
 * are virtual members that a derived form replaces. On load the form styles the grid, switches the
 * pickers to date-only when configured, calls LoadChoices and then translates every control's
 * text. Search and Print both run Check and then Range; Search feeds Data into the grid and
 * appends a TOTAL row, while Print sends PrintData with the company and header tables. Export
 * copies whatever the grid currently holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GenConfig;
using MethordLib;
using Method = MethordLib.Method;
using PrintMethod = MethordLib.PrintMethod;
using CrystalDecisions.CrystalReports.Engine;
using Math = GenConfig.Math;

namespace lib_reports
{
    // Reports > Sales > General Report: the sales bills (and/or sales returns) between two dates,
    // one line a bill, with totals; shown, printed and exported. The other reports of a date range
    // and one choice (purchase general, the detailed reports, remark, cess, VAT and GSTR-1)
    // derive from this form and change its data, title and choice.
    public partial class frm_SalesGeneralReport : Form
    {
        public frm_SalesGeneralReport()
        {
            InitializeComponent();
            // The Designer turns minimizing off; it is turned back on only when this setting is
            // "1".
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        /// <summary>Title of the printed report (its header table's "type").</summary>
        protected virtual string ReportTitle { get { return "SALES GENERAL REPORT"; } }

        /// <summary>Crystal template the print loads.</summary>
        protected virtual string Template { get { return "V7\\0\\SalesGeneralReport.rpt"; } }

        /// <summary>Columns of the data summed in the TOTAL row.</summary>
        protected virtual string[] Totals { get { return new[] { "taxable", "tax", "cess", "total" }; } }

        /// <summary>Fills the choice box (a party, a remark, a table); none here.</summary>
        protected virtual void LoadChoices()
        {
            lbl_choice.Visible = false;
            cmb_choice.Visible = false;
        }

        /// <summary>The message shown when the choices can't give a report, else null.</summary>
        protected virtual string Check()
        {
            // The check applies only while the Sales box is visible, so a derived form that hides
            // the boxes skips it. With both boxes unticked, the message is built from the boxes'
            // own texts, e.g. "Select Sales or Sales Return".
            if (cb_sales.Visible && !cb_sales.Checked && !cb_return.Checked)
            {
                return "Select " + cb_sales.Text + " or " + cb_return.Text;
            }
            return null;
        }

        /// <summary>The rows the grid shows.</summary>
        protected virtual DataTable Data(DateTime from, DateTime to)
        {
            return Method.PrintMethod.GetSalesGeneral(Flag(cb_sales), Flag(cb_return), from, to, Config.comp_id, "0");
        }

        /// <summary>The rows the print gets.</summary>
        protected virtual DataTable PrintData(DateTime from, DateTime to)
        {
            return PrintMethod.Sales.SalesGeneralReport(Flag(cb_sales), Flag(cb_return), from, to, Config.comp_id);
        }

        /// <summary>
        /// Gives 1 for a ticked box and 0 otherwise; the queries get the sales and return flags in
        /// this form.
        /// </summary>
        protected static int Flag(CheckBox cb)
        {
            return cb.Checked ? 1 : 0;
        }

        /// <summary>The value of the picked choice, "" when none.</summary>
        protected string Choice()
        {
            // A combo bound to a table has a ValueMember, so its SelectedValue is used; a combo
            // filled with plain items has none, and the item itself is taken. With nothing
            // selected, as in the hidden base combo, the result is the empty string.
            object v = (cmb_choice.ValueMember == "") ? cmb_choice.SelectedItem : cmb_choice.SelectedValue;
            return v == null ? "" : v.ToString();
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // The Designer makes this hidden button the form's AcceptButton, so Enter lands here.
            // It moves focus to the next control inside the button's parent group box, wrapping
            // after the last, instead of running a search.
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void load_language()
        {
            try
            {
                // On load the grid has no columns yet, so this loop translates nothing then;
                // Search translates its headers itself as it creates them.
                foreach (DataGridViewColumn c in dataGridView_report.Columns)
                {
                    c.HeaderText = Load_language.getWord(c.HeaderText);
                }
                applayAll(this);
            }
            catch { }
        }

        private void applayAll(Control control)
        {
            try
            {
                // Type names are compared so that pickers and combo boxes keep their text, since
                // setting Text on them would alter the shown date or the selection. The walk
                // recurses through every child; an exception while setting one control's text is
                // swallowed and skips that control's children.
                if (control.GetType().Name != "DateTimePicker" && control.GetType().Name != "ComboBox")
                {
                    control.Text = Load_language.getWord(control.Text);
                }
                foreach (Control child in control.Controls)
                {
                    applayAll(child);
                }
            }
            catch { }
        }

        private void frm_SalesGeneralReport_Load(object sender, EventArgs e)
        {
            dataGridView_report.EnableHeadersVisualStyles = false;
            dataGridView_report.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_report.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_report.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
            if (Config.DATEONLYSEARCH == "1")
            {
                dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                dtp_fromdate.ShowUpDown = false;
                dtp_todate.CustomFormat = "dd-MM-yyyy";
                dtp_todate.ShowUpDown = false;
            }
            try
            {
                // Wrapped on its own so that a failed choice query is reported while the rest of
                // the load, including translation, still runs.
                LoadChoices();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // Runs after LoadChoices so that the label text a derived form sets there, such as a
            // party type, is translated too.
            load_language();
        }

        // The range as the neighbouring reports take it: with date-only search, from midnight of
        // the first day to the last millisecond of the last.
        private void Range(out DateTime from, out DateTime to)
        {
            from = (Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
            // Only the "0" setting keeps the exact picked times; any other value takes whole days.
            // With date-only search, a To pick at 14:20 becomes that day's 00:00 plus 86,399,999
            // ms, i.e. 23:59:59.999, so every bill of the last day falls in range.
            to = (Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Rows and columns are cleared before the check, so a refused search or a failed
                // query leaves an empty grid rather than the previous result.
                dataGridView_report.Rows.Clear();
                dataGridView_report.Columns.Clear();
                string message = Check();
                if (message != null)
                {
                    MyMessageBox.ShowMessage(message, "Warning");
                    return;
                }
                DateTime from, to;
                Range(out from, out to);
                DataTable dt = Data(from, to);
                foreach (DataColumn c in dt.Columns)
                {
                    // Grid columns are added in the table's column order, which keeps grid index j
                    // equal to table index j for the cell writes below. A column named cust_name
                    // gets the header CUST NAME before translation.
                    int k = dataGridView_report.Columns.Add("col_" + c.ColumnName, Load_language.getWord(c.ColumnName.Replace("_", " ").Trim().ToUpper()));
                    // Ids are kept for the export but not shown.
                    dataGridView_report.Columns[k].Visible = !c.ColumnName.EndsWith("_id");
                }
                // One running sum per table column; only the entries for columns listed in Totals
                // are ever increased.
                decimal[] sums = new decimal[dt.Columns.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataGridView_report.Rows.Add();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        object v = dt.Rows[i][j];
                        // Dates show as day/month/year without the time, and every other value,
                        // DBNull included, is stored as its string, so the grid and its export
                        // hold text.
                        dataGridView_report[j, i].Value = (v is DateTime) ? ((DateTime)v).ToString("dd/MM/yyyy") : v.ToString();
                        // Null database values are left out of the sum. A non-numeric value in a
                        // totals column throws, which ends the search through the catch below.
                        if (Array.IndexOf(Totals, dt.Columns[j].ColumnName) >= 0 && v != DBNull.Value)
                        {
                            sums[j] += Convert.ToDecimal(v);
                        }
                    }
                }
                // The TOTAL row is added whenever the query returned columns, even with no rows;
                // in that case every summed column shows zero.
                if (dt.Columns.Count > 0)
                {
                    int t = dataGridView_report.Rows.Add();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (Array.IndexOf(Totals, dt.Columns[j].ColumnName) >= 0)
                        {
                            dataGridView_report[j, t].Value = Math.Ruppes(sums[j]);
                        }
                    }
                    // The label goes into the first visible cell still empty after the sums, and
                    // hidden id columns are passed over. With columns bill_no, date, taxable, tax
                    // and total, the summed cells are filled first, so TOTAL lands under BILL NO.
                    foreach (DataGridViewColumn c in dataGridView_report.Columns)
                    {
                        if (c.Visible && dataGridView_report[c.Index, t].Value == null)
                        {
                            dataGridView_report[c.Index, t].Value = "TOTAL";
                            break;
                        }
                    }
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.BackColor = Color.Aquamarine;
                    style.ForeColor = Color.Blue;
                    style.Font = new Font("tahoma", 10, FontStyle.Bold);
                    dataGridView_report.Rows[t].DefaultCellStyle = style;
                }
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

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string message = Check();
                if (message != null)
                {
                    MyMessageBox.ShowMessage(message, "Warning");
                    return;
                }
                DateTime from, to;
                Range(out from, out to);
                string[] names = { "type", "date1", "date2" };
                // Pairs for the header table. Day, month, hour and minute are not zero-padded, so
                // a time of 9:05 appears as 9:5.
                string[] values = { ReportTitle, from.Day + "-" + from.Month + "-" + from.Year + " " + from.Hour + ":" + from.Minute, to.Day + "-" + to.Month + "-" + to.Year + " " + to.Hour + ":" + to.Minute };
                DataSet ds = new DataSet();
                DataTable dt_comp = Method.CompanyMethod.company_by_companyid(Config.comp_id);
                DataTable dt_data = Data_Table.CovertToDataTable(names, values);
                DataTable dt_main = PrintData(from, to);
                ds.Tables.Add(dt_comp);
                ds.Tables.Add(dt_data);
                ds.Tables.Add(dt_main);
                // Each table is written with its schema to its own XML file before the template is
                // loaded and refreshed. The company, header and data tables go to MZ1, MZ2 and
                // MZ3, in that order.
                StringWriter writer = new StringWriter();
                dt_comp.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                Config.write_File(writer, "MZ1.xml");
                writer = new StringWriter();
                dt_data.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                Config.write_File(writer, "MZ2.xml");
                writer = new StringWriter();
                dt_main.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                Config.write_File(writer, "MZ3.xml");
                ReportDocument report = new ReportDocument();
                report.Load(Template);
                report.Refresh();
                frm_print.PrintNow(report);
                report.Dispose();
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

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Cancelling the folder dialog leaves without writing; the finally block still
                // restores the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // All cells are selected and copied with header text, so the file holds only what
                // the last search put in the grid, including its TOTAL row.
                dataGridView_report.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_report.SelectAll();
                DataObject dataObj = dataGridView_report.GetClipboardContent();
                if (dataObj != null)
                {
                    // The file is named after the form's Text, so each derived report writes under
                    // its own name, such as Sales Detailed Report.csv, overwriting any file of
                    // that name. With an empty grid there is no clipboard content, so no file is
                    // written and no message is shown.
                    File.WriteAllText(folderBrowserDialog1.SelectedPath + "\\" + this.Text + ".csv", dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                    MyMessageBox.ShowMessage("Successfully Exported", "Information");
                }
                dataGridView_report.ClearSelection();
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

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // Only with the calendar setting "1" does a click open the custom calendar, whose
            // result replaces the picker's value.
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_todate.Value = frmCalender.show();
            }
        }
    }
}
