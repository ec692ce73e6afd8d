/*
 * Shows one item's stock movements for a date range. On load, the item combo is filled with active
 * items, and the pickers may switch to date-only. Search binds StockHistoryMethod.ItemsAll to the
 * grid, and Print runs the same query again into a Crystal report. FromDate and ToDate serve both
 * paths, so the screen and the print share one range rule.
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
	// Reports > Stock > Statitics: the stock history of one item between two dates, an opening
	// row and then each purchase, sale, return, production and adjustment with the running balance.
	public partial class frm_Stock_Report : Form
	{
		public frm_Stock_Report()
		{
			InitializeComponent();
			// The minimize box appears only when multi-window mode is configured as "1".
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
						// Each header is translated in its own try, so one failed lookup does not
						// stop the rest.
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

		/// <summary>
		/// Walks the control tree depth first, handling each control before its children.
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
				if (c.GetType().Name != "DateTimePicker") c.Text = Load_language.getWord(c.Text);
				// The form itself matches its own Name and keeps its font, as do text boxes, list
				// boxes and pickers.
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

		private void frm_Stock_Report_Load(object sender, EventArgs e)
		{
			load_language();
			// With "1" the pickers show only the day with a drop-down calendar; any value other
			// than "0" also makes FromDate and ToDate drop the time.
			if (Config.DATEONLYSEARCH == "1")
			{
				dtp_from.CustomFormat = "dd-MM-yyyy";
				dtp_from.ShowUpDown = false;
				dtp_to.CustomFormat = "dd-MM-yyyy";
				dtp_to.ShowUpDown = false;
			}
			try
			{
				// item_id becomes SelectedValue, which is the key passed to the history query.
				cmb_item.DataSource = ItemsMethod.ItemsAll(Config.comp_id, "Active");
				cmb_item.DisplayMember = "item_name";
				cmb_item.ValueMember = "item_id";
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
		}

		// DATEONLYSEARCH "0" keeps the picked times; otherwise the range runs from the From day's
		// midnight to the end of the To day.
		private DateTime FromDate()
		{
			return (Config.DATEONLYSEARCH == "0") ? dtp_from.Value : dtp_from.Value.Date;
		}

		private DateTime ToDate()
		{
			// 86399999 ms is one millisecond short of a day, so a To value picked at 14:20 becomes
			// 23:59:59.999 of that day.
			return (Config.DATEONLYSEARCH == "0") ? dtp_to.Value : dtp_to.Value.Date.AddMilliseconds(86399999);
		}

		private void btn_Search_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// SelectedValue is null when no item is selected, for example when the list is
				// empty.
				if (cmb_item.SelectedValue == null)
				{
					MyMessageBox.ShowMessage("Select An Item", "error");
				}
				else
				{
					dgv_report.DataSource = StockHistoryMethod.ItemsAll(Config.comp_id, cmb_item.SelectedValue.ToString(), FromDate(), ToDate());
				}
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
				// An empty grid blocks printing, but the printed rows come from a fresh query with
				// the current item and pickers.
				if (dgv_report.Rows.Count != 0)
				{
					DateTime fromDate = FromDate(), toDate = ToDate();
					// Dates print without zero padding; for example, 9:05 appears as 9:5.
					Print("STOCK STATITICS " + cmb_item.Text, fromDate.ToString("d-M-yyyy H:m"), toDate.ToString("d-M-yyyy H:m"),
						StockHistoryMethod.ItemsAll(Config.comp_id, cmb_item.SelectedValue.ToString(), fromDate, toDate), "Print\\rep_stockstatitics.rpt");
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
			// The company, header and row tables are written in that order before the report file
			// is loaded and refreshed.
			DataTable companyTable = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
			DataTable headerTable = Data_Table.CovertToDataTable(new string[3] { "type", "date1", "date2" }, new string[3] { title, date1, date2 });
			Config.write_Tables(companyTable, headerTable, rows);
			ReportDocument reportDocument = new ReportDocument();
			reportDocument.Load(report);
			reportDocument.Refresh();
			frm_print.PrintNow(reportDocument);
			// If PrintNow throws, Dispose is skipped and the exception reaches the caller's catch.
			reportDocument.Dispose();
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void dtp_MouseDown(object sender, MouseEventArgs e)
		{
			DateTimePicker dtp = (DateTimePicker)sender;
			// With DATEPICKER "1", a click on an enabled picker opens frmCalender and stores its
			// result as the value.
			if (dtp.Enabled && Config.DATEPICKER == "1")
				dtp.Value = frmCalender.show();
		}
	}
}
