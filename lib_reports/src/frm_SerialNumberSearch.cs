/*
 * Finds the records for one serial number. Search passes the trimmed text and the company id to
 * SerialNumberSearch and binds the returned table to the grid's six fixed columns. On load, the
 * form first translates its texts and resets fonts, then makes Search the accept button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
	// Inventory > Serial Number Search: the purchase and the sale of a serial number, with their
	// bills.
	public partial class frm_SerialNumberSearch : Form
	{
		public frm_SerialNumberSearch()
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
						// Each header is translated in its own try, so one failed lookup leaves
						// the other headers to be translated.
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
		/// Walks the control tree depth first, handling each control before its children; an
		/// exception ends that branch silently.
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
				// Text boxes, list boxes, pickers and the form itself, whose type name matches its
				// Name, keep their font; other controls get Microsoft Sans Serif at the configured
				// size.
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

		private void frm_SerialNumberSearch_Load(object sender, EventArgs e)
		{
			load_language();
			// Set after translation, so Enter in the serial box runs the search.
			AcceptButton = btn_Search;
		}

		private void btn_Search_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// Blank or whitespace-only input is refused before any query.
				if (txt_slno.Text.Trim() == "")
				{
					MyMessageBox.ShowMessage("Enter Serial Number", "error");
				}
				else
				{
					dgv_report.DataSource = MethordLib.Method.PrintMethod.SerialNumberSearch(txt_slno.Text.Trim(), Config.comp_id);
				}
			}
			catch (Exception ex)
			{
				// The error goes to Config.Error under the form title; the cursor reset below
				// still runs.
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
