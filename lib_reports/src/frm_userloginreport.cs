/*
 * Lists, exports and prints user login records for a date range, either for every user or for one
 * user picked from a combo box. On load the form styles the grid, runs every control caption
 * through the language lookup, switches the pickers to date-only when configured, and fills the
 * user list. Search and Print work out the same from/to bounds and the same all/selectuser flags,
 * then call SalesMethod.select_print_userlogin. Search copies the rows into the grid. Print writes
 * the company, header and login tables as XML through Config.write_File before loading and
 * printing the report file. Export saves the grid's current contents as CSV.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MethordLib;
using MethordLib.Method;
using MethordLib.ReportMethod;
using GenConfig;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
namespace lib_reports
{
    public partial class frm_userloginreport : Form
    {
         /// <summary>
         /// Set only by listdata, which copies the picker values into these two fields.
         /// </summary>
         DateTime date1;
         DateTime date2;
        public frm_userloginreport()
        {
            InitializeComponent();
            // The designer turns the minimize box off, and this turns it back on when multiple
            // windows are configured.
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        void load_language()//F1
        {
            try
            {
                // Exceptions from the walk are swallowed, so a failed translation leaves captions
                // as they were.
                applayAll(this);// To all controls
            }
            catch
            { }
        }

        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);//Apply Language
                // Depth first: each control is translated before its children, and each level has
                // its own catch, so one failing control does not stop its siblings.
                foreach (Control item in control.Controls)// ALL CONTROLS
                {
                    applayAll(item);
                }
            }
            catch
            { }
        }

        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text holds its formatted value, so it is kept out of the word
                // lookup.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);//Language
                }

                // Type names are compared as strings. Because the form's Name equals its own type
                // name, the form itself keeps its font, as do list boxes, text boxes and date
                // pickers.
                if ((c.GetType().Name != "ListBox" && c.GetType().Name != this.Name) && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The font size comes from the configured text size string, converted by
                    // GenConfig.Math.RetrunFloat.
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;//Set New FOnt
                }
            }
            catch { }
        }

        void grid_style()
        {

            // Header colours and font only take effect once visual styles for headers are turned
            // off.
            this.dataGridView_userlogin.EnableHeadersVisualStyles = false;
            this.dataGridView_userlogin.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.dataGridView_userlogin.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.dataGridView_userlogin.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }

        private void frm_userloginreport_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            // Only the value "1" changes the picker format here, while Search and Print truncate
            // to whole days for any value other than "0". So another value keeps the time display
            // but still searches whole days.
            if (Config.DATEONLYSEARCH == "1")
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
            try
            {
                // btn_tab is the form's AcceptButton, so Enter still triggers it after it is moved
                // outside the 937x671 client area, where it cannot be seen.
                btn_tab.Location = new Point(1000, 1000);

                // Only users with "Active" status for the current company are listed; user_id
                // becomes SelectedValue, which Search and Print send as the user filter.
                cmb_select.DataSource = UserInfoMethod.select_user(Config.comp_id, "Active");
                cmb_select.ValueMember = "user_id";
                cmb_select.DisplayMember = "user_";


            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control p = ((Button)sender).Parent;
            // The parent is the form. Arguments are forward, tab stops only, nested controls
            // included, and wrap at the end, so Enter moves focus like Tab.
            p.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rdb_selectbyuser_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void rdb_selectall_CheckedChanged(object sender, EventArgs e)
        {
            // In "all users" mode the combo is disabled, because Search and Print then ignore its
            // value.
            if (this.rdb_selectall.Checked)
            {
                cmb_select.Enabled = false;

            }
            else
            {
                cmb_select.Enabled = true;
            }
        }

        void listdata()//F2
        {
            try
            {
                if (rdb_selectall.Checked)
                {
                    this.date1 = this.dtp_from.Value;
                    this.date2 = this.dtp_to.Value;
                    UserInfoMethod.select_user(Config.comp_id, "Active");

                }
                else
                { date1 = dtp_from.Value; date2 = dtp_to.Value; }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)//F3
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {               
                string comp = Config.comp_id;
                DateTime fromdate;
                
                // In date-only mode the start is cut to midnight, and the end below is stretched
                // to the last millisecond of its day.
                if(Config.DATEONLYSEARCH!="0")
                {
                     DateTime a = dtp_from.Value;
                    a=a.Date;
                    fromdate = a;                    
                }
                else
                {
                     fromdate =dtp_from.Value;
                }
                DateTime todate;
                if(Config.DATEONLYSEARCH!="0")
                {
                    DateTime td = dtp_to.Value;
                    td=td.Date;
                    //Add 24 hour to get full day printing..
                    todate=td.AddMilliseconds(86399999);
                }
                else
                {
                    todate=dtp_to.Value;
                }
                string selectuser = "0";
                string all = "0";

                string[] header ={ "type","date1", "date2" };
                // Fields are not zero-padded, so a time of 9:05 is printed as "9:5". The three
                // values line up with the "type", "date1" and "date2" columns of the header table.
                string[] herder_data = new string[] { "LOGIN REPORT", fromdate.Day.ToString() + "-" + fromdate.Month.ToString() + "-" + fromdate.Year.ToString() + " " +fromdate.Hour + ":" + fromdate.Minute, todate.Day.ToString() + "-" + todate.Month.ToString() + "-" + todate.Year.ToString() + " " + todate.Hour + ":" + todate.Minute };

                // If neither radio button is checked, both flags stay "0".
                if (this.rdb_selectbyuser.Checked)
                {
                    all = "0";
                    selectuser = this.cmb_select.SelectedValue.ToString();
                }
                if (this.rdb_selectall.Checked)
                {
                    all = "1";
                    selectuser = "0";
                }    
        
                
                     DataSet dataset1 = new DataSet();
                
                // The company row, the one-row header table and the login rows go into the dataset
                // in that order. The same three tables are then written as MZ1, MZ2 and MZ3.
                DataTable dt = CompanyMethod.company_by_companyid(Config.comp_id);
                DataTable dt2 = Data_Table.CovertToDataTable(header, herder_data);
                DataTable dt3 = SalesMethod.select_print_userlogin(all,selectuser ,comp , fromdate,todate);
                   dataset1.Tables.Add(dt);
                    dataset1.Tables.Add(dt2);
                    dataset1.Tables.Add(dt3);

                    StringWriter stringwriter = new StringWriter();
                    // WriteSchema stores column types next to the data. Each table gets its own
                    // new StringWriter, so files do not pick up text from an earlier table.
                    dt.WriteXml(stringwriter, XmlWriteMode.WriteSchema, true);
                    // Leftover MZ1 to MZ5 files under C:\temp are removed first, and a failed
                    // delete is ignored.
                    if (File.Exists(@"C:\temp\MZ1.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ1.xml");
                        }
                        catch { }
                    }
                    if (File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch { }
                    }
                    if (File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch { }
                    }
                    if (File.Exists(@"C:\temp\MZ3.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ3.xml");
                        }
                        catch { }
                    }
                    if (File.Exists(@"C:\temp\MZ4.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ4.xml");
                        }
                        catch { }
                    }
                    if (File.Exists(@"C:\temp\MZ5.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ5.xml");
                        }
                        catch { }

                    }

                    Config.write_File(stringwriter, @"MZ1.xml");
                    stringwriter = new StringWriter();
                    dt2.WriteXml(stringwriter, XmlWriteMode.WriteSchema, true);
                    Config.write_File(stringwriter, @"MZ2.xml");
                    stringwriter = new StringWriter();

                    dt3.WriteXml(stringwriter, XmlWriteMode.WriteSchema, true);
                    Config.write_File(stringwriter, @"MZ3.xml");
                    

                ReportDocument reportdoc = new ReportDocument();

                // The path is relative, so it is resolved against the process's working directory.
                reportdoc.Load(@"V7\0\UserLogin.rpt");
                reportdoc.Refresh();

                frm_print.PrintNow(reportdoc);
                reportdoc.Dispose();

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // Placed after the catch, so the cursor is restored after reported errors too.
            this.Cursor = Cursors.Default;
        }

        private void dtp_from_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp_to_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmb_select_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dataGrdView_userloginreport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
           
            // Clearing first stops repeated searches from appending to earlier results.
            dataGridView_userlogin.Rows.Clear();
            string comp = Config.comp_id;
            DateTime fromdate;

            // Same range rules as Print, so the grid and the printed report cover the same span.
            if (Config.DATEONLYSEARCH != "0")
            {
                DateTime a = dtp_from.Value;
                a = a.Date;
                fromdate = a;
            }
            else
            {
                fromdate = dtp_from.Value;
            }
            DateTime todate;
            if (Config.DATEONLYSEARCH != "0")
            {
                DateTime td = dtp_to.Value;
                td = td.Date;
                //Add 24 hour to get full day printing..
                todate = td.AddMilliseconds(86399999);
            }
            else
            {
                todate = dtp_to.Value;
            }
            string selectuser = "0";
            string all = "0";

           

            if (this.rdb_selectbyuser.Checked)
            {
                all = "0";
                // With no user selected (an empty user list) the search stops here.
                if (this.cmb_select.SelectedValue == null)
                {
                    return;
                }
                selectuser = this.cmb_select.SelectedValue.ToString();
            }
            if (this.rdb_selectall.Checked)
            {
                all = "1";
                selectuser = "0";
            }


            DataTable dt3 = SalesMethod.select_print_userlogin(all, selectuser, comp, fromdate, todate);

            // AllowUserToAddRows is false and the grid was just cleared, so the row added in pass
            // i has index i. The indexer therefore writes into that new row. A DBNull value
            // becomes an empty string through ToString.
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                this.dataGridView_userlogin.Rows.Add();
                this.dataGridView_userlogin["col_log", i].Value = dt3.Rows[i]["logintime"].ToString();
                this.dataGridView_userlogin["col_remark", i].Value = dt3.Rows[i]["remarks"].ToString();

            }

        

        }

        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            // When the custom date picker is configured, a mouse press replaces the value with the
            // date returned by frmCalender.show.
            if (dtp_from.Enabled && (Config.DATEPICKER == "1"))
            {                
                dtp_from.Value = frmCalender.show();
            }
        }

        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_to.Enabled && (Config.DATEPICKER == "1"))
            {                
                dtp_to.Value = frmCalender.show();
            }
        }

        private void dataGridView_stocksumy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void UserLogin(string filename)
        {

            try
            {

                // With header text included, the first CSV line holds the column headers "Login
                // Time" and "Remarks".
                dataGridView_userlogin.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;



                // GetClipboardContent copies only selected cells, so every cell is selected first.
                // The selection is cleared again once the file is written.
                dataGridView_userlogin.SelectAll();
                DataObject dataObj = dataGridView_userlogin.GetClipboardContent();

                // GetClipboardContent returns null on an empty grid, and the catch below then
                // reports the error.
                File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));//CommaSeparatedValue
                MyMessageBox.ShowMessage("Successfully Exported", "Information");

                dataGridView_userlogin.ClearSelection();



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


                // The finally block restores the cursor on every path, including the early return
                // when the folder dialog is cancelled.
                this.Cursor = Cursors.WaitCursor;


                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath;

                // Colons are not allowed in Windows file names. A picker text such as "14:30:00"
                // therefore becomes "14.30.00" in the file name, and the date dashes stay as they
                // are.
                UserLogin(path + "\\UserLoginErrorLogReport " + dtp_from.Text.Replace(":", ".") + " To " + dtp_to.Text.Replace(":", ".") + ".csv");






            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }


     
    }
}
