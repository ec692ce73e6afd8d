/*
 * Shows and exports a per-user edit log for the configured company over a date range. On load, the
 * form restyles and translates its controls and binds the user combo to active users. The Search,
 * Print and Export buttons share one rule for turning the two pickers into a range and the radio
 * buttons into a flag/user pair. Search and Print both query select_print_useredit with that range
 * and pair. Search fills the grid, Print writes XML files and prints a Crystal report, and Export
 * saves whatever the grid currently holds as CSV.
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
using CrystalDecisions.Windows.Forms;

namespace lib_reports
{
    public partial class frm_usereditReport : Form
    {
        public frm_usereditReport()
        {
            InitializeComponent();
            // The designer turns MinimizeBox off, so only the MULTIWINDOW setting "1" brings it
            // back.
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        /// <summary>
        /// These fields are set only by listdata. Print and Search declare their own local
        /// date1/date2, which hide these fields.
        /// </summary>
        private DateTime date1;
        private DateTime date2;
        private void cmb_select_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// btn_tab is the form's AcceptButton, so Enter lands here and moves focus to the next tab
        /// stop inside the button's parent, wrapping at the end. Load moves the button to
        /// (1000,1000), out of view.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            var parent = ((Button)sender).Parent;
            parent.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Any failure while translating is swallowed, so the form still opens with untranslated
        /// text.
        /// </summary>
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
        /// Walks the control tree depth-first, translating each control before its children. The
        /// form itself is included, so its title is translated too.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);

                foreach (Control children in control.Controls)
                {
                    applayAll(children);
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
                // A DateTimePicker is skipped because its Text is a formatted date, not a
                // translatable caption.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);

                }


                // The type name of the form equals this.Name ("frm_usereditReport"), so the form
                // keeps its own font. ListBox, TextBox and DateTimePicker controls are also left
                // alone, and every other control gets Microsoft Sans Serif at TEXTFONTSIZE.
                if ((c.GetType().Name != "ListBox" && c.GetType().Name != this.Name) && (c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker"))
                {
                    System.Drawing.Font currentFont = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));

                    c.Font = currentFont;
                }
            }
            catch
            {
            }

        }
        private void grid_style()
        {
            // Header visual styles must be off, or the black and light-green header colours set
            // below are ignored.
            dataGridView_edit.EnableHeadersVisualStyles = false;
            dataGridView_edit.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_edit.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_edit.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }



        private void frm_usereditReport_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();


            // In date-only mode, both pickers drop the time part and show a drop-down calendar
            // instead of up/down spin buttons.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_from.CustomFormat = "dd-MM-yyyy";
                    dtp_from.ShowUpDown = false;
                    dtp_to.CustomFormat = "dd-MM-yyyy";
                    dtp_to.ShowUpDown = false;

                }
                catch
                {
                }
            }





            try
            {
                btn_tab.Location = new Point(1000, 1000);
                // user_id becomes SelectedValue, which Print and Search send to the query as
                // empid. user_ is the name shown in the list.
                cmb_select.DataSource = Method.UserInfoMethod.select_user(GenConfig.Config.comp_id, "Active");
                cmb_select.ValueMember = "user_id";
                cmb_select.DisplayMember = "user_";



            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }


        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rdb_selectbyuser_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The user list is only meaningful for "Select By User", so it is disabled while "Select
        /// All" is checked.
        /// </summary>
        private void rdb_selectall_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_selectall.Checked)
            {
                cmb_select.Enabled = false;

            }
            else
            {
                cmb_select.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the picker values into the date fields for either radio choice.
        /// </summary>
        private void listdata()
        {
            try
            {

                if (rdb_selectbyuser.Checked)
                {

                    date1 = dtp_from.Value;
                    date2 = dtp_to.Value;
                }
                else if (rdb_selectall.Checked)
                {
                    date1 = dtp_from.Value;
                    date2 = dtp_to.Value;
                    Method.UserInfoMethod.select_user(GenConfig.Config.comp_id, "Active");
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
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
                string comp_id = GenConfig.Config.comp_id;

                DateTime date1 = DateTime.Now.Date, date2 = DateTime.Now.Date;
                // A setting of "0" keeps the exact picker times. Any other value takes whole days:
                // the start is cut to midnight, and the end becomes 23:59:59.999 of its day
                // (86,399,999 ms after midnight).
                if (GenConfig.Config.DATEONLYSEARCH == "0")
                {
                    date1 = dtp_from.Value;
                    date2 = dtp_to.Value;
                }
                else
                {
                    date1 = dtp_from.Value.Date;
                    date2 = dtp_to.Value.Date.AddMilliseconds(86399999);//23:59:59 add
                }
                // These defaults are what reach the query when neither radio button is checked.
                string empid = "0";
                string flag1 = "0";
                //||||||||||||||||||||||||||||||||||||||||MAIN REPORT|||||||||||||||||||||||||||||||||||||||||||||||||||
                String[] strname ={"type",          //No:0
                                  "date1",            //No:1
                                  "date2"          //No:2
                                  
                                 };
                // Values line up by index with strname. The parts are not zero-padded, so 9:05 on
                // the To picker prints as "9:5".
                String[] strvalue ={"EDIT REPORT",                           //No:0
                                   date1.Day+"-"+date1.Month+"-"+date1.Year+" "+date1.Hour+":"+date1.Minute,
                                   date2.Day+"-"+date2.Month+"-"+date2.Year+" "+date2.Hour+":"+date2.Minute
                                
                                  };

               

                if (rdb_selectbyuser.Checked)
                {
                    flag1 = "0";
                    // A null SelectedValue throws here, and the catch below reports it through
                    // Config.Error.
                    empid = cmb_select.SelectedValue.ToString();

                }
                else if (rdb_selectall.Checked)
                {
                    // Flag "1" with empid "0" asks for every user's edits.
                    flag1 = "1";
                    empid = "0";

                }
                DataSet ds_report = new DataSet();
                DataTable dt_company = Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dt_parameter = GenConfig.Data_Table.CovertToDataTable(strname, strvalue);
              
               
                DataTable dt_report = MethordLib.ReportMethod.SalesMethod.select_print_useredit(flag1,empid, comp_id, date1, date2);
              

                ds_report.Tables.Add(dt_company);
                ds_report.Tables.Add(dt_parameter);
                ds_report.Tables.Add(dt_report);


                StringWriter file = new StringWriter();

                // Each table is written with its schema (WriteSchema) and with writeHierarchy set
                // to true.
                dt_company.WriteXml(file, XmlWriteMode.WriteSchema, true);
                // Leftover MZ files are removed first, and any delete failure is ignored. MZ4 and
                // MZ5 are cleared too, although this method writes only MZ1 to MZ3.
                if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ1.xml");
                    }
                    catch
                    {

                    }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch
                    {

                    }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch
                    {

                    }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ3.xml");
                    }
                    catch
                    {

                    }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ4.xml");
                    }
                    catch
                    {

                    }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ5.xml");
                    }
                    catch
                    {

                    }
                }




                GenConfig.Config.write_File(file, "MZ1.xml");

                // A fresh StringWriter is used for each table, so each file holds exactly one
                // table.
                file = new StringWriter();
                dt_parameter.WriteXml(file, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(file, "MZ2.xml");

                file = new StringWriter();
                dt_report.WriteXml(file, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(file, "MZ3.xml");


                CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
               

                // The report path is relative, so it resolves against the process's current
                // working directory.
                cryrpt.Load("V7\\0\\UserEdit.rpt");
                cryrpt.Refresh();
                GenConfig.frm_print.PrintNow(cryrpt);
                cryrpt.Dispose();

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            // This sits after the catch, so the cursor is restored whether printing succeeded or
            // failed.
            this.Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps rows from a previous search from mixing with the new result.
            dataGridView_edit.Rows.Clear();
            string comp_id = GenConfig.Config.comp_id;

            // Same range rule as Print: exact times when DATEONLYSEARCH is "0", whole days
            // otherwise.
            DateTime date1 = DateTime.Now.Date, date2 = DateTime.Now.Date;
            if (GenConfig.Config.DATEONLYSEARCH == "0")
            {
                date1 = dtp_from.Value;
                date2 = dtp_to.Value;
            }
            else
            {
                date1 = dtp_from.Value.Date;
                date2 = dtp_to.Value.Date.AddMilliseconds(86399999);//23:59:59 add
            }
            string empid = "0";
            string flag1 = "0";

            if (rdb_selectbyuser.Checked)
            {
                flag1 = "0";
                // No try block here, so a null SelectedValue (empty user list) ends the search
                // with an empty grid.
                if (cmb_select.SelectedValue == null)
                {
                    return;
                }
                empid = cmb_select.SelectedValue.ToString();

            }
            else if (rdb_selectall.Checked)
            {
                flag1 = "1";
                empid = "0";

            }
            DataTable dt_report = MethordLib.ReportMethod.SalesMethod.select_print_useredit(flag1, empid, comp_id, date1, date2);

            for (int i = 0; i < dt_report.Rows.Count; i++)
            {
                // AllowUserToAddRows is false, so there is no placeholder new row, and the row
                // just added has index i.
                dataGridView_edit.Rows.Add();
                // Only the day part is shown. The stored value is parsed with the current culture
                // and reformatted as dd/MM/yyyy.
                dataGridView_edit["col_date", i].Value = DateTime.Parse(dt_report.Rows[i]["date"].ToString()).ToString("dd/MM/yyyy");
                dataGridView_edit["col_log", i].Value = dt_report.Rows[i]["logintime_"].ToString();
                dataGridView_edit["col_remark", i].Value = dt_report.Rows[i]["remarks"].ToString();
            }
        }

        private void dtp_from_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            // With DATEPICKER "1", clicking an enabled picker opens the shared calendar form, and
            // the date it returns replaces the picker's value.
            if (dtp_to.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_to.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_from.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_from.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dataGridView_edit_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void UserEdit(string filename)
        {
            try
            {
                // The CSV is taken from the grid's clipboard text, so it exports exactly what the
                // last search showed, headers included; an empty grid gives a null clipboard
                // object and the catch below reports the failure.
                dataGridView_edit.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // Every cell must be selected, because GetClipboardContent copies only the
                // selected cells.
                dataGridView_edit.SelectAll();
                DataObject dataObj = dataGridView_edit.GetClipboardContent();
                System.IO.File.WriteAllText(filename, dataObj.GetText(System.Windows.Forms.TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // Runs only after a successful write, so on failure the grid stays fully selected.
                dataGridView_edit.ClearSelection();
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
                Cursor = Cursors.WaitCursor;

                // Cancelling the folder dialog writes nothing. The finally block still restores
                // the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath;
                // Colons in the picker text become hyphens, because Windows file names cannot
                // contain ':'. For example, 10:30:00 becomes 10-30-00.
                UserEdit(path + "\\UserEditReport " + dtp_from.Text.Replace(":", "-") + " To " + dtp_to.Text.Replace(":", "-") + ".csv");
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
