/*
 * Lets the user pick a from and a to moment, fetches the manufacture summary for the current
 * company over that range, binds it to the grid and sums three of its columns into the total
 * boxes. Printing fetches the same range again and writes three tables to MZ1, MZ2 and MZ3 as XML
 * with schema: the company row, a title-and-dates header, and the summary rows. It then loads and
 * prints the Crystal report. from_date and to_date are the only place the range is built, so
 * search and print match as long as the pickers are not changed between the two clicks.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib.Method;

namespace lib_reports
{
    /// <summary>
    /// Production Summery Report: the productions between two dates with their consumed, produced
    /// and expense totals, shown and printed as the production reports print.
    /// </summary>
    public partial class frm_Manuf_Summery_Report : Form
    {
        public frm_Manuf_Summery_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates each grid header, then walks every control of the form. A second call would
        /// pass already translated words back through getWord. A header that fails is skipped on
        /// its own.
        /// </summary>
        private void load_language()
        {
            try
            {
                foreach (DataGridViewColumn dc in datagrdview_summery.Columns)
                {
                    try
                    {
                        dc.HeaderText = Load_language.getWord(dc.HeaderText);
                    }
                    catch
                    { }
                }
                applayAll(this);
            }
            catch
            { }
        }

        /// <summary>
        /// Walks the tree depth first. lang_action catches its own errors, so this catch only fires
        /// if enumerating the children fails, and then the rest of that control's children are
        /// skipped.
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
            { }
        }

        /// <summary>
        /// Date pickers keep both their text and their font. List boxes, text boxes and any control
        /// whose type name equals the form's Name keep their font but still have their text
        /// translated. Every other control gets a new Microsoft Sans Serif font at the configured
        /// text size.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            { }
        }

        private void frm_Manuf_Summery_Report_Load(object sender, EventArgs e)
        {
            load_language();
            // Only the setting "1" gets the day-month-year format. from_date and to_date still
            // drop the time for any setting other than "0".
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_from.CustomFormat = "dd-MM-yyyy";
                    dtp_from.ShowUpDown = false;
                    dtp_to.CustomFormat = "dd-MM-yyyy";
                    dtp_to.ShowUpDown = false;
                }
                catch
                { }
            }
            // With generation off, only the designer columns show, so their DataPropertyName
            // values must match the summary table's column names.
            datagrdview_summery.AutoGenerateColumns = false;
        }

        private DateTime from_date()
        {
            return Config.DATEONLYSEARCH == "0" ? dtp_from.Value : dtp_from.Value.Date;
        }

        private DateTime to_date()
        {
            // 86399999 ms is one day less one millisecond, so a picked 5th at 00:00 becomes the
            // 5th at 23:59:59.999 and the whole day is included.
            return Config.DATEONLYSEARCH == "0" ? dtp_to.Value : dtp_to.Value.Date.AddMilliseconds(86399999);
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = PrintMethod.GetManufactureSummery(from_date(), to_date(), Config.comp_id);
                datagrdview_summery.DataSource = dt;
                double purchase = 0, sales = 0, expense = 0;
                foreach (DataRow r in dt.Rows)
                {
                    purchase += Convert.ToDouble(r["PurchaseTotal"]);
                    sales += Convert.ToDouble(r["SalesTotal"]);
                    expense += Convert.ToDouble(r["manuf_exp_amt"]);
                }
                txt_purchasetotal.Text = purchase.ToString("0.00");
                txt_salestotal.Text = sales.ToString("0.00");
                txt_expense.Text = expense.ToString("0.00");
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            // This runs after the catch, so the cursor is restored even when the fetch fails.
            this.Cursor = Cursors.Default;
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The grid only decides whether to print. The rows printed are fetched again below
                // from the current picker values.
                if (datagrdview_summery.Rows.Count != 0)
                {
                    DateTime d1 = from_date(), d2 = to_date();
                    // The parts are not zero-padded, so a 9:07 time prints as 9:7. This is the
                    // same shape as the d-M-yyyy H:m text the reorder screen prints.
                    string[] h = { "type", "date1", "date2" },
                             r = { "Production Summery",
                                   d1.Day + "-" + d1.Month + "-" + d1.Year + " " + d1.Hour + ":" + d1.Minute,
                                   d2.Day + "-" + d2.Month + "-" + d2.Year + " " + d2.Hour + ":" + d2.Minute };
                    DataSet ds = new DataSet();
                    DataTable dt = CompanyMethod.company_by_companyid(Config.comp_id);
                    DataTable dt2 = Data_Table.CovertToDataTable(h, r);
                    DataTable dt3 = PrintMethod.GetManufactureSummery(d1, d2, Config.comp_id);
                    ds.Tables.Add(dt);
                    ds.Tables.Add(dt2);
                    ds.Tables.Add(dt3);

                    // The three files are written before the report is loaded and refreshed. Each
                    // table gets a fresh StringWriter so its XML is not appended to the previous
                    // table's.
                    StringWriter sw = new StringWriter();
                    dt.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    Config.write_File(sw, "MZ1.xml");
                    sw = new StringWriter();
                    dt2.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    Config.write_File(sw, "MZ2.xml");
                    sw = new StringWriter();
                    dt3.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    Config.write_File(sw, "MZ3.xml");

                    ReportDocument rs = new ReportDocument();
                    rs.Load("Print\\rep_production_summery.rpt");
                    rs.Refresh();
                    frm_print.PrintNow(rs);
                    rs.Dispose();
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With DATEPICKER "1", pressing on an enabled picker replaces its value with whatever
        /// frmCalender.show returns.
        /// </summary>
        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_from.Enabled && Config.DATEPICKER == "1")
            {
                dtp_from.Value = frmCalender.show();
            }
        }

        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_to.Enabled && Config.DATEPICKER == "1")
            {
                dtp_to.Value = frmCalender.show();
            }
        }
    }
}
