using System;
using System.Data;

namespace lib_reports
{
    // Reports > Account > Daywise Report: frm_DailyReport's screen with the sales of the dates day
    // by day (SalesMethod.GetDailywiseReportSimple) in place of the daily summary.
    public class frm_DaywiseReport : frm_DailyReport
    {
        public frm_DaywiseReport()
        {
            Text = "Daywise Report";
        }

        protected override DataTable GetReport(DateTime date1, DateTime date2, string comp_id)
        {
            return MethordLib.ReportMethod.SalesMethod.GetDailywiseReportSimple(date1, date2, comp_id);
        }
    }
}
