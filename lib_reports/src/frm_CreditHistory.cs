using System;
using System.Data;
using GenConfig;

namespace lib_reports
{
	// Reports > Account > Sales Receipt Statement: the receipts from customers between two dates
	// (SalesMethod.GetCreditReport) on frm_TrialBalance's screen of two dates.
	// frm_CreditHistoryDealer is this screen with the payments to dealers.
	public class frm_CreditHistory : frm_TrialBalance
	{
		public frm_CreditHistory()
		{
			Text = "Sales Receipt Statement";
		}

		protected override DataTable GetReport(DateTime date1, DateTime date2)
		{
			return MethordLib.ReportMethod.SalesMethod.GetCreditReport(date1, date2, Config.comp_id);
		}
	}
}
