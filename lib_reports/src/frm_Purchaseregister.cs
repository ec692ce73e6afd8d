/*
 * Shows a purchase register for a chosen date range, optionally narrowed to ticked item groups,
 * items and dealers. The three "Report by" check boxes fill their selection grids from the data
 * layer, and GroupList, ItemList and DealerList turn the ticked rows into comma-separated id
 * lists. Search and Print both pass those lists and the date range to GetPurchaseRegister: Search
 * fills the on-screen grid and appends a highlighted TOTAL row, while Print writes company, header
 * and register tables as XML and sends a report document to the printer. Export saves whatever the
 * on-screen grid currently holds as a CSV file. On load the form styles the grid, translates
 * captions and, when DATEONLYSEARCH is "1", switches the pickers to whole days, which also changes
 * how the range bounds are computed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lib_reports
{
    public partial class frm_Purchaseregister : Form
    {
        public frm_Purchaseregister()
        {
            InitializeComponent();
            // The designer turns the minimize box off; it is turned back on only when MULTIWINDOW
            // is exactly "1".
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }
        /// <summary>
        /// btn_tab is the form's AcceptButton, so pressing Enter lands here and moves focus to the
        /// next tab stop inside the button's parent (including nested controls, wrapping at the
        /// end) instead of running Search or Print.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control cb_nxt = ((Button)sender).Parent;
            cb_nxt.SelectNextControl(this.ActiveControl, true, true, true, true); 
        }
        /// <summary>
        /// Translates the header text of the three selection grids word by word through getWord,
        /// then walks every control on the form. Each header sits in its own try, so a failed
        /// lookup leaves only that header untranslated and the rest continue.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn c in dgv_dealer.Columns)
                    {
                        try
                        {
                            c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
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
                            c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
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
                            c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                applayAll(this);
            }
            catch { }
        }
        /// <summary>
        /// Depth-first walk: a control is translated before its children. lang_action swallows its
        /// own errors, so one failing control does not stop its siblings or children from being
        /// processed.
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
        void lang_action(Control c)
        {
            try
            {
                // Date pickers are skipped because their Text is their formatted value, and
                // assigning a translated word to it would try to parse it as a date.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The form itself is excluded by comparing the type name to the form's Name, which
                // are both frm_Purchaseregister. List boxes, text boxes and date pickers keep
                // their designer font; every other control gets the configured size as a float.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font ft = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = ft;
                }
            }
            catch { }

        }

        /// <summary>
        /// grid_style runs before load_language, so translation later overwrites fonts on controls
        /// but not the header style set on the register grid.
        /// </summary>
        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            // Date-only mode hides the time and swaps the spin buttons for a drop-down calendar.
            // Search and Print then truncate the from date to midnight and stretch the to date to
            // the end of its day, so the hidden time part never narrows the range.
            if(GenConfig.Config.DATEONLYSEARCH=="1")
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
        }
        private void grid_style()
        {
            // Header visual styles must be disabled or the system theme overrides the black and
            // light green header colours set below.
            dataGridView_purchasereg.EnableHeadersVisualStyles = false;
            dataGridView_purchasereg.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_purchasereg.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_purchasereg.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 8, FontStyle.Bold);
        }
        private void dataload()
        {
        }

        private void chk_reportbydate_CheckedChanged(object sender, EventArgs e)
        {
            dataload();
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// btn_exit is also the form's CancelButton, so Escape reaches this handler as well.
        /// </summary>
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
        /// Builds the same query as Search, but instead of filling the grid it feeds three tables
        /// to a printed report. The wait cursor is reset after the catch, so it returns to normal
        /// on both success and error.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                int type = 0;
                DateTime fromdate;
                if (GenConfig.Config.DATEONLYSEARCH == "0")
                {
                    fromdate = dtp_fromdate.Value;
                }
                else
                {
                    fromdate = dtp_fromdate.Value.Date;
                }
                DateTime todate;
                if (GenConfig.Config.DATEONLYSEARCH == "0")
                {
                    todate = dtp_todate.Value;
                }
                else
                {
                    // End of the chosen day: midnight plus 86,399,999 ms gives 23:59:59.999 on the
                    // same date, so purchases at any time that day fall inside the range.
                    todate = dtp_todate.Value.Date.AddMilliseconds(24 * 60 * 60 * 1000 - 1);
                }
                string comp_id = GenConfig.Config.comp_id;
                string reporttype = "";
                string reporttypelist = "";
                // The item filter wins when both item and group boxes are ticked. type 1 means a
                // filtered report with reporttype naming the filter, and type 0 means all items
                // with empty type strings. A filter box with nothing ticked still sends type 1
                // with an empty list.
                if (cb_item.Checked)
                {
                    reporttypelist = ItemList();
                    reporttype = "Item";
                    type = 1;
                }
                else if (cb_group.Checked)
                {
                    reporttypelist = GroupList();
                    reporttype = "Group";
                    type = 1;
                }
                else
                {
                    type = 0;
                }
                // "0" is sent when the dealer filter is off. With the filter on but no dealer
                // ticked, DealerList returns an empty string instead.
                string dealerlist="0";
                if (cb_dealer.Checked)
                {
                   dealerlist=DealerList();
                }
                else
                {
                    dealerlist="0";
                }
                string[] headers = { "type", "date1", "date2" };
                // The header table holds the report title and the two bounds as unpadded
                // day-month-year hour:minute text, for example day 5, month 3, hour 9, minute 5
                // becomes "5-3-<year> 9:5". Seconds are dropped.
                string[] value = { "PURCHASE REGISTER", fromdate.Day.ToString() + "-" + fromdate.Month + "-" + fromdate.Year + " " + fromdate.Hour + ":" + fromdate.Minute, todate.Day.ToString() + "-" + todate.Month + "-" + todate.Year + " " + todate.Hour + ":" + todate.Minute };
                DataSet ds = new DataSet();

                // Company details, header values and register rows become the three tables
                // serialised below.
                DataTable dt2 = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dt3 = GenConfig.Data_Table.CovertToDataTable(headers, value);
                DataTable dt = MethordLib.ReportMethod.SalesMethod.GetPurchaseRegister(type, reporttype, reporttypelist, fromdate, todate, GenConfig.Config.comp_id,dealerlist);
                ds.Tables.Add(dt2);
                ds.Tables.Add(dt3);
                ds.Tables.Add(dt);

                System.IO.StringWriter sw = new System.IO.StringWriter();
                // WriteSchema stores column types along with the rows, so whoever reads the XML
                // gets typed columns rather than plain strings.
                dt2.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                // Any existing XML files with these names in C:\temp are deleted first. A delete
                // that throws is ignored, and the print carries on to write_File.
                if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ1.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ3.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ4.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ5.xml");
                    }
                    catch { }
                }
                GenConfig.Config.write_File(sw, "MZ1.xml");

                // A fresh writer is used for each table, so each file holds exactly one table with
                // its schema.
                sw = new System.IO.StringWriter();
                dt3.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ2.xml");

                sw = new System.IO.StringWriter();
                dt.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ3.xml");

                CrystalDecisions.CrystalReports.Engine.ReportDocument Rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report path is relative, so it resolves against the process's current
                // working directory. Refresh runs before PrintNow so the report reloads its data
                // before printing.
                Rpt.Load("V7\\0\\PurchaseRegister.rpt");

                Rpt.Refresh();
                GenConfig.frm_print.PrintNow(Rpt);
                Rpt.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure in the query, file or report steps is shown through Config.Error
                // with the form title, and nothing is printed.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Unticking groups clears both the group and item grids and unticks the item box. That
        /// fires cb_item_CheckedChanged, which clears the item grid a second time when it was
        /// ticked.
        /// </summary>
        private void cb_group_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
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
                GenConfig.Config.Error(this.Text, ex.Message);
            }   
        }
        /// <summary>
        /// Reloads the active groups of the current company, dropping any earlier ticks. Because no
        /// group is ticked right after the reload, load_Item is called with an empty group list.
        /// </summary>
        private void load_group()
        {
            try
            {
                dgv_group.Rows.Clear();
                DataTable dt = MethordLib.Method.ItemGroupMethod.SelectByStatus(GenConfig.Config.comp_id, "Active");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_group.Rows.Add();
                    dgv_group["g_name", i].Value = dt.Rows[i]["item_grp_name"].ToString();
                    dgv_group["g_id", i].Value = dt.Rows[i]["item_grp_id"].ToString();
                }
                load_Item();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// The ticked group ids are read before the item grid is cleared. The item grid is rebuilt
        /// only from here, so ticking more groups later does not refresh the items until one of the
        /// check boxes is toggled again.
        /// </summary>
        private void load_Item()
        {
            try
            {
                string grouplist = GroupList();
                dgv_item.Rows.Clear();
                DataTable dt = MethordLib.Method.ItemsMethod.ItemsAllFromList(GenConfig.Config.comp_id, "Active", grouplist);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_item.Rows.Add();
                    dgv_item["i_name", i].Value = dt.Rows[i]["item_name"].ToString();
                    dgv_item["i_id", i].Value = dt.Rows[i]["item_id"].ToString();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }

        }
        /// <summary>
        /// A row counts as ticked only when its cell value is the string "True", which matches the
        /// column's TrueValue. Never-touched cells are null and unticked ones are "False". Ticked
        /// ids 4 and 9 give "4,9", and no ticks give "".
        /// </summary>
        private string GroupList()
        {
            string grouplist = "";
            for (int i = 0; i < dgv_group.Rows.Count; i++)
            {
                if (dgv_group["g_check", i].Value != null && dgv_group["g_check", i].Value.ToString() == "True")
                {
                    if (grouplist == "")
                    {
                        grouplist = dgv_group["g_id", i].Value.ToString();
                    }
                    else
                    {
                        grouplist = grouplist + "," + dgv_group["g_id", i].Value.ToString();
                    }
                }
            }
            return grouplist;
        }
        /// <summary>
        /// Same rule as GroupList, applied to the item grid's i_check and i_id cells.
        /// </summary>
        private string ItemList()
        {
            string grouplist = "";
            for (int i = 0; i < dgv_item.Rows.Count; i++)
            {
                if (dgv_item["i_check", i].Value != null && dgv_item["i_check", i].Value.ToString() == "True")
                {
                    if (grouplist == "")
                    {
                        grouplist = dgv_item["i_id", i].Value.ToString();
                    }
                    else
                    {
                        grouplist = grouplist + "," + dgv_item["i_id", i].Value.ToString();
                    }
                }
            }
            return grouplist;
        }

        /// <summary>
        /// Ticking items loads the items of the currently ticked groups. Unticking only empties the
        /// item grid and leaves the groups alone.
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
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Fills the register grid by row index. The grid does not allow user-added rows, so there
        /// is no placeholder new row, and after the initial clear row i matches data row i.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView_purchasereg.Rows.Clear();
                int type = 0;
                DateTime fromdate = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                // Same range rule as Print: whole days when DATEONLYSEARCH is not "0", exact
                // picker values otherwise.
                DateTime todate = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(24 * 60 * 60 * 1000 - 1);
                string comp_id = GenConfig.Config.comp_id;
                string reporttype = "";
                string reporttypelist = "";
                if (cb_item.Checked)
                {
                    reporttypelist = ItemList();
                    reporttype = "Item";
                    type = 1;
                }
                else if (cb_group.Checked)
                {
                    reporttypelist = GroupList();
                    reporttype = "Group";
                    type = 1;
                }
                else
                {
                    type = 0;
                }
                string dealerlist = "0";
                if (cb_dealer.Checked)
                {
                    dealerlist = DealerList();
                }
                else
                {
                    dealerlist = "0";
                }
               // The loop reads the columns Purchase, PurchaseReturn, PurchaseAmount and
               // PurchaseReturnAmount by name. A missing column throws, and the catch reports it
               // with the rows added so far left in place.
               DataTable dt = MethordLib.ReportMethod.SalesMethod.GetPurchaseRegister(type, reporttype, reporttypelist, fromdate, todate, GenConfig.Config.comp_id, dealerlist);
               decimal purchase = 0;
               decimal purchasere = 0;
               decimal purchaseamt = 0;
               decimal purchaseamtre = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataGridView_purchasereg.Rows.Add();
                    dataGridView_purchasereg["col_group", i].Value = dt.Rows[i]["item_grp_name"].ToString();
                    dataGridView_purchasereg["col_name", i].Value = dt.Rows[i]["item_name"].ToString();
                    dataGridView_purchasereg["col_Purchase_qty", i].Value = dt.Rows[i]["Purchase"].ToString();
                    // Totals are summed as decimal, so the TOTAL row keeps its cents while the
                    // detail rows show the source text unchanged.
                    purchase = purchase + GenConfig.Math.RetrunDecimal(dt.Rows[i]["Purchase"]);
                    dataGridView_purchasereg["col_PurchaseReturnqty", i].Value = dt.Rows[i]["PurchaseReturn"].ToString();
                    purchasere = purchasere + GenConfig.Math.RetrunDecimal(dt.Rows[i]["PurchaseReturn"]);
                    dataGridView_purchasereg["col_Purchaseamt", i].Value = dt.Rows[i]["PurchaseAmount"].ToString();
                    purchaseamt = purchaseamt + GenConfig.Math.RetrunDecimal(dt.Rows[i]["PurchaseAmount"]);
                    dataGridView_purchasereg["col_purchaseretamt", i].Value = dt.Rows[i]["PurchaseReturnAmount"].ToString();
                    purchaseamtre = purchaseamtre + GenConfig.Math.RetrunDecimal(dt.Rows[i]["PurchaseReturnAmount"]);
                }
                // The TOTAL row is always appended, even when the query returns no rows, in which
                // case every total shows 0. The row is addressed as Count - 1 because it was just
                // added at the end.
                dataGridView_purchasereg.Rows.Add();
                dataGridView_purchasereg["col_name", dataGridView_purchasereg.Rows.Count - 1].Value = "TOTAL";
                dataGridView_purchasereg["col_Purchase_qty", dataGridView_purchasereg.Rows.Count - 1].Value = purchase.ToString();
                dataGridView_purchasereg["col_PurchaseReturnqty", dataGridView_purchasereg.Rows.Count - 1].Value = purchasere.ToString();
                dataGridView_purchasereg["col_Purchaseamt", dataGridView_purchasereg.Rows.Count - 1].Value = purchaseamt.ToString();
                dataGridView_purchasereg["col_purchaseretamt", dataGridView_purchasereg.Rows.Count - 1].Value = purchaseamtre.ToString();
                DataGridViewCellStyle righall4 = new DataGridViewCellStyle();
                righall4.BackColor = Color.Aquamarine;
                righall4.ForeColor = Color.Blue;
                righall4.Font = new Font("tahoma", 8, FontStyle.Bold);
                // Highlighting is chosen by matching the name cell to "TOTAL", so any data row
                // whose item name is exactly TOTAL is highlighted the same way.
                for (int i = 0; i < dataGridView_purchasereg.Rows.Count; i++)
                {
                    if (GenConfig.Math.RetrunStingString(dataGridView_purchasereg["col_name", i].Value) == "TOTAL")
                    {
                        dataGridView_purchasereg.Rows[i].DefaultCellStyle = righall4;
                    }
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Ticking dealers loads the active dealer list, and unticking empties it. The dealer
        /// filter does not depend on the group or item selection.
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
                GenConfig.Config.Error(this.Text, ex.Message);
            } 
        }
        /// <summary>
        /// Reloads every active dealer of the current company, so earlier ticks are lost whenever
        /// the box is toggled.
        /// </summary>
        private void load_Dealer()
        {
            try
            {
                string grouplist = GroupList();
                dgv_dealer.Rows.Clear();
                DataTable dt = MethordLib.Method.CustomerDealerMethod.SelectCustomerAll(GenConfig.Config.comp_id, "Dealer", "Active");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_dealer.Rows.Add();
                    dgv_dealer["d_name", i].Value = dt.Rows[i]["cust_name"].ToString();
                    dgv_dealer["d_id", i].Value = dt.Rows[i]["cust_dlr_id"].ToString();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }

        }
        /// <summary>
        /// Same rule as GroupList, producing comma-separated d_id values from rows whose d_check
        /// cell is "True".
        /// </summary>
        private string DealerList()
        {
            string grouplist = "";
            for (int i = 0; i < dgv_dealer.Rows.Count; i++)
            {
                if (dgv_dealer["d_check", i].Value != null && dgv_dealer["d_check", i].Value.ToString() == "True")
                {
                    if (grouplist == "")
                    {
                        grouplist = dgv_dealer["d_id", i].Value.ToString();
                    }
                    else
                    {
                        grouplist = grouplist + "," + dgv_dealer["d_id", i].Value.ToString();
                    }
                }
            }
            return grouplist;
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // When DATEPICKER is "1", clicking the picker replaces its value with the date
            // returned by frmCalender.show.
            if (dtp_fromdate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_todate.Value = GenConfig.frmCalender.show();
            }            
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void dgv_group_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    string stPath = folderBrowserDialog1.SelectedPath;
                    // The file name is built from the pickers' displayed text with colons turned
                    // into dots, since Windows file names cannot contain ':'. A value shown as
                    // dd-MM-yyyy HH:mm:ss becomes dd-MM-yyyy HH.mm.ss in the name.
                    PurchaseRegister(stPath + "\\PurchaseRegisterReport " + dtp_fromdate.Text.Replace(":", ".") + " To " + dtp_todate.Text.Replace(":", ".") + ".csv");
                }
                
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Exports the grid as it stands, so Search must run first or only headers are written.
        /// GetClipboardContent builds the data object without touching the system clipboard.
        /// WriteAllText replaces any existing file, and the selection made for the copy is cleared
        /// afterwards.
        /// </summary>
        private void PurchaseRegister(string filename)
        {
            try
            {
                dataGridView_purchasereg.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_purchasereg.SelectAll();
                DataObject dataObj = dataGridView_purchasereg.GetClipboardContent();
                System.IO.File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_purchasereg.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }
    }
}
