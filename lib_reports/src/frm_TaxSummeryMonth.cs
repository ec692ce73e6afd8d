using System;
using System.Data;
using ReportMethod = MethordLib.ReportMethod;

namespace lib_reports
{
    // Reports > Sales > Tax Report (By Month): the purchase twin's screen over the sales.
    public class frm_TaxSummeryMonth : frm_TaxSummeryMonthPurchase
    {
        public frm_TaxSummeryMonth()
        {
            Text = "Tax Report (By Month)";
        }

        protected override string ReportTitle { get { return "SALES TAX SUMMARY"; } }

        protected override DataTable TaxData(string comp_id, DateTime from, DateTime to)
        {
            return ReportMethod.SalesMethod.SalesRegisterTaxSummeryMonth(comp_id, from, to);
        }
    }
}
