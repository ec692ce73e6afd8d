using System;
using System.Data;
using ReportMethod = MethordLib.ReportMethod;

namespace lib_reports
{
    // Reports > Sales > Tax Report (By Date): the purchase twin's screen over the sales.
    public class frm_TaxSummery : frm_TaxSummeryPurchase
    {
        public frm_TaxSummery()
        {
            Text = "Tax Report (By Date)";
        }

        protected override string ReportTitle { get { return "SALES TAX SUMMARY"; } }

        protected override DataTable TaxData(string comp, DateTime from, DateTime to)
        {
            return ReportMethod.SalesMethod.SalesRegisterTaxSummery(comp, from, to);
        }
    }
}
