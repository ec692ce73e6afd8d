using System;
using System.Data;
using GenConfig;
using ReportMethod = MethordLib.ReportMethod;

namespace lib_reports
{
    // Reports > Advanced Report > CESS Report and Reports > Tax Report > K Cess: the cess of the
    // sales by cess rate between two dates; the general report's screen.
    public class frm_CessSummery : frm_SalesGeneralReport
    {
        public frm_CessSummery()
        {
            Text = "CESS Report";
            cb_sales.Visible = false;
            cb_return.Visible = false;
        }

        protected override string ReportTitle { get { return "CESS REPORT"; } }

        protected override string Template { get { return "V7\\0\\CessSummary.rpt"; } }

        protected override string[] Totals { get { return new[] { "Taxable", "Cess_Amount" }; } }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            return ReportMethod.SalesMethod.SalesRegisterCessSummery(Config.comp_id, from, to);
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            return Data(from, to);
        }
    }
}
