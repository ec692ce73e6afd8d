/*
 * Fills an account picker, then on Show or Print reads the two dates, checks the account and the
 * range, and gets the rows from the overridable GetStatement. Show binds the rows to the grid.
 * Print writes the company, a header row and the rows through Config.write_Tables, then loads and
 * prints a fixed report file. Load also translates every control's text and sets its font through
 * a recursive walk.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;

namespace lib_reports
{
	// Reports > Account > Statement: the postings of one account (an account group or one of the
	// shop's accounts) between two dates, shown and printed. frm_accountstatementAdv, ...Basic and
	// ...WithSum are this screen with their own statement (GetStatement).
	public partial class frm_accountstatement : Form
	{
		public frm_accountstatement()
		{
			InitializeComponent();
			if (Config.MULTIWINDOW == "1") MinimizeBox = true;
		}

		// The statement shown and printed.
		protected virtual DataTable GetStatement(DateTime date1, DateTime date2, string acc_id)
		{
			return MethordLib.ReportMethod.SalesMethod.GetAccountStatement(date1, date2, acc_id, Config.comp_id);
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

		/// <summary>
		/// Walks the control tree depth first. lang_action catches its own errors, so a control
		/// that fails to translate does not stop the walk.
		/// </summary>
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
				// Date pickers keep their text. List boxes, text boxes, date pickers and controls
				// whose type name equals the form's Name keep their font; every other control gets
				// Microsoft Sans Serif at TEXTFONTSIZE.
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

		private void frm_accountstatement_Load(object sender, EventArgs e)
		{
			load_language();
			if (Config.DATEONLYSEARCH == "1")
			{
				dtp_fromdate.CustomFormat = "dd-MM-yyyy";
				dtp_fromdate.ShowUpDown = false;
				dtp_todate.CustomFormat = "dd-MM-yyyy";
				dtp_todate.ShowUpDown = false;
			}
			try
			{
				// The account groups (Cash, Bank, ...), then the company's accounts.
				DataTable accounts = new DataTable();
				accounts.Columns.Add("acc_id");
				accounts.Columns.Add("acc_name");
				foreach (DataRow r in MethordLib.Method.AccountMasterMethod.select_all_from_accountmaster().Rows)
					accounts.Rows.Add(r["am_id"].ToString(), r["acc_name"].ToString());
				foreach (DataRow r in MethordLib.Method.UserAccountsMethod.select_useraccounts_by_companyid_userstatus(Config.comp_id, "Active").Rows)
					accounts.Rows.Add(r["user_ac_id"].ToString(), r["acc_name"].ToString());
				cmb_account.DataSource = accounts;
				cmb_account.DisplayMember = "acc_name";
				cmb_account.ValueMember = "acc_id";
				// With nothing picked, Statement refuses to run until the user chooses an account.
				cmb_account.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
		}

		// The statement of the picked account and dates, or null after saying what is missing.
		private DataTable Statement()
		{
			DateTime from = (Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
			// When DATEONLYSEARCH is anything but "0", the range covers whole days: 86399999 ms is
			// one day less a millisecond, so picking the 5th to the 5th spans 00:00 to
			// 23:59:59.999 of the 5th.
			DateTime to = (Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
			// The account is checked before the dates, so when both are wrong only "Select
			// Account" shows.
			if (cmb_account.SelectedValue == null)
			{
				MyMessageBox.ShowMessage("Select Account", "error");
				return null;
			}
			if (from > to)
			{
				MyMessageBox.ShowMessage("From Date Is After To Date", "error");
				return null;
			}
			return GetStatement(from, to, cmb_account.SelectedValue.ToString());
		}

		private void btn_Search_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				DataTable dt = Statement();
				// On null the grid keeps its earlier rows.
				if (dt != null) dgv_report.DataSource = dt;
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
			// This runs after the catch, so the cursor is restored even when the query fails.
			Cursor = Cursors.Default;
		}

		private void btn_print_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				DataTable rows = Statement();
				if (rows != null)
				{
					// Company in MZ1, header (title, dates, account) in MZ2, the rows in MZ3, then the report.
					Config.write_Tables(MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id),
						Data_Table.CovertToDataTable(new string[] { "type", "date1", "date2", "account" },
						new string[] { Text.ToUpper(), dtp_fromdate.Text, dtp_todate.Text, cmb_account.Text }), rows);
					ReportDocument reportDocument = new ReportDocument();
					// The path is fixed, so every subclass prints its own rows through this same
					// file.
					reportDocument.Load("V7\\0\\AccountStatement.rpt");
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
