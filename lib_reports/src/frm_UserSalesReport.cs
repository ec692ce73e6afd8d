/*
 * Shows and prints one user's sales over a chosen date range. On load the form styles the grid,
 * translates control texts and fonts, and fills the user combo box with the active users of the
 * configured company. Search queries the selected user's sales between the two pickers and fills
 * the grid with one row per bill plus a highlighted totals row. Print writes company info, a small
 * header table and the same sales data as XML, then loads and prints a Crystal report; Export
 * saves the grid as CSV in a folder the user picks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MethordLib;

namespace lib_reports
{
    public partial class frm_UserSalesReport : Form
    {

        /// <summary>
        /// The designer turns the minimize box off; it comes back only when the MULTIWINDOW setting
        /// is "1".
        /// </summary>
        public frm_UserSalesReport()
        {
            InitializeComponent();

            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }
        /// <summary>
        /// Translates every control on the form, starting at the form itself; any error is ignored
        /// so the form still opens with its designer texts.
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
        /// Handles the control first and then recurses into each child, so controls nested in the
        /// group box are reached as well as those placed directly on the form.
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
        /// Controls are told apart by the simple name of their runtime type. Date pickers keep
        /// their text because their Text is the shown date, not a caption. The font change skips
        /// list boxes, text boxes and date pickers, and also any control whose type name equals the
        /// form's Name, which keeps the form itself at its own font. The font size comes from the
        /// TEXTFONTSIZE setting.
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
                    System.Drawing.Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Header visual styles must be turned off, or the header colors and font set below are
        /// replaced by the system theme.
        /// </summary>
        private void grid_style()
        {
            dataGridView_usersales.EnableHeadersVisualStyles = false;
            dataGridView_usersales.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_usersales.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_usersales.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }
        
        private void frm_userloginreport_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();

            // When DATEONLYSEARCH is "1", both pickers show only the date and open a drop-down
            // calendar instead of up/down spinners. Search and print drop the time part whenever
            // the setting is anything other than "0".
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_from.CustomFormat = "dd-MM-yyyy";
                    dtp_from.ShowUpDown = false;
                    dtp_to.CustomFormat = "dd-MM-yyyy";
                    dtp_to.ShowUpDown = false;
                }
                catch
                {
                }
            }
            
            try
            {
                // The tab button is the form's AcceptButton, so it is moved out of view; pressing
                // Enter then moves focus to the next control instead of acting on a visible
                // button.
                btn_tab.Location = new Point(1000, 1000);
                // Users are bound with user_info_id as the value, and search and print pass that
                // value as the user filter. If loading fails, the error is reported and the list
                // stays empty.
                cmb_select.DataSource = MethordLib.Method.UserInfoMethod.select_user(GenConfig.Config.comp_id, "Active");
                cmb_select.ValueMember = "user_info_id";
                cmb_select.DisplayMember = "user_";
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }

        }
        /// <summary>
        /// Moves focus forward from the active control within the button's parent. Only tab stops
        /// are visited, nested controls are included, and focus wraps from the last control back to
        /// the first.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control ctl = ((Button)sender).Parent;
            ctl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {

            Close();
        }

        private void rdb_selectbyuser_CheckedChanged(object sender, EventArgs e)
        {

        }
        
        private void listdata()
        {
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end after both a successful print and a reported
            // error, because the catch takes every exception.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = GenConfig.Config.comp_id;
                DateTime from;
                // For whole days, from becomes midnight. To becomes midnight plus 86,399,999 ms,
                // which is 23:59:59.999, so a To date picked at any hour still covers every bill
                // of that day.
                if (GenConfig.Config.DATEONLYSEARCH != "0")
                {
                    from = dtp_from.Value.Date;
                }
                else
                {
                    from = dtp_from.Value;
                }
                
                DateTime to;
                if (GenConfig.Config.DATEONLYSEARCH != "0")
                {
                    to = dtp_to.Value.Date.AddMilliseconds(86399999);
                }
                else
                {
                    to = dtp_to.Value;
                }

                string[] columnName = new string[] { "type", "date1", "date2"};
                // Header dates are built without zero padding and without seconds. Day 5, month 3,
                // hour 9 and minute 7 give "5-3-" followed by the year and then " 9:7".
                string[] columnValues = new string[] { "USER SALES REPORT", from.Day+"-"+from.Month+"-"+from.Year+" "+from.Hour+":"+from.Minute, to.Day+"-"+to.Month+"-"+to.Year+" "+to.Hour+":"+to.Minute };

                // The three tables go into one DataSet, and each is also written on its own as XML
                // with its schema, as MZ1, MZ2 and MZ3.
                DataSet ds = new DataSet();
                DataTable dt_companyinfo = MethordLib.Method.CompanyMethod.company_by_companyid(comp_id);
                DataTable dt = GenConfig.Data_Table.CovertToDataTable(columnName, columnValues);
                DataTable data = MethordLib.ReportMethod.SalesMethod.select_SalesReportByUSER(comp_id, from, to, cmb_select.SelectedValue.ToString());
                ds.Tables.Add(dt_companyinfo);
                ds.Tables.Add(dt);
                ds.Tables.Add(data);
                StringWriter sw_cinfo = new StringWriter();
                dt_companyinfo.WriteXml(sw_cinfo, XmlWriteMode.WriteSchema, true);
                // Earlier XML files are removed before writing; a delete that fails is ignored and
                // the print goes on.
                if (File.Exists(@"C:\\temp\\MZ1.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\\temp\\MZ1.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\\temp\\MZ2.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\\temp\\MZ2.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\\temp\\MZ3.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\\temp\\MZ3.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\\temp\\MZ4.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\\temp\\MZ4.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists(@"C:\\temp\\MZ5.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\\temp\\MZ5.xml");
                    }
                    catch
                    {
                    }
                }
                GenConfig.Config.write_File(sw_cinfo, "MZ1.xml");

                // A new StringWriter for each table keeps every file to the XML of a single table.
                sw_cinfo = new StringWriter();
                dt.WriteXml(sw_cinfo, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw_cinfo, "MZ2.xml");

                sw_cinfo = new StringWriter();
                data.WriteXml(sw_cinfo, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw_cinfo, "MZ3.xml");


                ReportDocument cryRpt = new ReportDocument();

                // The report path is relative, so it is resolved against the current working
                // directory. The report is refreshed, printed through the shared print form and
                // then disposed.
                cryRpt.Load("V7\\0\\UserSalesReport.rpt");

                cryRpt.Refresh();

                GenConfig.frm_print.PrintNow(cryRpt);
                cryRpt.Dispose();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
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
            // Rows are cleared first so a repeated search replaces the earlier results instead of
            // adding to them.
            dataGridView_usersales.Rows.Clear();
            string comp_id = GenConfig.Config.comp_id;
            DateTime from1;
            // Uses the same whole-day widening as the print path, so the grid and the printout
            // cover the same range.
            if (GenConfig.Config.DATEONLYSEARCH != "0")
            {
                from1 = dtp_from.Value.Date;
            }
            else
            {
                from1 = dtp_from.Value;
            }

            DateTime to1;
            if (GenConfig.Config.DATEONLYSEARCH != "0")
            {
                to1 = dtp_to.Value.Date.AddMilliseconds(86399999);
            }
            else
            {
                to1 = dtp_to.Value;
            }
            // SelectedValue is null when no active user is loaded, and the search then stops here;
            // in the print path ToString throws, and the exception is caught and reported.
            if (cmb_select.SelectedValue == null)
            {
                return;
            }
            DataTable dt = MethordLib.ReportMethod.SalesMethod.select_SalesReportByUSER(comp_id, from1, to1, cmb_select.SelectedValue.ToString());

            // Sums are kept as decimal, so large totals or many bills do not drift in the last
            // digits compared with the per-row values.
            decimal col_a = 0, col_b = 0, col_c = 0, col_d = 0, col_e = 0, col_f = 0;
            // Grid row a always matches table row a, because the grid was just emptied and users
            // cannot add rows, so there is no blank new-row line.
            for (int a = 0; a < dt.Rows.Count; a++)
            {
                dataGridView_usersales.Rows.Add();
                // The date is parsed back from its string form and shown as day/month/year with no
                // time.
                dataGridView_usersales["col_date", a].Value = DateTime.Parse(dt.Rows[a]["date"].ToString()).ToString("dd/MM/yyyy");
                dataGridView_usersales["col_bill", a].Value = dt.Rows[a]["bill_no"].ToString();
                dataGridView_usersales["col_emp", a].Value = dt.Rows[a]["emp_name"].ToString();
                dataGridView_usersales["col_amt", a].Value = dt.Rows[a]["amt_tot"].ToString();
                col_a += GenConfig.Math.RetrunDecimal(dt.Rows[a]["amt_tot"]);

                dataGridView_usersales["col_dis", a].Value = dt.Rows[a]["discount"].ToString();
                col_b += GenConfig.Math.RetrunDecimal(dt.Rows[a]["discount"]);

                dataGridView_usersales["col_round", a].Value = dt.Rows[a]["roundoff"].ToString();
                col_c += GenConfig.Math.RetrunDecimal(dt.Rows[a]["roundoff"]);

                dataGridView_usersales["col_totamt", a].Value = dt.Rows[a]["total_amount"].ToString();
                col_d += GenConfig.Math.RetrunDecimal(dt.Rows[a]["total_amount"]);

                dataGridView_usersales["col_paidamt", a].Value = dt.Rows[a]["paid_amount"].ToString();
                col_e += GenConfig.Math.RetrunDecimal(dt.Rows[a]["paid_amount"]);

                dataGridView_usersales["col_balance", a].Value = dt.Rows[a]["balance_amount"].ToString();
                col_f += GenConfig.Math.RetrunDecimal(dt.Rows[a]["balance_amount"]);
            }
            // The totals row is always added last. With no bills it is the only row, and every
            // total shows 0.
            dataGridView_usersales.Rows.Add();
            dataGridView_usersales["col_emp", dataGridView_usersales.Rows.Count - 1].Value = "TOTAL";
            dataGridView_usersales["col_amt", dataGridView_usersales.Rows.Count - 1].Value = col_a.ToString();
            dataGridView_usersales["col_dis", dataGridView_usersales.Rows.Count - 1].Value = col_b.ToString();
            dataGridView_usersales["col_round", dataGridView_usersales.Rows.Count - 1].Value = col_c.ToString();
            dataGridView_usersales["col_totamt", dataGridView_usersales.Rows.Count - 1].Value = col_d.ToString();
            dataGridView_usersales["col_paidamt", dataGridView_usersales.Rows.Count - 1].Value = col_e.ToString();
            dataGridView_usersales["col_balance", dataGridView_usersales.Rows.Count - 1].Value = col_f.ToString();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.Aquamarine;
            style.ForeColor = Color.Blue;
            // Every row whose employee cell reads TOTAL gets the highlight style; that includes
            // the totals row added above.
            for (int j = 0; j < dataGridView_usersales.Rows.Count; j++)
            {
                if (GenConfig.Math.RetrunStingString(dataGridView_usersales["col_emp", j].Value) == "TOTAL")
                {
                    dataGridView_usersales.Rows[j].DefaultCellStyle = style;
                }
            }
        }

        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            // When DATEPICKER is "1", a click on an enabled picker opens the shared calendar form
            // and uses the date it returns as the picker's value.
            if (dtp_from.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_from.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            // Same as the From picker's handler, applied to the To picker.
            if (dtp_to.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_to.Value = GenConfig.frmCalender.show();
            }
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void dataGridView_edit_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void UserSales(string filename)
        {
            try
            {
                // With header text always included, selecting every cell turns the copied content
                // into a full CSV of the grid, totals row included. GetClipboardContent builds the
                // DataObject without putting it on the system clipboard. The selection is cleared
                // only after a successful write.
                dataGridView_usersales.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_usersales.SelectAll();
                DataObject d = dataGridView_usersales.GetClipboardContent();
                // Any failure while building or writing the file is reported, and no success
                // message is shown.
                File.WriteAllText(filename, d.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_usersales.ClearSelection();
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
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string exepath = folderBrowserDialog1.SelectedPath;
                        // The file name joins both pickers' shown texts. Colons become dots
                        // because Windows file names cannot contain them, so a time of 10:30:00 is
                        // written as 10.30.00.
                        UserSales(exepath + "\\UserSalesReport " + dtp_from.Text.Replace(":", ".") + " To " + dtp_to.Text.Replace(":", ".") + ".csv");
                    }
                }
                catch (Exception ex)
                {
                    GenConfig.Config.Error(this.Text, ex.Message);
                }
            }
            finally
            {
                // The finally restores the cursor even when the dialog is cancelled or an error
                // has been reported.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
