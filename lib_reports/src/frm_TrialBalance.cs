using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;

namespace lib_reports
{
	// Accounts > Statements > Trail Balance and Reports > Account > Trail Balance: every account's
	// balance over two dates on its side, debit or credit, and their totals, shown and printed.
	// frm_CreditHistory and frm_ProfitStatement are this screen of two dates with their own
	// report (GetReport).
	public partial class frm_TrialBalance : Form
	{
		public frm_TrialBalance()
		{
			InitializeComponent();
			if (Config.MULTIWINDOW == "1") MinimizeBox = true;
		}

		// The report shown and printed.
		protected virtual DataTable GetReport(DateTime date1, DateTime date2)
		{
			return MethordLib.ReportMethod.SalesMethod.TrailBalance(Config.comp_id, date1, date2);
		}

		private void load_language()
		{
			try
			{
				applayAll(this);
			}
			catch
			{
			}
		}

		public void applayAll(Control control)
		{
			try
			{
				lang_action(control);
				foreach (Control child in control.Controls)
				{
					applayAll(child);
				}
			}
			catch
			{
			}
		}

		private void lang_action(Control c)
		{
			try
			{
				if (c.GetType().Name != "DateTimePicker") c.Text = Load_language.getWord(c.Text);
				if (c.GetType().Name != "ListBox" && c.GetType().Name != Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
				{
					Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
					c.Font = font;
				}
			}
			catch
			{
			}
		}

		private void frm_TrialBalance_Load(object sender, EventArgs e)
		{
			load_language();
			if (Config.DATEONLYSEARCH == "1")
			{
				dtp_fromdate.CustomFormat = "dd-MM-yyyy";
				dtp_fromdate.ShowUpDown = false;
				dtp_todate.CustomFormat = "dd-MM-yyyy";
				dtp_todate.ShowUpDown = false;
			}
		}

		// The report of the picked dates, or null after saying they are the wrong way round.
		private DataTable Report()
		{
			DateTime from = (Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
			DateTime to = (Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
			if (from > to)
			{
				MyMessageBox.ShowMessage("From Date Is After To Date", "error");
				return null;
			}
			return GetReport(from, to);
		}

		private void btn_Search_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				DataTable dt = Report();
				if (dt != null) dgv_report.DataSource = dt;
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
			Cursor = Cursors.Default;
		}

		private void btn_print_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				DataTable rows = Report();
				if (rows != null)
				{
					// Company in MZ1, header (title, dates) in MZ2, the rows in MZ3, then the report.
					Config.write_Tables(MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id),
						Data_Table.CovertToDataTable(new string[] { "type", "date1", "date2" },
						new string[] { Text.ToUpper(), dtp_fromdate.Text, dtp_todate.Text }), rows);
					ReportDocument reportDocument = new ReportDocument();
					reportDocument.Load("V7\\0\\" + GetType().Name + ".rpt");
					reportDocument.Refresh();
					frm_print.PrintNow(reportDocument);
					reportDocument.Dispose();
				}
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
			Cursor = Cursors.Default;
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
