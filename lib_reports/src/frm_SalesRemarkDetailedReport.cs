using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;

namespace lib_reports
{
    // Reports > Sales > Remark Detailed Report: the bills with the picked remark between two
    // dates, one line a bill; the remark summary's screen.
    public class frm_SalesRemarkDetailedReport : frm_SalesRemarkSummeryReport
    {
        public frm_SalesRemarkDetailedReport()
        {
            Text = "Remark Detailed Report";
        }

        protected override string ReportTitle { get { return "REMARK DETAILED REPORT"; } }

        protected override string Template { get { return "V7\\0\\SalesRemarkDetailed.rpt"; } }

        protected override string[] Totals { get { return new[] { "amt_tot", "discount", "roundoff" }; } }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            return Method.RemarkMethod.GetRemarksDetailed(Config.comp_id, from, to, Choice());
        }
    }
}
