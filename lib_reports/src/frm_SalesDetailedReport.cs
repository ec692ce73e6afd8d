/*
 * Narrows the general sales report to the lines of each bill, filtered by one party. It swaps in
 * its own title, template and summed columns, and fills the choice box with the active parties of
 * type PartyType, headed by an ALL row. It passes the sales and return flags and the picked party
 * id to both the grid query and the print query, so the two show the same selection.
 */
using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;
using PrintMethod = MethordLib.PrintMethod;

namespace lib_reports
{
    // Reports > Sales > Detailed Report: the lines of the sales bills (and/or sales returns)
    // between two dates, of every customer or the one picked; the general report's screen.
    public class frm_SalesDetailedReport : frm_SalesGeneralReport
    {
        public frm_SalesDetailedReport()
        {
            Text = "Sales Detailed Report";
        }

        /// <summary>
        /// LoadChoices uses this both as the label text and as the party type it queries, so
        /// overriding it switches both at once.
        /// </summary>
        protected virtual string PartyType { get { return "Customer"; } }

        protected override string ReportTitle { get { return "SALES DETAILED REPORT"; } }

        protected override string Template { get { return "V7\\0\\SalesDetailedReport.rpt"; } }

        protected override string[] Totals { get { return new[] { "qty", "taxable", "tax", "cess", "total" }; } }

        // "0" stands for every party.
        protected override void LoadChoices()
        {
            lbl_choice.Text = PartyType;
            DataTable dt = Method.CustomerDealerMethod.SelectCustomerAll(Config.comp_id, PartyType, "Active");
            DataRow all = dt.NewRow();
            all["cust_dlr_id"] = "0";
            all["cust_name"] = "ALL";
            // Put at index 0 so that ALL is the first item, and so the default pick once the table
            // is bound.
            dt.Rows.InsertAt(all, 0);
            cmb_choice.DataSource = dt;
            cmb_choice.DisplayMember = "cust_name";
            cmb_choice.ValueMember = "cust_dlr_id";
        }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            return Method.PrintMethod.GetSalesDetailed(Flag(cb_sales), Flag(cb_return), Choice(), from, to, Config.comp_id);
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            return PrintMethod.Sales.SalesDetailed(Flag(cb_sales), Flag(cb_return), Choice(), from, to, Config.comp_id);
        }
    }
}
