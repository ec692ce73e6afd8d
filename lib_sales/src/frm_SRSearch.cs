/*
 * Lists the current company's sales returns for a date range and shows the selected one's customer
 * details, totals and item lines, with buttons to print or cancel it. The date pickers and the
 * radio buttons call billsearchlistdata to fill the left grid. Selecting a row calls
 * load_selected_row, which stores the return's id in the hidden lbl_sales_info_id and fills the
 * read-only boxes and the item grid. That label is the state shared by printing and cancelling,
 * which both read it. GenConfig.Config flags change the behaviour at run time: date-only search,
 * the soft keypad, the calendar popup and multi-window mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_SRSearch : Form
    {
        public frm_SRSearch()
        {
            InitializeComponent();
            // The designer turns the minimize box off; it is turned back on only when MULTIWINDOW
            // is exactly "1".
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void lbl_tin_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// rdbtn_searchdate_CheckedChanged is empty, so this handler drives both modes. It runs
        /// whenever this radio button is checked or unchecked. Either branch moves the visible
        /// group box to (12, 107) and clears every detail field, so no earlier return's data is
        /// left on screen.
        /// </summary>
        private void rdbtn_searchbillno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchbillno.Checked)
                {
                    gb_byBillNo.Visible = true;
                    gb_byDate.Visible = false;
                    gb_byBillNo.Location = new Point(12, 107);
                    this.lbl_sales_info_id.Text = "";
                    this.txt_name.Text = "";
                    this.txt_phone.Text = "";
                    this.txt_address.Text = "";
                    this.txt_tin.Text = "";
                    this.txt_paid.Text = "";
                    this.txt_total_amount.Text = "";
                    this.txt_discount.Text = "";
                    this.txt_cst.Text = "";
                    this.dtp_date.Value = DateTime.Now;
                    this.txt_billno2.Text = "";
                    this.txt_bookno2.Text = "";
                }
                else
                {
                    gb_byBillNo.Visible = false;
                    gb_byDate.Visible = true;
                    gb_byDate.Location = new Point(12, 107);

                    this.lbl_sales_info_id.Text = "";
                    this.txt_name.Text = "";
                    this.txt_phone.Text = "";
                    this.txt_address.Text = "";
                    this.txt_tin.Text = "";
                    this.txt_paid.Text = "";
                    this.txt_total_amount.Text = "";
                    this.txt_discount.Text = "";
                    this.txt_cst.Text = "";
                    this.dtp_date.Value = DateTime.Now;
                    this.txt_billno2.Text = "";
                    this.txt_bookno2.Text = "";


                    // Only date mode fills the list, using whatever values the from and to pickers
                    // hold at the moment of the switch.
                    billsearchlistdata();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
//Print Function

    internal static void Print(string info_id)
    {
     
        // ty holds the column names and tx the values for the single type row. The first value is
        // the document title and the five tc slots are empty strings.
        string[] ty = {"type","tc1","tc2","tc3","tc4","tc5"};
        string tc1 ="";
        string tc2 ="";
        string tc3 ="";
        string tc4 ="";
        string tc5 ="";
        string[] tx = {"CREDIT NOTE",tc1,tc2,tc3,tc4,tc5};
        DataSet ds = new DataSet();
        // Four tables are gathered for the report: company details, the title row, the return
        // header and the return lines, all for GenConfig.Config.comp_id.
        DataTable tabcom = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
        DataTable type = GenConfig.Data_Table.CovertToDataTable(ty, tx);
        DataTable inf_top_print = MethordLib.PrintMethod.SalesReturn.Info(info_id, GenConfig.Config.comp_id);
        DataTable data_top_print = MethordLib.PrintMethod.SalesReturn.Data(info_id, GenConfig.Config.comp_id);
        
        ds.Tables.Add(tabcom);
        ds.Tables.Add(type);
        ds.Tables.Add(inf_top_print);
        ds.Tables.Add(data_top_print);
        
        System.IO.StringWriter writer = new System.IO.StringWriter();

        // Each table is written with its schema into its own fresh StringWriter, so each file
        // holds exactly one table.
        tabcom.WriteXml(writer, XmlWriteMode.WriteSchema, true);
        // Any existing MZ files under C:\temp are deleted first. A delete that fails is ignored,
        // so a locked file does not stop printing.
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
        GenConfig.Config.write_File(writer, "MZ1.xml");

        writer = new System.IO.StringWriter();

        type.WriteXml(writer, XmlWriteMode.WriteSchema, true);


        GenConfig.Config.write_File(writer, "MZ2.xml");

        writer = new System.IO.StringWriter();

        inf_top_print.WriteXml(writer, XmlWriteMode.WriteSchema, true);

        GenConfig.Config.write_File(writer, "MZ3.xml");

        writer = new System.IO.StringWriter();

        data_top_print.WriteXml(writer, XmlWriteMode.WriteSchema, true);

        // MZ5 receives the same writer content as MZ4, so both files hold the return-line table.
        GenConfig.Config.write_File(writer, "MZ4.xml");
          GenConfig.Config.write_File(writer, "MZ5.xml");


        CrystalDecisions.CrystalReports.Engine.ReportDocument cryst_rpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        // The report path is relative, so it resolves against the process's current directory. The
        // report is loaded and refreshed only after all MZ files have been written.
        cryst_rpt1.Load("Print\\SalesReturn.rpt");
        cryst_rpt1.Refresh();

        GenConfig.frm_print.PrintNow(cryst_rpt1);

        // The report document is disposed right after PrintNow returns.
        cryst_rpt1.Dispose();

    }                     //Language
        /// <summary>
        /// Translates grid column headers first and then the form's controls. Each header has its
        /// own try block, so one failed lookup leaves that header unchanged while the rest are
        /// still translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (System.Windows.Forms.DataGridViewColumn item in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            item.HeaderText = GenConfig.Load_language.getWord(item.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    foreach (System.Windows.Forms.DataGridViewColumn item in datagrdview_billsearch.Columns)
                    {
                        try
                        {
                            item.HeaderText = GenConfig.Load_language.getWord(item.HeaderText);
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
        /// Walks the control tree depth first, applying lang_action to each control before its
        /// children. The form itself is the first control passed in.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                this.lang_action(control);
                foreach (Control child in control.Controls)
                    this.applayAll(child);
            }
            catch { }
        }

        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its displayed value, so it is not sent through the
                // word lookup.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);

                }
                // The form's type name is frm_SRSearch, which matches this.Name, so the form is
                // skipped. ListBox, TextBox and DateTimePicker controls also keep their designer
                // fonts. Every other control gets Microsoft Sans Serif at the configured
                // TEXTFONTSIZE.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    System.Drawing.Font fnt = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = fnt;
                }

            }
            catch { }
        }

        private void frm_BillCancel_Load(object sender, EventArgs e)
        {
            load_language();
            // With DATEONLYSEARCH "1", all three pickers drop the time part from their format and
            // show a drop-down calendar in place of up/down spinners.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                }
                catch { }
            }
            try
            {
                // btn_tab is the form's AcceptButton. Its handler, button1_Click, moves focus to
                // the next control.
                btn_tab.Location = new Point(1000, 1000);
                // Checking this raises rdbtn_searchbillno_CheckedChanged, which shows the
                // bill-number panel and clears the fields. This happens before the combo boxes are
                // bound.
                rdbtn_searchbillno.Checked = true;
                // Only books and sales groups whose status is "Active" are listed. book_id and
                // sg_id are the selected values.
                cmb_bookno.DataSource = MethordLib.Method.BookMethod.select_book_by_companyid_and_status(GenConfig.Config.comp_id, "Active");
                cmb_bookno.ValueMember = "book_id";
                cmb_bookno.DisplayMember = "book_title";
                cmb_salesGroup.DataSource = MethordLib.Method.SalesGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");
                cmb_salesGroup.DisplayMember = "group_name";
                cmb_salesGroup.ValueMember = "sg_id";
                // With column generation off, the grids show only the designer columns, each
                // mapped through its DataPropertyName.
                datagrdview_purchase.AutoGenerateColumns = false;
                datagrdview_billsearch.AutoGenerateColumns = false;
                // The sale date is display-only. It is disabled here, so its MouseDown calendar
                // popup never runs.
                dtp_date.Enabled = false;
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            try
            {
                // A non-empty TAXNO replaces the "TIN/CST" caption. The handler is written for an
                // empty string meaning "not set".
                if (GenConfig.Config.TAXNO != "")
                {
                    lbl_tin.Text = GenConfig.Config.TAXNO;
                }
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Control _button = (Control)sender;
            Control _parent = _button.Parent;
            // Moves focus forward from the form's active control, wrapping at the end and skipping
            // controls that are not tab stops.
            _parent.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
        private void billsearchlistdata()
        {
            try
            {
                DateTime d1, d2;
                // Only the value "0" keeps full timestamps. Any other value truncates both ends to
                // midnight. For example, 05-03-2024 14:30:00 becomes 05-03-2024 00:00:00, and the
                // to-date is truncated the same way.
                d1 = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                d2 = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date;
                // Rebinding replaces the whole list. The grid is read-only and single-select, with
                // the return id held in hidden Column1.
                datagrdview_billsearch.DataSource = MethordLib.Method.SalesReturnInfoMethod.salesReturninfo_billsearch_bydate(GenConfig.Config.comp_id, d1, d2);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Runs on every change to the from-date, including a value set by the calendar popup in
        /// dtp_fromdate_MouseDown. It reloads the list, then shows the current row or clears the
        /// details and reports no data.
        /// </summary>
        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_selected_row();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Does the same as dtp_fromdate_ValueChanged, but for the to-date.
        /// </summary>
        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_selected_row();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Bill-number lookup is not supported here. The button only tells the user to search by
        /// date.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                GenConfig.MyMessageBox.ShowMessage("Invalid Operation; Search by Date.", "");
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Resets every detail field, including the shared lbl_sales_info_id, so print and cancel
        /// have no return to act on afterwards.
        /// </summary>
        private void cleartextbox()
        {
            this.lbl_sales_info_id.Text = "";
            this.txt_billno2.Text = "";
            this.dtp_date.Value = DateTime.Now;
            this.txt_bookno2.Text = "";

            this.txt_total_amount.Text = "";
            this.txt_discount.Text = "";
            this.txt_paid.Text = "";

            this.txt_name.Text = "";
            this.txt_phone.Text = "";
            this.txt_address.Text = "";
            this.txt_tin.Text = "";
            this.txt_cst.Text = "";
        }

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // This method does not read e, so the grid's CurrentRow decides which return is
                // loaded, whatever cell was clicked.
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_selected_row();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }


        /// <summary>
        /// Loads the return under the grid's current row. With no current row, reading
        /// CurrentRow.Index throws, and the catch reports the error through GenConfig.Config.Error.
        /// </summary>
        private void load_selected_row()
        {
            try
            {

                // The id is stored before the header query runs. If that query returns no rows,
                // the label holds the new id while the text boxes still show the previous return.
                this.lbl_sales_info_id.Text = datagrdview_billsearch["Column1", datagrdview_billsearch.CurrentRow.Index].Value.ToString();
                /********************** SINGLE DATA LOAD *****************************/
                DataTable dt_info = MethordLib.Method.SalesReturnInfoMethod.salesReturnInfo_load(GenConfig.Config.comp_id, this.lbl_sales_info_id.Text);
                if (dt_info.Rows.Count != 0)
                {
                    this.txt_name.Text = dt_info.Rows[0]["name"].ToString();
                    this.txt_phone.Text = dt_info.Rows[0]["phone"].ToString();
                    this.txt_billno2.Text = dt_info.Rows[0]["sales_ret_no"].ToString();
                    this.txt_address.Text = dt_info.Rows[0]["address"].ToString();
                    this.txt_tin.Text = dt_info.Rows[0]["tin"].ToString();
                    this.txt_total_amount.Text = dt_info.Rows[0]["amt_tot"].ToString();
                    this.txt_discount.Text = dt_info.Rows[0]["discount"].ToString();
                    // The "Amount Paid" box shows the GrandTotal column, and "Total Amount" shows
                    // amt_tot.
                    this.txt_paid.Text = dt_info.Rows[0]["GrandTotal"].ToString();
                    this.txt_cst.Text = dt_info.Rows[0]["cst"].ToString();
                    // The date is parsed from its string form using the current culture, so a
                    // format the culture cannot read throws and is reported by the catch.
                    this.dtp_date.Value = DateTime.Parse(dt_info.Rows[0]["date"].ToString());
                    this.txt_bookno2.Text = dt_info.Rows[0]["book_title"].ToString();

                    /***************************** DATA LOAD************************/

                    datagrdview_purchase.DataSource = MethordLib.Method.SalesReturnDataMethod.salesReturnDataby_InfoId(GenConfig.Config.comp_id, lbl_sales_info_id.Text);
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }


        private void rdbtn_searchdate_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_exit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {

                // The check is that the item grid has rows. The id passed to Print comes from
                // lbl_sales_info_id, which load_selected_row sets.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    Print(this.lbl_sales_info_id.Text);
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_billsearch_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Under Mono, binding the list raises SelectionChanged before the grid has a current
                // row; the bill is loaded once it has one.
                if (datagrdview_billsearch.CurrentRow != null)
                {
                    load_selected_row();
                }
                else if (datagrdview_billsearch.Rows.Count == 0)
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found","");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_cancel_Click_2(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    // An empty label means no return is loaded, for example right after
                    // cleartextbox or a previous cancel.
                    if (lbl_sales_info_id.Text != "")
                    {
                        // Cancel reports success as a bool. A false result and an exception are
                        // reported separately.
                        if (MethordLib.Method.SalesReturnInfoMethod.Cancel(GenConfig.Config.comp_id, lbl_sales_info_id.Text))
                        {
                            GenConfig.MyMessageBox.ShowMessage("Bill Successfully Canceled", "");
                            datagrdview_purchase.DataSource = null;
                            lbl_sales_info_id.Text = "";
                            // Each change to rdbtn_searchbillno raises its CheckedChanged handler,
                            // so these assignments rerun the mode switch. From bill-number mode,
                            // the list is reloaded once in date mode, then the form returns to
                            // bill-number mode with all fields cleared.
                            if (rdbtn_searchbillno.Checked)
                            {
                                rdbtn_searchbillno.Checked = false;
                                rdbtn_searchdate.Checked = true;
                                rdbtn_searchbillno.Checked = true;
                                rdbtn_searchdate.Checked = false;
                            }
                            else 
                            {
                                // In date mode, the last change to rdbtn_searchbillno runs the
                                // date branch, so the form ends in date mode with the list
                                // reloaded for the current range.
                                rdbtn_searchbillno.Checked = true;
                                rdbtn_searchdate.Checked = false;
                                rdbtn_searchbillno.Checked = false;
                                rdbtn_searchdate.Checked = true;
                            }
                        }
                        else
                        {
                            GenConfig.MyMessageBox.ShowMessage("Bill Information Canceling Failed.", "error");
                        }
                    }
                    else
                    {
                        GenConfig.MyMessageBox.ShowMessage("No Bill Selected.", "error");
                    }
                }
                catch (Exception ex)
                {
                    GenConfig.Config.Error(this.Text, ex.Message);
                }
            }
        }

        private void txt_billno1_Click(object sender, EventArgs e)
        {
            // With SOFTKEYPAD "1", clicking the box opens the numeric on-screen keypad seeded with
            // the current text, and the result replaces the text. A read-only box is left alone.
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (txt_billno1.ReadOnly)
                {
                    return;
                }
                this.txt_billno1.Text = GenConfig.frmKeyboardNewmeric.show(this.txt_billno1.Text, "");
            }

        }
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    // With DATEPICKER "1", the popup's date replaces the picker value. That change
                    // raises dtp_fromdate_ValueChanged and reloads the list.
                    this.dtp_fromdate.Value = GenConfig.frmCalender.show();
                }
            }
        }
        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    // Likewise, the chosen date raises dtp_todate_ValueChanged and refreshes the
                    // list.
                    this.dtp_todate.Value = GenConfig.frmCalender.show();
                }
            }
        }
        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            // Load disables this picker, so this check keeps the popup from opening unless it is
            // enabled again.
            if (dtp_date.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    this.dtp_date.Value = GenConfig.frmCalender.show();
                }
            }
        }
    }
}
