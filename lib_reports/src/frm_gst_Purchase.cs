using System;
using System.Data;
using ReportMethod = MethordLib.ReportMethod;

namespace lib_reports
{
    // Reports > Tax Report > Purchase: the sales twin's screen over the purchases.
    public class frm_gst_Purchase : frm_gst_Sales
    {
        public frm_gst_Purchase()
        {
            Text = "Tax Report - Purchase";
        }

        protected override string ReportTitle { get { return "PURCHASE TAX REGISTER"; } }

        protected override DataTable TaxData(string companyid, DateTime from, DateTime to)
        {
            return ReportMethod.SalesMethod.PurchaseRegister(companyid, from, to);
        }
    }
}
