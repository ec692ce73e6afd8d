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
	// Reports > Stock > Register (and the toolbar's Stock Register): each item's opening stock, its
	// movements (purchase, sale, returns, production, adjustment) between two dates and its closing
	// stock; Amount adds the closing stock's value. frm_stocksummery2 was made from this screen.
	public partial class frm_stockregister : Form
	{
		private IContainer components;

		private DateTimePicker dtp_fromdate;

		private DateTimePicker dtp_todate;

		private CheckBox checkBox1;

		private GroupBox gb_single;

		private DataGridView datagrdview_stockregister;

		private Button btn_exit;

		private Button btn_print;

		private DataGridViewTextBoxColumn c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12;

		private Button btn_tab;

		private Button button1;

		private Button btn_export;

		private FolderBrowserDialog folderBrowserDialog1;

		private Label lbl_perpage;

		private ComboBox cmb_page;

		private TextBox txt_pageno;

		private Label label3;

		private Button button3;

		private Button button2;

		public frm_stockregister()
		{
			InitializeComponent();

			// The designer disables minimizing, and multi-window mode turns it back on.
			if (Config.MULTIWINDOW == "1") MinimizeBox = true;
		}

		private void btn_tab_Click(object sender, EventArgs e)
		{
			Control parent = ((Button)sender).Parent;
			parent.SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
		}

		private void load_language()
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

		private void frm_stockregister_Load(object sender, EventArgs e)
		{
			load_language();
			if (Config.DATEONLYSEARCH == "1")
			{
				try
				{
					dtp_fromdate.CustomFormat = "dd-MM-yyyy";
					dtp_fromdate.ShowUpDown = false;
					dtp_todate.CustomFormat = "dd-MM-yyyy";
					dtp_todate.ShowUpDown = false;
				}
				catch { }
			}
			try
			{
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

		// DATEONLYSEARCH "0" keeps the picked times; otherwise the range runs from the From day's
		// midnight to the end of the To day.
		private DateTime FromDate()
		{
			return (Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
		}

		private DateTime ToDate()
		{
			return (Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
		}

		private void load_data()
		{
			int end = (int)(GenConfig.Math.RetrunInt(txt_pageno.Text) * GenConfig.Math.RetrunInt(cmb_page.Text));
			int start = end - (int)GenConfig.Math.RetrunInt(cmb_page.Text);
			try
			{
				datagrdview_stockregister.DataSource = MethordLib.Method.PrintMethod.GetStockRegister(FromDate(), ToDate(), Config.comp_id, checkBox1.Checked ? 1 : 0, start, end);
			}
			catch (Exception ex)
			{
				Config.Error(Text, ex.Message);
			}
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
				if (datagrdview_stockregister.Rows.Count != 0)
				{
					DateTime fromDate = FromDate();
					DateTime toDate = ToDate();
					string[] columns = new string[3] { "type", "date1", "date2" };
					string[] row = new string[3]
					{
						"STOCK REGISTER",
						fromDate.Day + "-" + fromDate.Month + "-" + fromDate.Year + " " + fromDate.Hour + ":" + fromDate.Minute,
						toDate.Day + "-" + toDate.Month + "-" + toDate.Year + " " + toDate.Hour + ":" + toDate.Minute
					};
					DataSet dataSet = new DataSet();
					DataTable companyTable = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
					DataTable headerTable = Data_Table.CovertToDataTable(columns, row);
					DataTable stockRegister = MethordLib.Method.PrintMethod.GetStockRegister(fromDate, toDate, Config.comp_id, checkBox1.Checked ? 1 : 0, start, end);
					dataSet.Tables.Add(companyTable);
					dataSet.Tables.Add(headerTable);
					dataSet.Tables.Add(stockRegister);
					// Company in MZ1, header in MZ2, register rows in MZ3.
					StringWriter stringWriter = new StringWriter();
					companyTable.WriteXml(stringWriter, XmlWriteMode.WriteSchema, writeHierarchy: true);
					Config.write_File(stringWriter, "MZ1.xml");
					stringWriter = new StringWriter();
					headerTable.WriteXml(stringWriter, XmlWriteMode.WriteSchema, writeHierarchy: true);
					Config.write_File(stringWriter, "MZ2.xml");
					stringWriter = new StringWriter();
					stockRegister.WriteXml(stringWriter, XmlWriteMode.WriteSchema, writeHierarchy: true);
					Config.write_File(stringWriter, "MZ3.xml");
					ReportDocument reportDocument = new ReportDocument();
					reportDocument.Load("Print\\rep_stockregister.rpt");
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
					StockRegister(selectedPath + "\\StockRegister.csv");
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
				datagrdview_stockregister.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
				datagrdview_stockregister.SelectAll();
				DataObject clipboardContent = datagrdview_stockregister.GetClipboardContent();
				File.WriteAllText(p, clipboardContent.GetText(TextDataFormat.CommaSeparatedValue));
			}
			catch
			{
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			int pageNo = (int)GenConfig.Math.RetrunInt(txt_pageno.Text);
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
			pageNo++;
			txt_pageno.Text = pageNo.ToString();
			load_data();
			if (datagrdview_stockregister.Rows.Count == 0) MyMessageBox.ShowMessage("End of Page !!! Nothing To Display", "error");
		}

		private void dtp_date_KeyDown(object sender, KeyEventArgs e)
		{
			DateTimePicker dtp = (DateTimePicker)sender;
			if (dtp.Enabled)
			{
				if (Config.WINDOWSKEYBOARD == "1")
					Config.showWinKeyBoard();
				if (Config.SOFTKEYBOARD == "1")
					dtp.Value = frmCalender.show();
			}
		}

		private void dtp_date_MouseDown(object sender, MouseEventArgs e)
		{
			DateTimePicker dtp = (DateTimePicker)sender;
			if (dtp.Enabled && Config.DATEPICKER == "1")
				dtp.Value = GenConfig.frmCalender.show();
		}
	}
}
