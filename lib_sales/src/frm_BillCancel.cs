/*
 * Finds a past sales bill, shows its customer, totals and item lines, and lets the user cancel or
 * reprint it. Bills are found in one of two modes: book, sales group and bill number in one panel,
 * or a date range or name/phone search in the other, whose hits fill a list grid. The chosen
 * bill's id lives in the hidden label lbl_sales_info_id; btn_view_Click and load_by_billno set it,
 * cleartextbox and the bill-number radio handler empty it, and cancel and print read it. Load must
 * run first, because it binds the combos, turns off column generation and checks the bill-number
 * radio, whose handler lays out the panels. Print writes the bill's tables to XML files and then
 * prints a Crystal report, either as graphics or as plain text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;


namespace lib_sales
{
    public partial class frm_BillCancel : Form
    {
        public frm_BillCancel()
        {
            InitializeComponent();
            // The designer turns the minimize box off; a MULTIWINDOW setting of "1" turns it back
            // on.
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
        /// Both radios sit in the form's own control collection, so checking one unchecks the
        /// other. This handler therefore runs on every switch and handles both modes, while the
        /// date radio's handler is empty.
        /// </summary>
        private void rdbtn_searchbillno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchbillno.Checked == true)
                {
                    gb_byBillNo.Visible = true;
                    gb_byDate.Visible = false;
                    // The chosen panel is moved to the same spot, so whichever mode is active sits
                    // in the same place.
                    gb_byBillNo.Location = new Point(12, 107);
                    lbl_sales_info_id.Text = "";
                    txt_name.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_tin.Text = "";
                    txt_paid.Text = "";
                    txt_total_amount.Text = "";
                    txt_discount.Text = "";
                    txt_cst.Text = "";
                    // A DateTimePicker cannot be blank, so 'cleared' means reset to the current
                    // time.
                    dtp_date.Value = DateTime.Now;
                    txt_billno2.Text = "";
                    txt_bookno2.Text = "";
                }
                else
                {
                    gb_byBillNo.Visible = false;
                    gb_byDate.Visible = true;
                    gb_byDate.Location = new Point(12, 107);
                    lbl_sales_info_id.Text = "";
                    txt_name.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_tin.Text = "";
                    txt_paid.Text = "";
                    txt_total_amount.Text = "";
                    txt_discount.Text = "";
                    txt_cst.Text = "";
                    dtp_date.Value = DateTime.Now;
                    txt_billno2.Text = "";
                    txt_bookno2.Text = "";
                    // Only the date branch queries, filling the list at once from the current
                    // from/to pickers.
                    billsearchlistdata();
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }
        /// <summary>
        /// Translates the grid headers and then every control's text. Each step has its own try, so
        /// a word that fails to translate leaves the rest untouched.
        /// </summary>
        private void load_language()
        {
            try
            {

                try
                {
                    foreach (DataGridViewColumn c in this.datagrdview_billsearch.Columns)
                    {
                        try
                        {
                            // The current header text is the lookup key, so running this a second
                            // time would look up already translated words.
                            c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }

                try
                {
                    foreach (DataGridViewColumn c in this.datagrdview_purchase.Columns)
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
        /// Walks the tree depth first, handling the form itself before its children.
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

                // DateTimePicker is skipped because its Text is the formatted value, not a
                // caption.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The type name is compared with the form's Name "frm_BillCancel", so the form
                // keeps its font. ListBox, TextBox and DateTimePicker also keep their designer
                // fonts, and every other control gets the TEXTFONTSIZE size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }

            }
            catch
            {

            }

        }



        /// <summary>
        /// Language runs first, so the TAXNO label set at the end stays untranslated.
        /// </summary>
        private void frm_BillCancel_Load(object sender, EventArgs e)
        {
            load_language();
            // A DATEONLYSEARCH of "1" drops the time part and the up-down spinner, so the pickers
            // open a calendar; billsearchlistdata also cuts times off in this case.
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
                // The designer leaves Character Mode checked; a LinePrinter of "0" unchecks it, so
                // Print uses the graphic Sales report.
                if (GenConfig.Config.LinePrinter == "0")
                {
                    this.checkBox1.Checked = false;
                }
                // btn_tab is the form's AcceptButton and is already hidden; here it is also moved
                // outside the fixed 983x500 window.
                btn_tab.Location = new Point(1000, 1000);
                // Checking this radio runs its CheckedChanged handler, which shows the bill-number
                // panel and clears the fields.
                this.rdbtn_searchbillno.Checked = true;
                // Lists only the company's active books; the book_id value is what btn_view_Click
                // passes as SelectedValue.
                cmb_bookno.DataSource = MethordLib.Method.BookMethod.select_book_by_companyid_and_status(GenConfig.Config.comp_id, "Active");
                cmb_bookno.ValueMember = "book_id";
                cmb_bookno.DisplayMember = "book_title";

                cmb_salesGroup.DataSource = MethordLib.Method.SalesGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");
                cmb_salesGroup.DisplayMember = "group_name";
                cmb_salesGroup.ValueMember = "sg_id";
                // With generation off, only the designer columns show, each filled through its
                // DataPropertyName (for example sales_info_id in the hidden Column1).
                datagrdview_purchase.AutoGenerateColumns = false;
                datagrdview_billsearch.AutoGenerateColumns = false;
                // dtp_date is display only, so its MouseDown calendar never opens.
                this.dtp_date.Enabled = false;
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
            try
            {
                // A non-empty TAXNO replaces the "TIN/CST" caption.
                if (GenConfig.Config.TAXNO != "")
                {
                    lbl_tin.Text = GenConfig.Config.TAXNO;
                }

            }
            catch { }
        }

        /// <summary>
        /// Moves focus from the active control to the next control in its parent's tab order, going
        /// forward and wrapping. Controls with TabStop false are skipped.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control c = (System.Windows.Forms.Control)((System.Windows.Forms.Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
        /// <summary>
        /// Any DATEONLYSEARCH value other than "0" truncates both ends to midnight. For example,
        /// 05-03 14:20 to 05-03 18:00 is passed as 05-03 00:00 to 05-03 00:00.
        /// </summary>
        private void billsearchlistdata()
        {
            try
            {
                DateTime from_date = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime to_date = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date;
                datagrdview_billsearch.DataSource = MethordLib.Method.SalesInfoMethod.salesinfo_billsearch_bydate(GenConfig.Config.comp_id, from_date, to_date);
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }

        /// <summary>
        /// Each change of the from date re-runs the query, then either loads the current row's bill
        /// or clears the form.
        /// </summary>
        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                billsearchlistdata();
                // The grid does not allow users to add rows, so the row count equals the number of
                // bills found.
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    cleartextbox();
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }

        /// <summary>
        /// Same flow as the from-date handler, run when the end of the range changes.
        /// </summary>
        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }
        /// <summary>
        /// Looks up a bill by company, selected book id, selected sales group id and the typed bill
        /// number. An empty combo gives a null SelectedValue, and the ToString call then throws
        /// into the catch below.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, this.cmb_bookno.SelectedValue.ToString(), this.cmb_salesGroup.SelectedValue.ToString(), txt_billno1.Text);
                if (dt.Rows.Count != 0)
                {
                    txt_name.Text = dt.Rows[0]["name"].ToString();
                    txt_phone.Text = dt.Rows[0]["phone"].ToString();
                    txt_address.Text = dt.Rows[0]["address"].ToString();
                    txt_billno2.Text = dt.Rows[0]["bill_no"].ToString();
                    txt_tin.Text = dt.Rows[0]["tin"].ToString();
                    txt_cst.Text = dt.Rows[0]["cst"].ToString();
                    // The date text is parsed with the current culture. If parsing fails, the
                    // fields set above keep their new values and the error is reported.
                    this.dtp_date.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                    txt_total_amount.Text = dt.Rows[0]["amt_tot"].ToString();
                    txt_discount.Text = dt.Rows[0]["discount"].ToString();
                    // "Amount Paid" shows the GrandTotal column.
                    txt_paid.Text = dt.Rows[0]["GrandTotal"].ToString();
                    // This query's book title is not read; the title is taken from the combo
                    // instead, whereas load_by_billno reads book_title.
                    txt_bookno2.Text = this.cmb_bookno.Text;
                    // The id stored in the label is what cancel and print act on.
                    string lbl_sales_info_id = dt.Rows[0]["sales_info_id"].ToString();
                    this.lbl_sales_info_id.Text = lbl_sales_info_id;
                    this.datagrdview_purchase.DataSource = MethordLib.Method.SalesInfoMethod.Select_SalesDataMin_(GenConfig.Config.comp_id, lbl_sales_info_id);
                }
                else
                {
                    this.datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }
        /// <summary>
        /// Clears the id and every bill field but not the grids; each caller nulls the item grid
        /// itself.
        /// </summary>
        private void cleartextbox()
        {
            lbl_sales_info_id.Text = "";
            txt_billno2.Text = "";
            dtp_date.Value = DateTime.Now;
            txt_bookno2.Text = "";
            txt_total_amount.Text = "";
            txt_discount.Text = "";
            txt_paid.Text = "";
            txt_name.Text = "";
            txt_phone.Text = "";
            txt_address.Text = "";
            txt_tin.Text = "";
            txt_cst.Text = "";
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {

        }

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }
        /// <summary>
        /// Takes the sales_info_id from the hidden Column1 of the list's current row and loads that
        /// bill. A null CurrentRow throws into the catch. When the query returns no rows, the label
        /// already holds the new id but the other fields keep their old values.
        /// </summary>
        private void load_by_billno()
        {
            try
            {
                this.lbl_sales_info_id.Text = this.datagrdview_billsearch["Column1", this.datagrdview_billsearch.CurrentRow.Index].Value.ToString();
                DataTable dt = MethordLib.Method.SalesInfoMethod.Select_Sales_infoMin(GenConfig.Config.comp_id, lbl_sales_info_id.Text);
                if (dt.Rows.Count != 0)
                {
                    txt_name.Text = dt.Rows[0]["name"].ToString();
                    txt_phone.Text = dt.Rows[0]["phone"].ToString();
                    txt_billno2.Text = dt.Rows[0]["bill_no"].ToString();
                    txt_address.Text = dt.Rows[0]["address"].ToString();
                    txt_tin.Text = dt.Rows[0]["tin"].ToString();
                    txt_total_amount.Text = dt.Rows[0]["amt_tot"].ToString();
                    txt_discount.Text = dt.Rows[0]["discount"].ToString();
                    txt_paid.Text = dt.Rows[0]["GrandTotal"].ToString();
                    txt_cst.Text = dt.Rows[0]["cst"].ToString();
                    this.dtp_date.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                    this.txt_bookno2.Text = dt.Rows[0]["book_title"].ToString();
                    // The item grid is filled from the same id stored in the label.
                    this.datagrdview_purchase.DataSource = MethordLib.Method.SalesInfoMethod.Select_SalesDataMin_(GenConfig.Config.comp_id, lbl_sales_info_id.Text);
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }

        private void rdbtn_searchdate_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation, then needs a loaded bill id. After a successful cancel, the
        /// radios are toggled so their handler runs again. In bill-number mode, unchecking runs the
        /// date branch, and rechecking ends in the bill branch, which clears the fields. In date
        /// mode, it ends in the date branch, which re-queries the list.
        /// </summary>
        private void btn_cancel_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    if (this.lbl_sales_info_id.Text != "")
                    {
                        // Cancel returns true on success; false shows the failure message and
                        // leaves the form as it is.
                        if (MethordLib.Method.SalesInfoMethod.Cancel(GenConfig.Config.comp_id, lbl_sales_info_id.Text))
                        {
                            GenConfig.MyMessageBox.ShowMessage("Bill Successfully Canceled", "");
                            this.datagrdview_purchase.DataSource = null;
                            this.lbl_sales_info_id.Text = "";
                            if (this.rdbtn_searchbillno.Checked)
                            {
                                this.rdbtn_searchbillno.Checked = false;
                                this.rdbtn_searchdate.Checked = true;
                                this.rdbtn_searchbillno.Checked = true;
                                this.rdbtn_searchdate.Checked = false;
                            }
                            else
                            {
                                this.rdbtn_searchbillno.Checked = true;
                                this.rdbtn_searchdate.Checked = false;
                                this.rdbtn_searchbillno.Checked = false;
                                this.rdbtn_searchdate.Checked = true;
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
                catch (Exception exc)
                {
                    GenConfig.Config.Error(Text, exc.Message);
                }
            }

        }

        private void btn_exit_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Builds the print data for one bill id, writes each table out as an XML file, and then
        /// prints. When Character Mode is on, the user may choose plain text output.
        /// </summary>
        private void Print(string info_id)
        {
            //-------------file reading-----------------------------

            string[] label = { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };
            string T1 = "";
            try
            {
                // Each of the five files is read as plain text; a missing or unreadable file
                // leaves its value empty.
                T1 = System.IO.File.ReadAllText("T1.dll");
            }
            catch { }

            string T2 = "";
            try
            {
                T2 = System.IO.File.ReadAllText("T2.dll");
            }
            catch { }

            string T3 = "";
            try
            {
                T3 = System.IO.File.ReadAllText("T3.dll");
            }
            catch { }
            string T4 = "";
            try
            {
                T4 = System.IO.File.ReadAllText("T4.dll");
            }
            catch { }

            string T5 = "";
            try
            {
                T5 = System.IO.File.ReadAllText("T5.dll");
            }
            catch { }
            // The heading defaults to "TAX INVOICE" and is replaced by the sales group's "text"
            // column when a row is found.
            string type1 = "TAX INVOICE";
            DataTable dt1;
            try
            {
                dt1 = MethordLib.PrintMethod.Sales.SalesGroup(info_id, GenConfig.Config.comp_id);
                if (dt1.Rows.Count != 0)
                {
                    type1 = dt1.Rows[0]["text"].ToString();
                }
            }
            catch { }
            // Pairs with the label array position by position, for example "type" with type1 and
            // "tc1" with T1, to form the dt2 table.
            string[] value = { type1, T1, T2, T3, T4, T5 };

            DataSet ds;
            DataTable dt;
            DataTable dt2;
            ds = new System.Data.DataSet();
            dt = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            dt2 = GenConfig.Data_Table.CovertToDataTable(label, value);
            DataTable infoTable = MethordLib.PrintMethod.Sales.Info(info_id, GenConfig.Config.comp_id);
            DataTable dataTable = MethordLib.PrintMethod.Sales.Data(info_id, GenConfig.Config.comp_id, GenConfig.Config.TOKEN);
            DataTable paymentTable = MethordLib.PrintMethod.Sales.Payment(info_id, GenConfig.Config.comp_id);
            DataTable taxTable = MethordLib.PrintMethod.Sales.Tax(info_id, GenConfig.Config.comp_id);
            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            ds.Tables.Add(infoTable);
            ds.Tables.Add(dataTable);
            ds.Tables.Add(paymentTable);
            ds.Tables.Add(taxTable);
            //---------------xml_file_starts------------------------------
            System.IO.StringWriter w = new System.IO.StringWriter();
            dt.WriteXml(w, XmlWriteMode.WriteSchema, true);
            // The old MZ files are deleted first, and any failure to delete is ignored.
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
            if (System.IO.File.Exists("C:\\temp\\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ6.xml");
                }
                catch { }
            }
            // Tables are written in a fixed order with their schema: company, header values, info,
            // item data, payment and tax go to MZ1 to MZ6.
            GenConfig.Config.write_File(w, "MZ1.xml");
            w = new System.IO.StringWriter();
            dt2.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ2.xml");
            w = new System.IO.StringWriter();
            infoTable.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ3.xml");
            w = new System.IO.StringWriter();
            dataTable.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ4.xml");
            w = new System.IO.StringWriter();
            paymentTable.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ5.xml");
            w = new System.IO.StringWriter();
            taxTable.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ6.xml");
            //----------------xml_file end---------------------------
            if (checkBox1.Checked)
            {
                DialogResult dr;
                dr = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cryrpt.Load("Print\\Sales2.rpt");
                cryrpt.Refresh();
                // A DIGITALLINEPRINT of "1" overrides the user's answer and forces the graphic
                // print path.
                if (GenConfig.Config.DIGITALLINEPRINT == "1")
                {
                    dr = DialogResult.No;
                }

                if (dr == DialogResult.No)
                {
                    GenConfig.frm_print.PrintNow(cryrpt, true);
                }
                else
                {
                    // The report is exported as text, then copied one character at a time. The
                    // copy stops once a character and the one before it have kept a CR or LF in
                    // play for more than 8 steps in a row. For example, after "B", ten CR/LF
                    // characters give counts of 1 to 9: the first eight are kept and the loop
                    // stops at the ninth.
                    cryrpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");
                    string print = System.IO.File.ReadAllText("print.txt");
                    string body2 = "";

                    char[] body3 = print.ToCharArray();
                    int a = 0;
                    int b = 0;
                    int count = 0;
                    for (int i = 0; i < print.Length; i++)
                    {


                        int c = body3[i];
                        a = b;
                        b = c;

                        if (a == 10 || a == 13 || b == 10 || b == 13)
                        {
                            count = count + 1;
                        }
                        else
                        {
                            count = 0;
                        }
                        if (count > 8) { break; }
                        char c1 = (char)c;
                        body2 += c1.ToString();
                    }

                    System.IO.File.WriteAllText("print_.txt", body2);

                    // This read is outside any try, so a missing file ends Print with an error
                    // that btn_print_Click reports. Unparseable contents fall back to size 10.
                    string fs = System.IO.File.ReadAllText("FontSize.dll");
                    int fontSize_ = 10;
                    try
                    {
                        fontSize_ = int.Parse(fs);
                    }
                    catch
                    {
                        fontSize_ = 10;
                    }

                    PrintDocument p = new PrintDocument();

                    // The whole text is drawn into one printable-area rectangle. HasMorePages is
                    // never set, so at most one page is printed.
                    p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                    {
                        e1.Graphics.DrawString(body2, new Font("Consolas", fontSize_), new SolidBrush(Color.Black), new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    };

                    try
                    {
                        p.Print();
                    }
                    catch (Exception exc)
                    {
                        // Wraps the printer error; the caller shows the outer message "Line
                        // Printing Failed".
                        throw new Exception("Line Printing Failed", exc);
                    }

                }
            }
            else
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cryrpt.Load("Print\\Sales.rpt");
                cryrpt.Refresh();
                GenConfig.frm_print.PrintNow(cryrpt, true);
            }

        }
        /// <summary>
        /// Prints only when the item grid has rows. The QR code is rendered from the total text
        /// before the bill is printed.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.datagrdview_purchase.Rows.Count != 0)
                {
                    GenConfig.Math.RenderQrCode(this.txt_total_amount.Text);
                    Print(lbl_sales_info_id.Text);
                }
                else
                {

                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }

        /// <summary>
        /// Runs on every selection change and each rebinding, so moving through the list loads each
        /// bill in turn.
        /// </summary>
        private void datagrdview_billsearch_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Under Mono, binding the list raises SelectionChanged before the grid has a current
                // row; the bill is loaded once it has one.
                if (datagrdview_billsearch.CurrentRow != null)
                {
                    load_by_billno();
                }
                else if (datagrdview_billsearch.Rows.Count == 0)
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }

        }

        private void txt_billno1_Click(object sender, EventArgs e)
        {
            // A SOFTKEYPAD of "1" opens a numeric keypad seeded with the current text, and the
            // result replaces it.
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (this.txt_billno1.ReadOnly == true) { return; }
                this.txt_billno1.Text = GenConfig.frmKeyboardNewmeric.show((this.txt_billno1.Text), "");
            }
        }

        /// <summary>
        /// A DATEPICKER of "1" replaces the value with the calendar's choice. Assigning Value
        /// raises ValueChanged, which re-queries the list.
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_fromdate.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_todate.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_date.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_date.Value = GenConfig.frmCalender.show();
                }
            }
        }

        /// <summary>
        /// Opens the search dialog and searches only when either value is longer than 2 characters.
        /// val2 is passed first, then val1, each with a trailing "%". Otherwise the list keeps its
        /// previous rows, and the check below works on those.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                ReturnData rd = frm_SearchInput.ShowNow();
                if (rd.val1.Length > 2 || rd.val2.Length > 2)
                {
                   datagrdview_billsearch.AutoGenerateColumns = false;
                    datagrdview_billsearch.DataSource = MethordLib.Method.SalesInfoMethod.salesinfo_billsearch_PhoneName(GenConfig.Config.comp_id, rd.val2 + "%", rd.val1 + "%");
                }
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    cleartextbox();
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception exc)
            {
                GenConfig.Config.Error(Text, exc.Message);
            }
        }



    }
}
