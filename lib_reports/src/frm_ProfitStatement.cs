using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
	// Reports > Advanced Report > Profit Statement (Sales): the profit of each sales bill between two
	// dates, its sales value less the cost of what it sold (SalesMethod.GetProfitStatement), on
	// frm_TrialBalance's screen of two dates; With Tax counts the sales value with its tax.
	public class frm_ProfitStatement : frm_TrialBalance
	{
		private CheckBox cb_tax = new CheckBox();

		public frm_ProfitStatement()
		{
			Text = "Profit Statement";
			cb_tax.Text = "With Tax";
			cb_tax.Location = new System.Drawing.Point(10, 52);
			cb_tax.AutoSize = true;
			gb_single.Controls.Add(cb_tax);
		}

		protected override DataTable GetReport(DateTime date1, DateTime date2)
		{
			return MethordLib.ReportMethod.SalesMethod.GetProfitStatement(Config.comp_id, date1, date2, cb_tax.Checked ? "1" : "0");
		}
	}
}
