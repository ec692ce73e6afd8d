using System;
using System.Data;
using GenConfig;

namespace lib_reports
{
	// Reports > Account > Statement (With Balance): frm_accountstatement's screen with the postings
	// and their running balance (LedgerMethodcs.selectaccstmt_by_dates) and, under them, the sums
	// of the dates and the balance (PrintMethod.GetAccountStatementSum).
	public class frm_accountstatementWithSum : frm_accountstatement
	{
		public frm_accountstatementWithSum()
		{
			Text = "Account Statement (With Balance)";
		}

		protected override DataTable GetStatement(DateTime date1, DateTime date2, string acc_id)
		{
			DataTable sum = MethordLib.Method.PrintMethod.GetAccountStatementSum(date1, date2, acc_id, Config.comp_id);
			lbl_total.Text = Load_language.getWord("Debit") + " : " + sum.Rows[0]["Debit"] + "   " + Load_language.getWord("Credit") + " : " + sum.Rows[0]["Credit"]
				+ "   " + Load_language.getWord("Balance") + " : " + sum.Rows[0]["Balance"];
			return MethordLib.Method.LedgerMethodcs.selectaccstmt_by_dates(date1, date2, acc_id, Config.comp_id);
		}
	}
}
