/*
 * Shows an account statement for one customer or dealer over a date range, in a grid, on paper, or
 * in a CSV file. The two radio buttons decide which account list fills the combo box and which
 * statement query runs. Both Search and Print read the same pickers, combo and radio state, and
 * the DATEONLYSEARCH setting decides whether times count or whole days are used. Print writes the
 * company, header and detail tables as XML files and then loads a report file to print. Export
 * writes only what the grid already shows, so Search must run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GenConfig;
using MethordLib;

namespace lib_reports
{
    public partial class V2_customer_statement__report :Form 
    {
        /// <summary>
        /// The designer checks neither radio button, so the account combo stays empty until the
        /// user picks Customer or Dealer.
        /// </summary>
        public V2_customer_statement__report()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        /// <summary>
        /// Refills the account combo with active accounts whose id is the value and whose name is
        /// shown. Any state other than Customer checked loads dealers. Both radio handlers call
        /// this. CheckedChanged fires for the button being cleared as well as the one being set, so
        /// switching type reloads twice. Failures are reported under the form title.
        /// </summary>
        private void load_accounts()
        {

            try
            {
                if (rb_customer.Checked == true)
                {
                    cmb_acntname.DataSource = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, "Customer", "Active");
                    cmb_acntname.ValueMember = "cust_dlr_id";
                    cmb_acntname.DisplayMember = "cust_name";
                }
                else 
                {

                    cmb_acntname.DataSource = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, "Dealer", "Active");
                    cmb_acntname.ValueMember = "cust_dlr_id";
                    cmb_acntname.DisplayMember = "cust_name";
                }
                
            }
            catch (Exception er)
            {
                 GenConfig.Config.Error(this.Text, er.Message);
            }
        }

        private void rb_customer_CheckedChanged(object sender, EventArgs e)
        {
            load_accounts();
        }

     /// <summary>
     /// Header colours and font only take effect because the grid's visual header styles are turned
     /// off first.
     /// </summary>
     private void grid_style()
        {
            this.dataGridView_statmtrept.EnableHeadersVisualStyles = false;
            this.dataGridView_statmtrept.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.dataGridView_statmtrept.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.dataGridView_statmtrept.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 10, FontStyle.Bold);
        
        }

        /// <summary>
        /// Styles the grid, translates and re-fonts every control, then moves btn_tab to
        /// (1000,1000), outside the 970x672 client area, so it is not visible.
        /// </summary>
        private void V2_customer_statement__report_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            btn_tab.Location = new System.Drawing.Point(1000, 1000);

            // With the setting "1", both pickers show only the date and use the drop-down calendar
            // instead of up/down arrows.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    this.dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_fromdate.ShowUpDown = false;
                    this.dtp_todate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_todate.ShowUpDown = false;
                }
                catch
                { }
            }

        }

        /// <summary>
        /// Starts the recursive pass at the form itself; any exception is swallowed so the form
        /// still opens.
        /// </summary>
        void load_language()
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
        /// Depth-first: handles the control, then every child at every level. A failure in one
        /// control is caught inside lang_action, so the walk goes on.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);

                foreach (Control ctrl in control.Controls)
                {
                    applayAll(ctrl);
                }


            }
            catch
            {

            }
        }

        /// <summary>
        /// Replaces each control's text with its translation, except date pickers. It then sets the
        /// configured font size on everything except list boxes, text boxes, date pickers and the
        /// form's own type, whose type name equals this.Name.
        /// </summary>
        void lang_action(Control c)
        {
            try
            {
                if(c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);    
                }
                
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font myFont = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = myFont;

                }

            }
            catch
            {

            }
        }

       

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // With the setting "0", the exact picker times are used. With any other value, the
                // range runs from midnight to Date + 86,399,999 ms, which is 24*60*60*1000 − 1 and
                // gives 23:59:59.999 on the end day.
                DateTime FROM_DATE = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime TO_DATE = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);

                System.Data.DataTable dt = new DataTable();


                if (rb_customer.Checked == true)
                {
                    dt = MethordLib.ReportMethod.SalesMethod.GetAccountStatementNoTotal(FROM_DATE, TO_DATE, cmb_acntname.SelectedValue.ToString(), GenConfig.Config.comp_id);
                }
                else
                {

                    dt = MethordLib.ReportMethod.SalesMethod.GetAccountStatementNoTotal_dealer(FROM_DATE, TO_DATE, cmb_acntname.SelectedValue.ToString(), GenConfig.Config.comp_id);
                }
                
                float Balance = 0;

                // The grid is unbound, so rows are cleared and filled by hand. Because user-added
                // rows are off, index i is always the row just added.
                dataGridView_statmtrept.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataGridView_statmtrept.Rows.Add();
                    dataGridView_statmtrept["col_date", i].Value = dt.Rows[i]["date_"].ToString();
                    dataGridView_statmtrept["col_particulars_", i].Value = dt.Rows[i]["particulars_"].ToString();
                    dataGridView_statmtrept["col_inv", i].Value = dt.Rows[i]["inv_no"].ToString();
                    dataGridView_statmtrept["col_debit", i].Value = dt.Rows[i]["Debit"].ToString();
                    dataGridView_statmtrept["col_credit", i].Value = dt.Rows[i]["Credit"].ToString();
                    // Running balance in the row order the query returns: debit 100 then credit 40
                    // gives balances 100 and 60. Text is converted to float by RetrunFloat before
                    // subtracting.
                    Balance = Balance + (GenConfig.Math.RetrunFloat(dt.Rows[i]["Debit"].ToString()) - GenConfig.Math.RetrunFloat(dt.Rows[i]["Credit"].ToString()));
                    dataGridView_statmtrept["col_Balance", i].Value = Balance.ToString();
                }

            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }
            // Runs after success or a reported error.
            this.Cursor = Cursors.Default;
        }

        private void rb_dealer_CheckedChanged(object sender, EventArgs e)
        {
            load_accounts();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                string comp_id = GenConfig.Config.comp_id;

                DateTime FROM_DATE = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime TO_DATE = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);

                // Parallel key and value arrays for the report header. Each date part is written
                // without zero padding, so hour 9 and minute 7 come out as "9:7".
                string[] text = new string[] { "type", "date1", "date2", "account" };
                string[] data = new string[] { "ACCOUNT STATEMENT", FROM_DATE.Day.ToString() + "-" + FROM_DATE.Month.ToString() + "-" + FROM_DATE.Year.ToString() + " " + FROM_DATE.Hour.ToString() + ":" + FROM_DATE.Minute.ToString(), TO_DATE.Day.ToString() + "-" + TO_DATE.Month.ToString() + "-" + TO_DATE.Year.ToString() + " " + TO_DATE.Hour.ToString() + ":" + TO_DATE.Minute.ToString(), cmb_acntname.Text };

                System.Data.DataSet ds1 = new DataSet();

                // Company details for the configured company. The report reads them from MZ1.xml.
                System.Data.DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(comp_id);
                System.Data.DataTable dt_ = GenConfig.Data_Table.CovertToDataTable(text, data);

                ds1.Tables.Add(dt);
                ds1.Tables.Add(dt_);

                // Same account query as Search, chosen by the same radio button, but the rows go
                // into the printed report, not the grid.
                System.Data.DataTable dt_detail = new DataTable();
                if (rb_customer.Checked == true)
                {
                    dt_detail = MethordLib.ReportMethod.SalesMethod.GetAccountStatementNoTotal(FROM_DATE, TO_DATE, cmb_acntname.SelectedValue.ToString(), GenConfig.Config.comp_id);
                }
                else
                {

                    dt_detail = MethordLib.ReportMethod.SalesMethod.GetAccountStatementNoTotal_dealer(FROM_DATE, TO_DATE, cmb_acntname.SelectedValue.ToString(), GenConfig.Config.comp_id);
                }
               

                ds1.Tables.Add(dt_detail);


                // Each table is serialised with its schema into a fresh StringWriter. The matching
                // file name goes to write_File: company as MZ1, header as MZ2, detail as MZ3.
                System.IO.StringWriter xmlSW;
                xmlSW = new System.IO.StringWriter();
                dt.WriteXml(xmlSW, System.Data.XmlWriteMode.WriteSchema, true);

                // Removes any older XML files with these names under C:\temp first. Delete
                // failures are ignored so printing still goes on.
                if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ1.xml");
                    }
                    catch
                    { }


                if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch
                    { }

                if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch
                    { }

                if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ3.xml");
                    }
                    catch
                    { }


                if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ4.xml");
                    }
                    catch
                    { }

                if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ5.xml");
                    }
                    catch
                    { }



                GenConfig.Config.write_File(xmlSW, "MZ1.xml");

                xmlSW = new System.IO.StringWriter();
                dt_.WriteXml(xmlSW, System.Data.XmlWriteMode.WriteSchema, true);

                GenConfig.Config.write_File(xmlSW, "MZ2.xml");


                xmlSW = new System.IO.StringWriter();
                dt_detail.WriteXml(xmlSW, System.Data.XmlWriteMode.WriteSchema, true);

                GenConfig.Config.write_File(xmlSW, "MZ3.xml");



                // The report path is relative, so it resolves against the process's current
                // directory. The report is refreshed so it reads the XML just written, then
                // printed and disposed.
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                rpt.Load(@"V7\0\V2_AccountstatementWithBalance.rpt ");
                rpt.Refresh();

                GenConfig.frm_print.PrintNow(rpt);


                rpt.Dispose();
            }

            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Cancelling the folder dialog returns without writing. The finally block still
                // restores the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    return;
                string folderl = folderBrowserDialog1.SelectedPath;

                // Picker text is used in the file name with ':' replaced by '.', since Windows
                // file names cannot hold colons. A time of 10:30:00 becomes 10.30.00.
                CoustomerStatement(folderl + "\\StatementReport " + dtp_fromdate.Text.Replace(':', '.') + " To " + dtp_todate.Text.Replace(':', '.') + ".csv");

            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void CoustomerStatement(string filename)
        {
            try
            {
                // Puts the column headers as the first CSV line.
                this.dataGridView_statmtrept.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

                // Select all the cells
                this.dataGridView_statmtrept.SelectAll();
                // Copy (set clipboard)
                DataObject dataObj = this.dataGridView_statmtrept.GetClipboardContent();




                // Any existing file with the same name is overwritten. Errors in this method are
                // reported, so a failed export shows a message.
                File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // Removes the full selection that SelectAll made for the copy.
                this.dataGridView_statmtrept.ClearSelection();

            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void dataGridView_statmtrept_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }






    }
}
