using System;
using System.Data;
using GenConfig;

namespace lib_reports
{
	// Reports > Account > Statement(Advanced): frm_accountstatement's screen with the other account
	// and the bill number of each posting (SalesMethod.GetAccountStatementAdv).
	public class frm_accountstatementAdv : frm_accountstatement
	{
		public frm_accountstatementAdv()
		{
			Text = "Account Statement (Advanced)";
		}

		protected override DataTable GetStatement(DateTime date1, DateTime date2, string acc_id)
		{
			return MethordLib.ReportMethod.SalesMethod.GetAccountStatementAdv(date1, date2, acc_id, Config.comp_id);
		}
	}
}
