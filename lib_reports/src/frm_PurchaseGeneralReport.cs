using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;
using PrintMethod = MethordLib.PrintMethod;

namespace lib_reports
{
    // Reports > Purchase > General Report: the purchase bills (and/or purchase returns) between
    // two dates, one line a bill; the sales general report's screen over the purchases.
    public class frm_PurchaseGeneralReport : frm_SalesGeneralReport
    {
        public frm_PurchaseGeneralReport()
        {
            Text = "Purchase General Report";
            cb_sales.Text = "Purchase";
            cb_return.Text = "Purchase Return";
        }

        protected override string ReportTitle { get { return "PURCHASE GENERAL REPORT"; } }

        protected override string Template { get { return "V7\\0\\PurchaseGeneralReport.rpt"; } }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            return Method.PrintMethod.GetPurchaseGeneral(Flag(cb_sales), Flag(cb_return), from, to, Config.comp_id, "0");
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            return PrintMethod.Purchase.PurchaseGeneralReport(Flag(cb_sales), Flag(cb_return), from, to, Config.comp_id);
        }
    }
}
