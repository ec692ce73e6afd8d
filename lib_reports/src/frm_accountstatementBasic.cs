using System;
using System.Data;
using GenConfig;

namespace lib_reports
{
	// Reports > Account > Statement(Basic): frm_accountstatement's screen with the postings alone,
	// no balance (SalesMethod.GetAccountStatementBasic).
	public class frm_accountstatementBasic : frm_accountstatement
	{
		public frm_accountstatementBasic()
		{
			Text = "Account Statement (Basic)";
		}

		protected override DataTable GetStatement(DateTime date1, DateTime date2, string acc_id)
		{
			return MethordLib.ReportMethod.SalesMethod.GetAccountStatementBasic(date1, date2, acc_id, Config.comp_id);
		}
	}
}
