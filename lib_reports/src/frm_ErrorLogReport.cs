/*
 * Lets the user pick a date range, then loads error-log rows for the configured company into a
 * grid, prints them through a Crystal report, or exports the grid to a CSV file. Search, print and
 * export all read the two date pickers. Search and print widen the range the same way when
 * date-only search is on, and both fetch rows with the same ErrorLog call. Export reads only the
 * grid, so it writes what the last search loaded. Print writes the company, header and log tables
 * to XML files before loading the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MethordLib;
using Method = MethordLib.Method;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;


namespace lib_reports
{
    public partial class frm_ErrorLogReport : Form
    {
        public frm_ErrorLogReport()
        {
            InitializeComponent();
            // The designer turns the minimize box off; it comes back only when the MULTIWINDOW
            // setting is exactly "1".
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        private void load_language()
        {
            try
            {
                // Starts at the form itself and walks every child control, so group-box children
                // such as the date pickers and labels are reached too.
                applayAll(this);
            }
            catch { }
        }

        /// <summary>
        /// Recurses depth-first. Because the try wraps the loop, a failure part-way through a
        /// control's children skips that control's remaining children.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch { }

        }

        private void lang_action(Control c)
        {
            try
            {

                // Date pickers are skipped because their Text is the formatted date value, not a
                // caption to translate.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // this.Name equals the form's own type name, so the form itself keeps its font.
                // List boxes, text boxes and date pickers also keep theirs, while buttons, labels
                // and the grid take the configured size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font font1 = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = font1;
                }
            }
            catch { }

        }


        private void grid_style()
        {
            // Header styles set below take effect only while visual styles for headers are off.
            this.dataGridView_error.EnableHeadersVisualStyles = false;
            this.dataGridView_error.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.dataGridView_error.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.dataGridView_error.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10f, FontStyle.Bold);
        }

        private void ErrorLogReport_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            // Date-only mode drops the time part from both pickers and swaps the spin buttons for
            // a drop-down calendar.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_from.CustomFormat = "dd-MM-yyyy";
                    dtp_from.ShowUpDown = false;

                    dtp_to.CustomFormat = "dd-MM-yyyy";
                    dtp_to.ShowUpDown = false;
                }
                catch { }
            }

        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // btn_tab is the form's AcceptButton, so pressing Enter moves focus to the next tab
            // stop, wrapping at the end, instead of submitting.
            System.Windows.Forms.Control ctrl = ((Button)sender).Parent;
            ctrl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void listdata()
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtp_from_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp_to_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                String comp_id = GenConfig.Config.comp_id;

                DateTime dt1, dt2;

                // Any setting other than "0" counts as date-only here, so the start is cut to
                // midnight of the chosen day.
                if (GenConfig.Config.DATEONLYSEARCH != "0")
                {
                    dt1 = dtp_from.Value.Date;
                }
                else
                {
                    dt1 = dtp_from.Value;
                }

                if (GenConfig.Config.DATEONLYSEARCH != "0")
                {
                    // Stretches the end to the last millisecond of its day: picking day D at 14:30
                    // gives D 23:59:59.999, so the whole end day is included.
                    dt2 = dtp_to.Value.Date.AddDays(1).AddMilliseconds(-1);
                }
                else
                {
                    dt2 = dtp_to.Value;
                }


                String[] hide_field = new String[3] { "type",
            "date1",
                "date2"};


                // Header values for the report; the parts are not zero-padded, so day 5, month 3
                // at 9:07 prints as "5-3-<year> 9:7".
                String[] str_value = new String[3] {"ERROR LOG",
                    dt1.Day + "-" + dt1.Month + "-" + dt1.Year + " " + dt1.Hour + ":" + dt1.Minute,
                    dt2.Day + "-" + dt2.Month + "-" + dt2.Year + " " + dt2.Hour + ":" + dt2.Minute };
                
                DataSet ds = new DataSet();

                DataTable dt = Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);

                DataTable dtview = GenConfig.Data_Table.CovertToDataTable(hide_field, str_value);

                DataTable dt4 = MethordLib.PrintMethod.Other.ErrorLog(dt1, dt2, comp_id);

                ds.Tables.Add(dt);
                ds.Tables.Add(dtview);
                ds.Tables.Add(dt4);

                StringWriter sw = new StringWriter();
                // The schema is written along with the rows so the report reads column types from
                // the file, not only text.
                dt.WriteXml(sw, XmlWriteMode.WriteSchema, true);

                // Old XML outputs are removed first; a file that cannot be deleted is ignored and
                // left for the write below.
                if (File.Exists("c:\\temp\\MZ1.xml"))
                {
                    try { System.IO.File.Delete("c:\\temp\\MZ1.xml"); }
                    catch { }
                }
                if (File.Exists("c:\\temp\\MZ2.xml"))
                {
                    try { System.IO.File.Delete("c:\\temp\\MZ2.xml"); }
                    catch { }
                }
                if (File.Exists("c:\\temp\\MZ2.xml"))
                {
                    try { System.IO.File.Delete("c:\\temp\\MZ2.xml"); }
                    catch { }
                }
                if (File.Exists("c:\\temp\\MZ3.xml"))
                {
                    try { System.IO.File.Delete("c:\\temp\\MZ3.xml"); }
                    catch { }
                }
                if (File.Exists("c:\\temp\\MZ4.xml"))
                {
                    try { System.IO.File.Delete("c:\\temp\\MZ4.xml"); }
                    catch { }
                }
                if (File.Exists("c:\\temp\\MZ5.xml"))
                {
                    try { System.IO.File.Delete("c:\\temp\\MZ5.xml"); }
                    catch { }
                }


                GenConfig.Config.write_File(sw, "MZ1.xml");

                sw = new StringWriter();
                dtview.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ2.xml");



                sw = new StringWriter();
                dt4.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ3.xml");

                ReportDocument doc = new ReportDocument();
                // Relative path, so it resolves against the process's current directory.
                doc.Load("V7\\0\\ErrorLog.rpt");
                doc.Refresh();

                GenConfig.frm_print.PrintNow(doc);


                doc.Dispose();


            }
            catch (Exception ex)
            {

                // Any failure, including a missing report file, shows through the shared error
                // handler, and the cursor is still reset below.
                GenConfig.Config.Error(this.Text, ex.Message);
            }

            this.Cursor = Cursors.Default;

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clearing first keeps row index i in step with table row i; user-added rows are off,
            // so no placeholder row shifts the indices.
            dataGridView_error.Rows.Clear();

            String comp_id = GenConfig.Config.comp_id;

            DateTime dt1, dt2;

            if (GenConfig.Config.DATEONLYSEARCH != "0")
            {
                dt1 = dtp_from.Value.Date;
            }
            else
            {
                dt1 = dtp_from.Value;
            }

            if (GenConfig.Config.DATEONLYSEARCH != "0")
            {
                dt2 = dtp_to.Value.Date.AddDays(1).AddMilliseconds(-1);
            }
            else
            {
                dt2 = dtp_to.Value;
            }
            DataTable dt = MethordLib.PrintMethod.Other.ErrorLog(dt1, dt2, comp_id);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dataGridView_error.Rows.Add();
                // Cells are filled by hand as strings, so the columns' DataPropertyName settings
                // play no part here.
                dataGridView_error["col_date", i].Value = dt.Rows[i]["Date"].ToString();
                dataGridView_error["col_error", i].Value = dt.Rows[i]["ErrorFrom"].ToString();
                dataGridView_error["col_info", i].Value = dt.Rows[i]["Information"].ToString();
            }
        }

        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_from.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                // With the DATEPICKER setting at "1", a click opens the shared calendar form and
                // its result replaces the picker value.
                dtp_from.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_to.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_to.Value = GenConfig.frmCalender.show();
            }
        }
        private void ErrorLog(String filename)
        {
            try
            {
                // GetClipboardContent covers only selected cells, so every cell is selected and
                // the header row is included in the copy.
                dataGridView_error.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_error.SelectAll();

                DataObject dataObject = dataGridView_error.GetClipboardContent();
                // Any failure here, including the write, is reported with a message.
                System.IO.File.WriteAllText(filename, dataObject.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_error.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    String str_path = folderBrowserDialog1.SelectedPath;
                    // The file name embeds the pickers' displayed text, so it follows whichever
                    // date format the load step chose.
                    ErrorLog(str_path + "\\ErrorLogReport " + dtp_from.Text + " To " + dtp_to.Text + ".csv");
                }
                catch (Exception ex)
                {
                    GenConfig.Config.Error(this.Text, ex.Message);
                }
            }
            finally
            {
                // The outer finally resets the cursor on every path, including when the folder
                // dialog is cancelled.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
