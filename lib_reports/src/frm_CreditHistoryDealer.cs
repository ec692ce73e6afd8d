using System;
using System.Data;
using GenConfig;

namespace lib_reports
{
	// Reports > Account > Purchase Payment Statement: frm_CreditHistory's screen with the payments
	// to dealers (SalesMethod.GetCreditReportDealer).
	public class frm_CreditHistoryDealer : frm_CreditHistory
	{
		public frm_CreditHistoryDealer()
		{
			Text = "Purchase Payment Statement";
		}

		protected override DataTable GetReport(DateTime date1, DateTime date2)
		{
			return MethordLib.ReportMethod.SalesMethod.GetCreditReportDealer(date1, date2, Config.comp_id);
		}
	}
}
