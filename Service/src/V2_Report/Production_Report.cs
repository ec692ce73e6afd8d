/*
 * Lists the service jobs dated between two picked days, optionally narrowed to one status, totals
 * them, and prints the same rows. Load puts "All" first in the status list. Search fills the
 * shared jobs table and the grid. Print reads that table, so it needs a search first.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib.Method;

namespace Service.V2_Report
{
    // Service > Report > Production: the service jobs between two dates, all or of one status,
    // with their total; shown and printed.
    public partial class Production_Report : Form
    {
        /// <summary>
        /// Rows of the last search; it starts empty, so Print before any search shows the no-data
        /// message.
        /// </summary>
        DataTable jobs = new DataTable();

        public Production_Report()
        {
            InitializeComponent();
        }

        private void Production_Report_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (Control c in Controls)
                    if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
                // "All" is index 0, which Search treats as no status filter; the active statuses
                // follow it.
                cmb_status.Items.Add("All");
                foreach (DataRow r in StatusMethod.SelectServiceStatus(Config.comp_id, "Active").Rows)
                    cmb_status.Items.Add(r["status_name"].ToString());
                cmb_status.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                // 86,399,999 ms is one day less one millisecond, so the range ends at 23:59:59.999
                // on the to-date and takes in that whole day.
                jobs = ServiceInformationMethod.serviceinfo_billsearch_bydate(Config.comp_id, dtp_from.Value.Date, dtp_to.Value.Date.AddMilliseconds(86399999));
                if (cmb_status.SelectedIndex > 0)
                {
                    DataView view = new DataView(jobs);
                    // Doubling single quotes keeps a status name that contains an apostrophe
                    // inside the filter's string literal.
                    view.RowFilter = "info_service_status = '" + cmb_status.Text.Replace("'", "''") + "'";
                    jobs = view.ToTable();
                }
                dgv_jobs.DataSource = jobs;
                decimal total = 0;
                // Sums info_total over the rows shown, after any status filter; for rows of 150
                // and 99.5 the label reads Total : 249.50.
                foreach (DataRow r in jobs.Rows)
                    total += Convert.ToDecimal(r["info_total"]);
                lbl_total.Text = Load_language.getWord("Total") + " : " + total.ToString("0.00");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (jobs.Rows.Count == 0)
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                    return;
                }
                DataTable company = CompanyMethod.company_by_companyid(Config.comp_id);
                // One-row header table: the report title, both dates as dd-MM-yyyy, and the status
                // text, which is "All" when unfiltered.
                DataTable view = Data_Table.CovertToDataTable(new string[] { "type", "date1", "date2", "status" },
                    new string[] { "PRODUCTION REPORT", dtp_from.Value.ToString("dd-MM-yyyy"), dtp_to.Value.ToString("dd-MM-yyyy"), cmb_status.Text });
                // Hands the company, header and job tables to Config.write_Tables before the
                // report file is loaded and refreshed.
                Config.write_Tables(company, view, jobs);
                ReportDocument doc = new ReportDocument();
                doc.Load("Print\\ServiceProduction.rpt");
                doc.Refresh();
                GenConfig.frm_print.PrintNow(doc);
                doc.Dispose();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
