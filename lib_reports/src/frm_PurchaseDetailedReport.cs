/*
 * Turns the inherited sales detailed report screen into its purchase twin by relabelling the two
 * checkboxes and overriding the party type, title, template and data sources. Data and PrintData
 * pass the same checkbox flags, picked choice, dates and company, but call different classes:
 * Method.PrintMethod and the aliased MethordLib.PrintMethod.
 */
using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;
using PrintMethod = MethordLib.PrintMethod;

namespace lib_reports
{
    // Reports > Purchase > Detailed Report: the lines of the purchase bills (and/or purchase
    // returns) between two dates, of every dealer or the one picked.
    public class frm_PurchaseDetailedReport : frm_SalesDetailedReport
    {
        public frm_PurchaseDetailedReport()
        {
            Text = "Purchase Detailed Report";
            // Only the captions change, and these boxes still feed Flag in both queries.
            cb_sales.Text = "Purchase";
            cb_return.Text = "Purchase Return";
        }

        protected override string PartyType { get { return "Dealer"; } }

        protected override string ReportTitle { get { return "PURCHASE DETAILED REPORT"; } }

        protected override string Template { get { return "V7\\0\\PurchaseDetailedReport.rpt"; } }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            return Method.PrintMethod.GetPurchaseDetailed(Flag(cb_sales), Flag(cb_return), Choice(), from, to, Config.comp_id);
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            return PrintMethod.Purchase.PurchaseDetailed(Flag(cb_sales), Flag(cb_return), Choice(), from, to, Config.comp_id);
        }
    }
}
