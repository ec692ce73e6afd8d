using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;

namespace lib_reports
{
	// Accounts > Statements > Account book: the balance as on a date of each account of the classes
	// ticked (account groups, the shop's accounts, customers, dealers, employees) with their sum,
	// shown and printed.
	public partial class frm_AccountBook : Form
	{
		public frm_AccountBook()
		{
			InitializeComponent();
			if (Config.MULTIWINDOW == "1") MinimizeBox = true;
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

		private void frm_AccountBook_Load(object sender, EventArgs e)
		{
			load_language();
			if (Config.DATEONLYSEARCH == "1")
			{
				dtp_date.CustomFormat = "dd-MM-yyyy";
				dtp_date.ShowUpDown = false;
			}
		}

		// The account book of the date and the classes ticked, with its sum under it, or null after
		// saying that no class is ticked.
		private DataTable Report()
		{
			DateTime date = (Config.DATEONLYSEARCH == "0") ? dtp_date.Value : dtp_date.Value.Date.AddMilliseconds(86399999);
			int master = cb_master.Checked ? 1 : 0, user = cb_user.Checked ? 1 : 0, customer = cb_customer.Checked ? 1 : 0,
				dealer = cb_dealer.Checked ? 1 : 0, employee = cb_employee.Checked ? 1 : 0;
			if (master + user + customer + dealer + employee == 0)
			{
				MyMessageBox.ShowMessage("Select Account", "error");
				return null;
			}
			DataTable sum = MethordLib.Method.PrintMethod.GetAccountbookSum(Config.comp_id, date, master, dealer, employee, user, customer);
			lbl_total.Text = Load_language.getWord("Debit") + " : " + sum.Rows[0]["Debit"] + "   " + Load_language.getWord("Credit") + " : " + sum.Rows[0]["Credit"]
				+ "   " + Load_language.getWord("Balance") + " : " + sum.Rows[0]["Balance"];
			return MethordLib.ReportMethod.SalesMethod.AccountBook(date, Config.comp_id, master, dealer, user, customer, employee);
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
					// Company in MZ1, header (title, date, sum) in MZ2, the rows in MZ3, then the report.
					Config.write_Tables(MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id),
						Data_Table.CovertToDataTable(new string[] { "type", "date1", "total" },
						new string[] { Text.ToUpper(), dtp_date.Text, lbl_total.Text }), rows);
					ReportDocument reportDocument = new ReportDocument();
					reportDocument.Load("V7\\0\\AccountBook.rpt");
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
