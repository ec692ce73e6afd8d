using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;

namespace lib_reports
{
    // Reports > Advanced Report > VAT Report (shown when NOGSTIN is 1): the sales or the purchase
    // bills between two dates by tax rate, with the VAT; the general report's screen.
    public class frm_DetailedReport : frm_SalesGeneralReport
    {
        public frm_DetailedReport()
        {
            Text = "VAT Report";
            cb_sales.Visible = false;
            cb_return.Visible = false;
        }

        protected override string ReportTitle { get { return Choice() == "Purchase" ? "VAT PURCHASE REPORT" : "VAT SALES REPORT"; } }

        protected override string Template { get { return "V7\\0\\VATReport.rpt"; } }

        protected override string[] Totals { get { return new[] { "taxable", "vat", "cess", "total" }; } }

        protected override void LoadChoices()
        {
            lbl_choice.Text = "Report";
            cmb_choice.DataSource = new[] { "Sales", "Purchase" };
        }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            if (Choice() == "Purchase")
            {
                return Method.GSTMethod.VATDetailedPurchaseReport(Config.comp_id, from, to);
            }
            return Method.GSTMethod.VATDetailedSalesReport(Config.comp_id, from, to);
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            return Data(from, to);
        }
    }
}
