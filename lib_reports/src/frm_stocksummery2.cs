/*
 * Loads a stock summary for one chosen date into a read-only grid, prints it through a Crystal
 * report, and exports the loaded rows to a CSV file. Search resets the page to 1 and calls
 * load_data, which turns the page number and page size into a row window and passes it, with the
 * date, to the virtual Fetch. Previous and Next change the page number and reload the grid, though
 * the designer starts all paging controls hidden. Print needs rows already in the grid; it fetches
 * the same window again and writes company, header and data tables as XML for the report to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib;

namespace lib_reports
{
	public partial class frm_stocksummery2 : Form
	{
		private IContainer components;

		private DateTimePicker dtp_date;

		private GroupBox gb_single;

		private DataGridView datagrdview_stockregister;

		private Button btn_exit;

		private Button btn_print;

		private DataGridViewTextBoxColumn c1;

		private DataGridViewTextBoxColumn c2;

		private DataGridViewTextBoxColumn c3;

		private DataGridViewTextBoxColumn c4;

		private DataGridViewTextBoxColumn c5;

		private Button btn_tab;

		private Button button1;

		private Button btn_export;

		private DataGridViewTextBoxColumn c6;

		private DataGridViewTextBoxColumn c7;

		private FolderBrowserDialog folderBrowserDialog1;

		private Label lbl_perpage;

		private ComboBox cmb_page;

		private TextBox txt_pageno;

		private Label label3;

		private Button button3;

		private Button button2;

		// What the print heads and loads and the export's file; the forms derived from this one
		// (Stock Register, Stock Balance, Balance (Batch Wise), Aged Report) set their own, and their
		// own Fetch.
		protected string title = "STOCK SUMMERY", report = "Print\\rep_stocksummery.rpt", csv = "StockSummery.csv";

		/// <summary>
		/// start and end come from the page math in load_data and btn_print_Click, for example page
		/// 2 at 25 rows gives start 25 and end 50.
		/// </summary>
		protected virtual DataTable Fetch(DateTime date, int start, int end)
		{
			return MethordLib.Method.PrintMethod.GetStockSummery(date, Config.comp_id, start, end);
		}

		// The dates the print heads with (the picker's, twice); the Stock Register heads with its From and To.
		protected virtual void Period(ref DateTime fromDate, ref DateTime toDate)
		{
		}

		/// <summary>
		/// The designer turns MinimizeBox off; it is turned back on only when MULTIWINDOW is "1".
		/// </summary>
		public frm_stocksummery2()
		{
			InitializeComponent();

			if (Config.MULTIWINDOW == "1") MinimizeBox = true;
		}

		/// <summary>
		/// btn_tab is the form's AcceptButton, so Enter moves focus to the next tab-stop control,
		/// wrapping at the end, instead of submitting. The Load handler moves the button off-screen
		/// so it stays hidden but still receives Enter.
		/// </summary>
		private void btn_tab_Click(object sender, EventArgs e)
		{
			Control parent = ((Button)sender).Parent;
			parent.SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
		}

		/// <summary>
		/// Column headers are translated first, then every control's Text through applayAll; each
		/// failure is swallowed, so a word that cannot be translated keeps its current text.
		/// </summary>
		private void load_language()
		{
			try
			{
				try
				{
					foreach (DataGridViewColumn item in datagrdview_stockregister.Columns)
					{
						try
						{
							item.HeaderText = Load_language.getWord(item.HeaderText);
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
				applayAll(this);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Walks the control tree depth first, treating a parent before its children, so controls
		/// inside gb_single are reached as well.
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

		/// <summary>
		/// A DateTimePicker is skipped because its Text holds its date value. The font is left
		/// alone on ListBox, TextBox, DateTimePicker and on any control whose type name equals the
		/// form's Name.
		/// </summary>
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

		/// <summary>
		/// Translation runs before the date format change, so the picker text is never passed to
		/// the translator.
		/// </summary>
		private void frm_stockregister_Load(object sender, EventArgs e)
		{
			load_language();
			if (Config.DATEONLYSEARCH == "1")
			{
				try
				{
					// With DATEONLYSEARCH "1" the time part is dropped from the display and the
					// up-down spinner gives way to the calendar drop-down.
					dtp_date.CustomFormat = "dd-MM-yyyy";
					dtp_date.ShowUpDown = false;
				}
				catch { }
			}
			try
			{
				// Index 0 sets the page size to 25; turning off AutoGenerateColumns keeps only the
				// seven designer columns, bound by DataPropertyName.
				cmb_page.SelectedIndex = 0;
				datagrdview_stockregister.AutoGenerateColumns = false;
				btn_tab.Location = new System.Drawing.Point(1000, 1000);
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void rdb_singleday_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void load_data()
		{
			int end = (int)(GenConfig.Math.RetrunInt(txt_pageno.Text) * GenConfig.Math.RetrunInt(cmb_page.Text));
			int start = end - (int)GenConfig.Math.RetrunInt(cmb_page.Text);
			try
			{
				// Only DATEONLYSEARCH "0" keeps the time of day; any other value cuts the date to
				// midnight.
				DateTime date = ((Config.DATEONLYSEARCH == "0") ? dtp_date.Value : dtp_date.Value.Date);
				datagrdview_stockregister.DataSource = Fetch(date, start, end);
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
		}

		private void rdb_twodays_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void dtp_date_ValueChanged(object sender, EventArgs e)
		{
		}

		private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
		{
		}

		private void dtp_todate_ValueChanged(object sender, EventArgs e)
		{
		}

		private void btn_print_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			int end = (int)(GenConfig.Math.RetrunInt(txt_pageno.Text) * GenConfig.Math.RetrunInt(cmb_page.Text));
			int start = end - (int)GenConfig.Math.RetrunInt(cmb_page.Text);
			try
			{
				// An empty grid means Search has not run or found nothing, so printing is refused
				// with a message.
				if (datagrdview_stockregister.Rows.Count != 0)
				{
					// Both header dates start as the picker's value, and Period may then replace
					// them.
					DateTime fromDate = ((!(Config.DATEONLYSEARCH == "0")) ? dtp_date.Value.Date : dtp_date.Value);
					DateTime toDate = ((!(Config.DATEONLYSEARCH == "0")) ? dtp_date.Value.Date : dtp_date.Value);
					Period(ref fromDate, ref toDate);
					string[] columns = new string[3] { "type", "date1", "date2" };
					// The dates are built without zero padding, so day 5, month 3, hour 9 and
					// minute 7 give "5-3-<year> 9:7".
					string[] row = new string[3]
					{
						title,
						fromDate.Day + "-" + fromDate.Month + "-" + fromDate.Year + " " + fromDate.Hour + ":" + fromDate.Minute,
						toDate.Day + "-" + toDate.Month + "-" + toDate.Year + " " + toDate.Hour + ":" + toDate.Minute
					};
					DataSet dataSet = new DataSet();
					DataTable companyTable = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
					DataTable headerTable = Data_Table.CovertToDataTable(columns, row);
					// Data is fetched again for the print rather than taken from the grid, so it
					// reflects the database at the moment of printing.
					DataTable stockSummery = Fetch(fromDate, start, end);
					dataSet.Tables.Add(companyTable);
					dataSet.Tables.Add(headerTable);
					dataSet.Tables.Add(stockSummery);
					StringWriter stringWriter = new StringWriter();
					companyTable.WriteXml(stringWriter, XmlWriteMode.WriteSchema, writeHierarchy: true);
					// Old MZ1 to MZ5 files are removed, with errors ignored; only MZ1 to MZ3 are
					// written again below.
					if (File.Exists("C:\\temp\\MZ1.xml"))
					{
						try
						{
							File.Delete("C:\\temp\\MZ1.xml");
						}
						catch
						{
						}
					}
					if (File.Exists("C:\\temp\\MZ2.xml"))
					{
						try
						{
							File.Delete("C:\\temp\\MZ2.xml");
						}
						catch
						{
						}
					}
					if (File.Exists("C:\\temp\\MZ2.xml"))
					{
						try
						{
							File.Delete("C:\\temp\\MZ2.xml");
						}
						catch
						{
						}
					}
					if (File.Exists("C:\\temp\\MZ3.xml"))
					{
						try
						{
							File.Delete("C:\\temp\\MZ3.xml");
						}
						catch
						{
						}
					}
					if (File.Exists("C:\\temp\\MZ4.xml"))
					{
						try
						{
							File.Delete("C:\\temp\\MZ4.xml");
						}
						catch
						{
						}
					}
					if (File.Exists("C:\\temp\\MZ5.xml"))
					{
						try
						{
							File.Delete("C:\\temp\\MZ5.xml");
						}
						catch
						{
						}
					}
					// Each table gets its own StringWriter, with schema, and is written in the
					// order company, header, data to MZ1, MZ2 and MZ3.
					Config.write_File(stringWriter, "MZ1.xml");
					stringWriter = new StringWriter();
					headerTable.WriteXml(stringWriter, XmlWriteMode.WriteSchema, writeHierarchy: true);
					Config.write_File(stringWriter, "MZ2.xml");
					stringWriter = new StringWriter();
					stockSummery.WriteXml(stringWriter, XmlWriteMode.WriteSchema, writeHierarchy: true);
					Config.write_File(stringWriter, "MZ3.xml");
					ReportDocument reportDocument = new ReportDocument();
					// report is a relative path, so it resolves against the process's current
					// directory.
					reportDocument.Load(report);
					reportDocument.Refresh();
					frm_print.PrintNow(reportDocument);
					reportDocument.Dispose();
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

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Every search restarts at page 1, so results never open on a stale page.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			txt_pageno.Text = "1";
			load_data();
			Cursor = Cursors.Default;
		}

		private void btn_export_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
					string selectedPath = folderBrowserDialog1.SelectedPath;
					// WriteAllText replaces any existing file of that name in the chosen folder.
					StockRegister(selectedPath + "\\" + csv);
				}
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void StockRegister(string p)
		{
			try
			{
				// Exports go through the clipboard text format so the CSV keeps the grid's column
				// order and translated headers. Only rows already loaded in the grid are written,
				// and any failure is reported.
				datagrdview_stockregister.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
				datagrdview_stockregister.SelectAll();
				DataObject clipboardContent = datagrdview_stockregister.GetClipboardContent();
				File.WriteAllText(p, clipboardContent.GetText(TextDataFormat.CommaSeparatedValue));
			}
			catch (Exception exception)
			{
				GenConfig.Config.Error(this.Text, exception.Message);
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			int pageNo = (int)GenConfig.Math.RetrunInt(txt_pageno.Text);
			// Stops at page 1, so the window never starts below row 0.
			if (pageNo >= 2)
			{
				pageNo--;
				txt_pageno.Text = pageNo.ToString();
				load_data();
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			int pageNo = (int)GenConfig.Math.RetrunInt(txt_pageno.Text);
			// There is no upper limit; paging past the last row loads an empty grid, leaves the
			// page number advanced and shows the end-of-page message.
			pageNo++;
			txt_pageno.Text = pageNo.ToString();
			load_data();
			if (datagrdview_stockregister.Rows.Count == 0) MyMessageBox.ShowMessage("End of Page !!! Nothing To Display", "error");
		}

        private void dtp_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key opens the Windows on-screen keyboard and/or the software calendar when their
            // flags are "1"; the calendar's result replaces the picker value.
            if (dtp_date.Enabled)
			{
				if (Config.WINDOWSKEYBOARD == "1")
					Config.showWinKeyBoard();
				
				if (Config.SOFTKEYBOARD == "1")
					dtp_date.Value = frmCalender.show();
			}
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            // With DATEPICKER "1", a mouse press replaces the picker value with the calendar's
            // result.
            if (dtp_date.Enabled && Config.DATEPICKER == "1")
				dtp_date.Value = GenConfig.frmCalender.show();
        }
    }
}
