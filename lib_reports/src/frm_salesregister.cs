/*
 * Builds a sales register for a date range, optionally narrowed to ticked item groups, items and
 * customers, and shows it as grid rows with a TOTAL row, a printed report or a CSV file. Ticking a
 * Report-by check box fills its pick grid from the data layer, and GroupList, ItemList and
 * DealerList turn the ticked rows into comma-joined id strings. Search and Print build the same
 * filter from the pickers and check boxes and pass it to
 * ReportMethod.SalesMethod.GetSalesRegister. Export writes only what Search last put in the result
 * grid, so Search must run before Export for the file to hold results.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using GenConfig;
using MethordLib;
using Method = MethordLib.Method;
using ReportMethod = MethordLib.ReportMethod;
using CrystalDecisions.CrystalReports.Engine;
using Math = GenConfig.Math;

namespace lib_reports
{
    public partial class frm_salesregister : Form
    {      
        public frm_salesregister()
        {
            InitializeComponent();
             // The designer turns the minimize box off, so it is turned back on only in
             // multi-window mode.
             if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
         
        }

        /// <summary>
        /// Handles keys before child controls or dialog-key processing see them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Enter moves focus to the next control; returning false leaves the key unhandled, so
            // normal processing of Enter still runs afterwards.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return false;
            }
            // Escape moves focus back one control and is consumed by returning true, so it does
            // not reach the form's Cancel button (btn_exit).
            if (keyData == Keys.Escape)
            {
                SendKeys.Send("+{TAB}");
                return true;
            }
            if (keyData == (Keys.F4))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Passes every column header of the four grids, then every control's text, through
        /// Load_language.getWord and stores the result in place. Each header has its own empty
        /// catch, so one failing word leaves the rest translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn c in dataGridView_salesreg.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    foreach (DataGridViewColumn c in dgv_dealer.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    foreach (DataGridViewColumn c in dgv_group.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    foreach (DataGridViewColumn c in dgv_item.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                // Walks the whole control tree from the form down, translating text and setting
                // fonts.
                applayAll(this);
            }
            catch { }
        }
        /// <summary>
        /// Depth-first recursion: the control itself is handled before its children, and a failure
        /// anywhere below stops the rest of that subtree.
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
            catch { }
        }
        void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text holds its date value, so it is left untouched.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // Compares type names, not instance names: the form's own type name equals its
                // Name, so the form keeps its font while other controls, except list boxes, text
                // boxes and date pickers, get the configured text size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    System.Drawing.Font f = new System.Drawing.Font("Microsoft Sans Serif", Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch { }
        }    
        
       
        /// <summary>
        /// grid_style runs before load_language; the header style gets its own explicit font, so
        /// the later control-wide font change leaves the result grid headers as styled.
        /// </summary>
        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            // In date-only mode the pickers show just the day and open a drop-down calendar
            // instead of up/down arrows; Search and Print then widen the range to whole days.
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
                // Result rows are added cell by cell, so columns are kept to the designer's set.
                dataGridView_salesreg.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        void dataload()
        {

        }

        private void chk_reportbydate_CheckedChanged(object sender, EventArgs e)
        {            
        }

        private void chk_reportitmorgrp_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void gb_date_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the register through a report file; the filter is built the same way as in
        /// button1_Click, so changes to one should be matched in the other.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                long type = 0;
                DateTime from, to;
                // Any setting other than "0" truncates here, while the Load handler changes the
                // picker format only for "1".
                if (Config.DATEONLYSEARCH != "0")
                {
                    from = dtp_fromdate.Value.Date;
                }
                else
                {
                    from = dtp_fromdate.Value; 
                }
                if (Config.DATEONLYSEARCH != "0")
                {
                    // 86399999 ms is one millisecond short of a day, so the range ends at
                    // 23:59:59.999 of the chosen day and includes all of it.
                    to = dtp_todate.Value.Date.AddMilliseconds(86399999);
                }
                else
                {
                    to = dtp_todate.Value;
                }
                string companyid = Config.comp_id;
                string search = "";
                string list = "";
                // Item selection wins over group selection when both boxes are ticked; type 1
                // means a list filter is applied, 0 means all items. With a box ticked but no rows
                // ticked, list is an empty string.
                if (cb_item.Checked)
                {
                    list = ItemList();
                    search = "Item";
                    type = 1;
                }
                else if (cb_group.Checked)
                {
                    list = GroupList();
                    search = "Group";                    
                    type = 1;
                }
                else
                {
                    type = 0;                   
                }
                string list_cus = "0";
                // "0" stands for no customer filter; with the box ticked but nothing ticked,
                // DealerList returns an empty string instead.
                if (cb_dealer.Checked)
                {
                    list_cus = DealerList();
                }
                else
                {
                    list_cus="0";
                }
                string[] MET = { "type", "date1", "date2" };
                // Fields are not zero-padded: day 5, month 3, year Y at 09:07 give "5-3-Y 9:7".
                string[] VAL = { "SALES REGISTER", from.Day.ToString() + "-" + from.Month.ToString() + "-" + from.Year.ToString() + " " + from.Hour.ToString() + ":" + from.Minute.ToString(), to.Day.ToString() + "-" + to.Month.ToString() + "-" + to.Year.ToString() + " " + to.Hour.ToString() + ":" + to.Minute.ToString() };

                DataSet ds = new DataSet();
                //table --1
                DataTable dt_comp = Method.CompanyMethod.company_by_companyid(Config.comp_id);
                //table --2
                DataTable dt_data = Data_Table.CovertToDataTable(MET, VAL);

                //table--3
                DataTable dt_main = ReportMethod.SalesMethod.GetSalesRegister(type, search, list, from, to, Config.comp_id, list_cus);



                // Table order matches the numbered table comments above: company, header values,
                // register rows.
                ds.Tables.Add(dt_comp);
                ds.Tables.Add(dt_data);
                ds.Tables.Add(dt_main);

                StringWriter theWriter = new StringWriter();
                // Each table is written with its schema so the XML can be read back with column
                // types intact.
                dt_comp.WriteXml(theWriter, XmlWriteMode.WriteSchema, true);
                // Clears earlier copies at these fixed paths, including MZ4 and MZ5, which this
                // method does not rewrite; a failed delete is ignored and the print continues.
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
                Config.write_File(theWriter, "MZ1.xml");

                theWriter = new StringWriter();
                dt_data.WriteXml(theWriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(theWriter, "MZ2.xml");

                theWriter = new StringWriter();
                dt_main.WriteXml(theWriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(theWriter, "MZ3.xml");

                ReportDocument report = new ReportDocument();
                // The path is relative, so it resolves against the process's current directory.
                report.Load("V7\\0\\SalesRegister.rpt");
                report.Refresh();
                frm_print.PrintNow(report);
                // The report is disposed only on success; an exception jumps to the catch before
                // this line.
                report.Dispose();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // Sits after the catch, so the cursor is reset whether or not printing failed.
            this.Cursor = Cursors.Default;
        }

        private void cb_group_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking reloads the group list and then the items; unticking clears both grids
                // and unticks cb_item, whose own handler clears the item grid again.
                if (cb_group.Checked)
                {
                    load_group();
                }
                else
                {
                    dgv_group.Rows.Clear();
                    dgv_item.Rows.Clear();
                    cb_item.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Clears first so each added row's index equals the loop counter i used to address its
        /// cells; the grid allows no user-added row that would shift indexes.
        /// </summary>
        void load_group()
        {
            try
            {
                dgv_group.Rows.Clear();
                DataTable dt = Method.ItemGroupMethod.SelectByStatus(Config.comp_id, "Active");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_group.Rows.Add();
                    dgv_group["g_name", i].Value = dt.Rows[i]["item_grp_name"].ToString();
                    dgv_group["g_id", i].Value = dt.Rows[i]["item_grp_id"].ToString();
                }
                // Reloads items right after refilling groups, when no group is ticked yet, so
                // GroupList returns an empty string at this point.
                load_Item();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }

        }
        /// <summary>
        /// Lists active items for the groups currently ticked, so ticking groups before ticking
        /// Report by Item narrows the item list.
        /// </summary>
        void load_Item()
        {
            try
            {
                string list = GroupList();
                dgv_item.Rows.Clear();
                DataTable dt = Method.ItemsMethod.ItemsAllFromList(Config.comp_id, "Active", list);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_item.Rows.Add();
                    dgv_item["i_name", i].Value = dt.Rows[i]["item_name"].ToString();
                    dgv_item["i_id", i].Value = dt.Rows[i]["item_id"].ToString();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Joins the hidden ids of ticked rows in grid order, e.g. ticked rows with ids 4 and 9
        /// give "4,9"; returns "" when none is ticked.
        /// </summary>
        private string GroupList()
        {
            string group = "";
            for (int i = 0; i < dgv_group.Rows.Count; i++)
            {
                // A never-touched check cell is null and counts as unticked; comparing the text to
                // "True" matches both the column's TrueValue string and a boolean true.
                if ((dgv_group["g_check", i].Value != null) && (dgv_group["g_check", i].Value.ToString() == "True"))
                {
                    if (group == "")
                    {
                        group = dgv_group["g_id", i].Value.ToString();
                    }
                    else
                    {
                        group = group + "," + dgv_group["g_id", i].Value.ToString();
                    }
                }
            }
            return group;
        }
        /// <summary>
        /// Same joining rule as GroupList, over the item grid's ticked rows.
        /// </summary>
        private string ItemList()
        {
            string item = "";
            for (int i = 0; i < dgv_item.Rows.Count; i++)
            {
                if ((dgv_item["i_check", i].Value != null) && (dgv_item["i_check", i].Value.ToString() == "True"))
                {
                    if (item == "")
                    {
                        item = dgv_item["i_id", i].Value.ToString();
                    }
                    else
                    {
                        item = item + "," + dgv_item["i_id", i].Value.ToString();
                    }
                }
            }
            return item;
        }

     

        /// <summary>
        /// Ticking reloads the items for the currently ticked groups; unticking only empties the
        /// item grid.
        /// </summary>
        private void cb_item_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_item.Checked)
                {
                    load_Item();
                }
                else
                {
                    dgv_item.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        void loaddata()
        {
        }
        /// <summary>
        /// Turning off header visual styles is needed for the black header colours and the bold
        /// font to take effect.
        /// </summary>
        void grid_style()
        {
            dataGridView_salesreg.EnableHeadersVisualStyles = false;
            this.dataGridView_salesreg.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;

            dataGridView_salesreg.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_salesreg.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Search: rebuilds the result grid from scratch with one row per returned record and a
        /// final TOTAL row. Unlike Print, it has no catch, so a data-layer error propagates out of
        /// the click handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps row index i aligned with data row i in the loop below.
            dataGridView_salesreg.Rows.Clear();

            string companyid = Config.comp_id;
            long type = 0;
            DateTime from, to;
            if (Config.DATEONLYSEARCH != "0")
            {
                from = dtp_fromdate.Value.Date;
            }
            else
            {
                from = dtp_fromdate.Value;
            }
            if (Config.DATEONLYSEARCH != "0")
            {
                to = dtp_todate.Value.Date.AddMilliseconds(86399999);
            }
            else
            {
                to = dtp_todate.Value;
            }
            string search = "";
            string list = "";
            if (cb_item.Checked)
            {
                list = ItemList();
                search = "Item";                
                type = 1;
            }
            else if (cb_group.Checked)
            {
                list = GroupList();
                search = "Group";                
                type = 1;
            }
            else
            {
                type = 0;
            }
            string list_cus = "0";
            if (cb_dealer.Checked)
            {
                list_cus = DealerList();
            }
            else
            {
                list_cus = "0";
            }
            DataTable dt = ReportMethod.SalesMethod.GetSalesRegister(type, search, list, from, to, companyid, list_cus);

            // Totals are summed as decimal, so large amounts or many rows keep their cents in the
            // TOTAL row.
            decimal qty_sales = 0;
            decimal qty_returns = 0;
            decimal amount_sales = 0;
            decimal amount_return = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dataGridView_salesreg.Rows.Add();
                dataGridView_salesreg["col_group", i].Value = dt.Rows[i]["item_grp_name"].ToString();
                dataGridView_salesreg["col_name", i].Value = dt.Rows[i]["item_name"].ToString();
                dataGridView_salesreg["col_sales", i].Value = (dt.Rows[i]["Sales"].ToString());
                // Displayed cells hold the raw text, while totals go through Math.RetrunDecimal;
                // e.g. rows with Sales 2 and 3.5 show those values and add 5.5 to the TOTAL row.
                qty_sales = qty_sales + (Math.RetrunDecimal(dt.Rows[i]["Sales"]));
                dataGridView_salesreg["col_salesreturn", i].Value = (dt.Rows[i]["SalesReturn"].ToString());
                qty_returns = qty_returns + (Math.RetrunDecimal(dt.Rows[i]["SalesReturn"]));
                dataGridView_salesreg["col_salesamt", i].Value = (dt.Rows[i]["SalesAmount"].ToString());
                amount_sales = amount_sales + (Math.RetrunDecimal(dt.Rows[i]["SalesAmount"]));
                dataGridView_salesreg["col_salesret", i].Value = (dt.Rows[i]["SalesReturnAmount"].ToString());
                amount_return = amount_return + (Math.RetrunDecimal(dt.Rows[i]["SalesReturnAmount"]));

            }

            // Added even when no rows came back, so an empty result still shows a TOTAL row of
            // zeros.
            dataGridView_salesreg.Rows.Add();
            dataGridView_salesreg["col_name", dataGridView_salesreg.Rows.Count - 1].Value = "TOTAL";
            dataGridView_salesreg["col_sales", dataGridView_salesreg.Rows.Count - 1].Value = qty_sales.ToString();
            dataGridView_salesreg["col_salesreturn", dataGridView_salesreg.Rows.Count - 1].Value = qty_returns.ToString();
            dataGridView_salesreg["col_salesamt", dataGridView_salesreg.Rows.Count - 1].Value = amount_sales.ToString();
            dataGridView_salesreg["col_salesret", dataGridView_salesreg.Rows.Count - 1].Value = amount_return.ToString();

            DataGridViewCellStyle dd = new DataGridViewCellStyle();
            dd.BackColor = Color.Aquamarine;
            dd.ForeColor = Color.Blue;
            dd.Font = new Font("tahoma", 10, System.Drawing.FontStyle.Bold);
            // Checks every row, so any row whose name cell reads TOTAL gets the highlight style.
            for (int d = 0; d < dataGridView_salesreg.Rows.Count; d++)
            {
                if (Math.RetrunStingString(dataGridView_salesreg["col_name", d].Value) == "TOTAL")
                {
                    dataGridView_salesreg.Rows[d].DefaultCellStyle = dd;
                }
            }
            this.Cursor = Cursors.WaitCursor;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Ticking loads all active customers; unticking empties the customer grid, after which
        /// searches pass "0" for customers.
        /// </summary>
        private void cb_dealer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_dealer.Checked)
                {
                    load_Dealer();
                }
                else
                {
                    dgv_dealer.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Fills the customer grid from the active records of type "Customer"; the hidden d_id
        /// column holds each row's cust_dlr_id for DealerList.
        /// </summary>
        void load_Dealer() 
        {
            try
            {
                string list = GroupList();
                dgv_dealer.Rows.Clear();
                DataTable dt = Method.CustomerDealerMethod.SelectCustomerAll(Config.comp_id, "Customer", "Active");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_dealer.Rows.Add();
                    dgv_dealer["d_name", i].Value = dt.Rows[i]["cust_name"].ToString();
                    dgv_dealer["d_id", i].Value = dt.Rows[i]["cust_dlr_id"].ToString();                 
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Same joining rule as GroupList, over the customer grid's ticked rows.
        /// </summary>
        private string DealerList()
        {
            string list = "";
            for (int i = 0; i < dgv_dealer.Rows.Count; i++)
            {
                if ((dgv_dealer["d_check", i].Value != null) && (dgv_dealer["d_check", i].Value.ToString() == "True"))
                {
                    if (list == "")
                    {
                        list = dgv_dealer["d_id", i].Value.ToString();
                    }
                    else
                    {
                        list = list + "," + dgv_dealer["d_id", i].Value.ToString();
                    }
                }
            }
            return list;
        }

        private void dtp_fromdate_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// With the calendar option on, a click replaces the value with what frmCalender.show
        /// returns.
        /// </summary>
        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_todate.Value=frmCalender.show();
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value=frmCalender.show();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void dgv_group_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancelling the folder dialog returns early; the finally block still resets the cursor.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                    this.Cursor = Cursors.WaitCursor;
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                        return;
                    String destinationfile1 = folderBrowserDialog1.SelectedPath;                   
                     // The file name is fixed, so an existing SalesRegister.csv in that folder is
                     // overwritten.
                     SalesRegistercsv(destinationfile1 + "\\" + "SalesRegister.csv");                  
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
        /// <summary>
        /// Writes the grid through its clipboard text, which includes header text because of the
        /// copy mode set first; the TOTAL row is included like any other row.
        /// </summary>
        private void SalesRegistercsv(string filename)
        {
            try
            {
                this.dataGridView_salesreg.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // Leaves every cell selected afterwards.
                dataGridView_salesreg.SelectAll();
                DataObject dataObj = dataGridView_salesreg.GetClipboardContent();
                // GetClipboardContent returns null when nothing is selected, and then no file is
                // written.
                if (dataObj != null)
                    File.WriteAllText(filename, dataObj.GetText(System.Windows.Forms.TextDataFormat.CommaSeparatedValue));
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }


        }
    }
}
