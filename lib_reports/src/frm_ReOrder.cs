/*
 * Shows, for the chosen item group or for all groups, the rows PrintMethod.GetReOrder returns,
 * with item, unit, stock, reorder level and shortage, and prints them through a Crystal report.
 * Load fills the group list with an added "All" entry and Search binds the rows. Print queries
 * again and hands the company, a header and the rows to Config.write_Tables before loading the
 * report.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib.Method;

namespace lib_reports
{
	// Reports > Advanced Report > Reorder Statement: the items of a group (or of all groups) whose
	// stock is at or under their reorder level.
	public partial class frm_ReOrder : Form
	{
		public frm_ReOrder()
		{
			InitializeComponent();
			// The designer turns minimize off, and it is turned back on only when MULTIWINDOW is
			// "1".
			if (Config.MULTIWINDOW == "1") MinimizeBox = true;
		}

		private void load_language()
		{
			try
			{
				foreach (DataGridViewColumn item in dgv_report.Columns)
				{
					try
					{
						item.HeaderText = Load_language.getWord(item.HeaderText);
					}
					catch
					{
					}
				}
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
				// Name here is the form's own, frm_ReOrder, which is also its type name. So the
				// form keeps its font while its title is still translated.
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

		private void frm_ReOrder_Load(object sender, EventArgs e)
		{
			load_language();
			try
			{
				// "All" (id "0") heads the company's item groups.
				DataTable groups = ItemGroupMethod.SelectByStatus(Config.comp_id, "Active");
				// The row is created from the groups table so it has the same columns. It is
				// inserted at index 0 before binding, so "All" is the first and selected entry,
				// and choosing it passes "0" to GetReOrder.
				DataRow all = groups.NewRow();
				all["item_grp_id"] = "0";
				all["item_grp_name"] = Load_language.getWord("All");
				groups.Rows.InsertAt(all, 0);
				cmb_group.DataSource = groups;
				cmb_group.DisplayMember = "item_grp_name";
				cmb_group.ValueMember = "item_grp_id";
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
		}

		private void btn_Search_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// Convert.ToString turns a null SelectedValue, as when the group load failed, into
				// an empty string rather than throwing.
				dgv_report.DataSource = MethordLib.Method.PrintMethod.GetReOrder(Config.comp_id, Convert.ToString(cmb_group.SelectedValue));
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
				if (dgv_report.Rows.Count != 0)
				{
					string now = DateTime.Now.ToString("d-M-yyyy H:m");
					// Both header dates are the moment of printing, and the combo text names the
					// group, for example "REORDER STATEMENT All".
					Print("REORDER STATEMENT " + cmb_group.Text, now, now, MethordLib.Method.PrintMethod.GetReOrder(Config.comp_id, Convert.ToString(cmb_group.SelectedValue)), "Print\\rep_reorder.rpt");
				}
				else
				{
					MyMessageBox.ShowMessage("No Data Available To Print", "error");
				}
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
			Cursor = Cursors.Default;
		}

		// Company in MZ1, header (title and dates) in MZ2, the rows in MZ3, then the report.
		private void Print(string title, string date1, string date2, DataTable rows, string report)
		{
			DataTable companyTable = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
			DataTable headerTable = Data_Table.CovertToDataTable(new string[3] { "type", "date1", "date2" }, new string[3] { title, date1, date2 });
			Config.write_Tables(companyTable, headerTable, rows);
			// write_Tables runs before the report is loaded and refreshed. The document is
			// disposed once PrintNow returns, and an exception on the way goes to the caller's
			// catch.
			ReportDocument reportDocument = new ReportDocument();
			reportDocument.Load(report);
			reportDocument.Refresh();
			frm_print.PrintNow(reportDocument);
			reportDocument.Dispose();
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
