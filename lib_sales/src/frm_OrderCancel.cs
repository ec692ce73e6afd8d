/*
 * Lets a user pick an order, see its customer, totals and line items, and then cancel or print it.
 * In date mode, billsearchlistdata fills the order list for the chosen range. Changes of date or
 * of list selection call load_by_billno, which puts the selected order's id into lbl_sales_info_id
 * and fills the read-only boxes and the item grid. btn_view_Click fills the same boxes from a
 * book, a sales group and a typed bill number instead. Cancel and print both act on the id in
 * lbl_sales_info_id, so one of those loaders must run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using MethordLib.Method;
using GenConfig;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace lib_sales
{
    public partial class frm_OrderCancel : Form
    {
        public frm_OrderCancel()
        {
            InitializeComponent();
            // The designer turns the minimize box off. A MULTIWINDOW value of "1" turns it back
            // on.
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void lbl_tin_Click(object sender, EventArgs e)
        {

        } 

        /// <summary>
        /// Switches between the two search panels and wipes every displayed order field, so no
        /// details of the previous order stay on screen. This one handler does the work for both
        /// radio buttons, because the search-by-date button's own handler is empty. The two buttons
        /// sit in different containers (the bill-number group box and the form), so Windows Forms
        /// does not uncheck one when the other is checked. Leaving bill-number mode also requeries
        /// the date list. Entering it waits for btn_view.
        /// </summary>
        private void rdbtn_searchbillno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchbillno.Checked == true)
                {
                    gb_byBillNo.Visible = true;
                    gb_byDate.Visible = false;
                    // Both panels are moved to the same point, (12,107), so whichever one is shown
                    // takes that place.
                    gb_byBillNo.Location = new System.Drawing.Point(12, 107);
                    lbl_sales_info_id.Text = "";
                    txt_name.Text = ""; txt_phone.Text = ""; txt_address.Text = "";
                    txt_tin.Text = ""; txt_paid.Text = ""; txt_total_amount.Text = "";
                    txt_discount.Text = ""; txt_cst.Text = ""; dtp_date.Value = DateTime.Now;
                    txt_billno2.Text = ""; txt_bookno2.Text = "";
                }
                else
                {
                    gb_byBillNo.Visible = false;
                    gb_byDate.Visible = true;
                    gb_byDate.Location = new System.Drawing.Point(12, 107);
                    lbl_sales_info_id.Text = "";
                    txt_name.Text = ""; txt_phone.Text = ""; txt_address.Text = "";
                    txt_tin.Text = ""; txt_paid.Text = ""; txt_total_amount.Text = "";
                    txt_discount.Text = ""; txt_cst.Text = ""; dtp_date.Value = DateTime.Now;
                    txt_billno2.Text = ""; txt_bookno2.Text = "";
                    billsearchlistdata();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void load_language()
        {
            try
            {
                try
                {
                    // Grid column headers are not child controls, so applayAll never reaches them
                    // and they are translated here first. Each header has its own try, so one
                    // failed lookup leaves only that header unchanged.
                    foreach (DataGridViewColumn r in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            r.HeaderText = GenConfig.Load_language.getWord(r.HeaderText);
                        }
                        catch
                        { }
                    }
                }
                catch
                { }
                try
                {
                    foreach (DataGridViewColumn r in datagrdview_billsearch.Columns)
                    {
                        try
                        {
                            r.HeaderText = GenConfig.Load_language.getWord(r.HeaderText);
                        }
                        catch
                        { }
                    }
                }
                catch
                { }
                applayAll(this);
            }
            catch
            { }
        }
        /// <summary>
        /// A depth-first walk. The control itself is handled first, then each child recursively, so
        /// controls nested in group boxes are reached too. Called with the form, it covers every
        /// control on it.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control myControl in (control.Controls))
                {

                    this.applayAll(myControl);

                }
            }
            catch
            { }
        }
        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its date value, not a caption, so pickers are not
                // translated.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // Fonts are reset on every control except list boxes, text boxes, date pickers and
                // the form itself, whose type name equals its Name. The size comes from
                // Config.TEXTFONTSIZE, and a new Font is built for each control.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font myFont1 = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = myFont1;
                }
            }
            catch
            {
            }
        }

        private void frm_BillCancel_Load(object sender, EventArgs e)
        {
            // Translation runs first, so the TAXNO caption set at the end of this method is not
            // overwritten by it.
            load_language();
            // With DATEONLYSEARCH at "1", the pickers show only the day and use a drop-down
            // calendar instead of up-down arrows. billsearchlistdata also drops the time part in
            // this mode, so the display and the query agree.
            if (Config.DATEONLYSEARCH == "1")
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
                catch
                { }
            }
            try
            {
                if (Config.LinePrinter == "0")
                {
                    // Character mode is checked in the designer and is turned off here when
                    // LinePrinter is "0". Print reads this box to choose between line printing and
                    // report printing.
                    checkBox1.Checked = false;
                }
                // btn_tab is the form's AcceptButton. It is hidden and also placed far outside the
                // 967×461 client area, and pressing Enter still clicks it through button1_Click.
                btn_tab.Location = new System.Drawing.Point(1000, 1000);
                // rdbtn_searchbillno is already unchecked, so this assignment raises no
                // CheckedChanged. The date panel keeps its designer position of (12,12).
                rdbtn_searchbillno.Checked = false;
                rdbtn_searchdate.Checked = true;
                // Only Active books and sales groups of the current company are listed.
                // btn_view_Click passes both combos' SelectedValue, which is book_id and sg_id.
                cmb_bookno.DataSource = BookMethod.select_book_by_companyid_and_status(Config.comp_id,"Active");
                cmb_bookno.ValueMember = "book_id"; cmb_bookno.DisplayMember = "book_title";

                cmb_salesGroup.DataSource = SalesGroupMethod.salesGroup_by_companyId_status(Config.comp_id, "Active");
                cmb_salesGroup.DisplayMember = "group_name"; cmb_salesGroup.ValueMember = "sg_id"; 

                // Columns come from the designer and bind by DataPropertyName. Without this,
                // binding would add a column for every field of the source table.
                datagrdview_purchase.AutoGenerateColumns = false;
                datagrdview_billsearch.AutoGenerateColumns = false;
            
                // The order date is shown only. dtp_date_MouseDown checks Enabled, so disabling
                // the picker also keeps the calendar from opening.
                dtp_date.Enabled = false;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            try
            {
                // A non-empty TAXNO replaces the TIN/CST caption as is, after translation.
                if (Config.TAXNO != "")
                {
                    lbl_tin.Text = Config.TAXNO;
                }
            }
            catch
            { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Moves focus to the next control after the active one within the button's parent, the
            // form, wrapping at the end. This makes Enter behave like Tab.
            Control ctrl = new Control();
            ctrl = ((Button)sender).Parent;
            ctrl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void billsearchlistdata()
        {
            try
            {
                // With DATEONLYSEARCH at "0", the exact picker times bound the search. Otherwise
                // both ends are cut to midnight, so a to-date at 18:45 becomes 00:00 of that same
                // day.
                DateTime from = Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime to = Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date;
                datagrdview_billsearch.DataSource = OrederMethod.salesinfo_billsearch_bydate(Config.comp_id, from, to);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change of the lower bound requeries the list and then loads the selected
                // order. An empty result clears the boxes and the item grid and shows a message,
                // so old details never sit beside an empty list.
                billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    cleartextbox();
                    datagrdview_purchase.DataSource = null;
                    MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Does the same as dtp_fromdate_ValueChanged, for the upper bound.
                billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                // Looks the order up by company, selected book, selected sales group and typed
                // bill number. Only the first returned row is used.
                DataTable dt = SalesInfoMethod.SelectSalesInfoByBillNo(Config.comp_id, cmb_bookno.SelectedValue.ToString(),cmb_salesGroup.SelectedValue.ToString(),txt_billno1.Text);
                if (dt.Rows.Count != 0)
                {
                    txt_name.Text = dt.Rows[0]["name"].ToString(); txt_phone.Text = dt.Rows[0]["phone"].ToString();
                    txt_address.Text = dt.Rows[0]["address"].ToString(); txt_billno2.Text = dt.Rows[0]["bill_no"].ToString();
                    txt_tin.Text = dt.Rows[0]["tin"].ToString(); txt_cst.Text = dt.Rows[0]["cst"].ToString();
                    // The date column is turned into text and parsed back with DateTime.Parse, so
                    // it must parse under the current culture.
                    dtp_date.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                    txt_total_amount.Text = dt.Rows[0]["amt_tot"].ToString(); txt_discount.Text = dt.Rows[0]["discount"].ToString();
                    txt_paid.Text = dt.Rows[0]["GrandTotal"].ToString();
                    // In this path the book comes from the combo box, while load_by_billno takes
                    // book_title from the order row.
                    txt_bookno2.Text = cmb_bookno.Text;
                    string info_id = dt.Rows[0]["sales_info_id"].ToString();
                    lbl_sales_info_id.Text = info_id;
                    // In this path the item grid comes from Select_SalesDataMin_, keyed by the id
                    // just stored.
                    datagrdview_purchase.DataSource = SalesInfoMethod.Select_SalesDataMin_(Config.comp_id, info_id);
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    MyMessageBox.ShowMessage("Order Information Not Found.", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void cleartextbox()
        {
            lbl_sales_info_id.Text = "";
            // A DateTimePicker cannot be blank, so dtp_date is reset to the current time instead.
            txt_billno2.Text = ""; dtp_date.Value = DateTime.Now; txt_bookno2.Text = ""; txt_total_amount.Text = ""; txt_discount.Text = "";
            txt_paid.Text = ""; txt_name.Text = ""; txt_phone.Text = ""; txt_address.Text = ""; txt_tin.Text = ""; txt_cst.Text = "";
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {

        }

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a row reloads its details even when that row is already selected, which
                // SelectionChanged alone would not do.
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    cleartextbox();
                    MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void load_by_billno()
        {
            try
            {
                // Reads the hidden Column1, bound to sales_info_id, from the grid's current row.
                // That one id drives both the header query and the item query below, so both
                // describe the same order.
                lbl_sales_info_id.Text = datagrdview_billsearch["Column1", datagrdview_billsearch.CurrentRow.Index].Value.ToString();
                DataTable dt = OrederMethod.Select_Order_info(Config.comp_id, lbl_sales_info_id.Text);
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
                    dtp_date.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                    txt_bookno2.Text = dt.Rows[0]["book_title"].ToString();
                    datagrdview_purchase.DataSource = OrederMethod.Select_OrderData(Config.comp_id, lbl_sales_info_id.Text);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void rdbtn_searchdate_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_cancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // lbl_sales_info_id holds the selected order's id. It is set by load_by_billno or
                // btn_view_Click and is empty when nothing is selected.
                if (lbl_sales_info_id.Text != "")
                {
                    // On success the item grid and the id are cleared, and then the radio buttons
                    // are toggled away and back. Each change of rdbtn_searchbillno runs its
                    // handler, which clears all detail boxes, and the pass through date mode also
                    // requeries the date list. Example: from date mode, the first pair shows the
                    // bill-number panel, and the second returns to date mode and reloads the list.
                    // The mode at the end is the same as before.
                    if (OrederMethod.Cancel(Config.comp_id, lbl_sales_info_id.Text) == true)
                    {
                        MyMessageBox.ShowMessage("Your Order Successfully Canceled", "");
                        datagrdview_purchase.DataSource = null;
                        lbl_sales_info_id.Text = "";
                        if (rdbtn_searchbillno.Checked == true)
                        {
                            rdbtn_searchbillno.Checked = false; rdbtn_searchdate.Checked = true;
                            rdbtn_searchbillno.Checked = true; rdbtn_searchdate.Checked = false; 
                        }
                        else
                        {
                            rdbtn_searchbillno.Checked = true; rdbtn_searchdate.Checked = false; 
                            rdbtn_searchbillno.Checked = false; rdbtn_searchdate.Checked = true; 
                        }
                    }
                    else
                    {
                        MyMessageBox.ShowMessage("Order Information Canceling Failed.", "error");
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("No Order Selected.", "error");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Print(string info_id)
        {
            // wr names six columns, and line below supplies six values at the same indexes for
            // Data_Table.CovertToDataTable. Both arrays must keep the same length and order.
            string[] wr = new string[] { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };
            string t1 = "";
            string t2 = ""; string t3 = "";
            string t4 = ""; string t5 = ""; 
            // Each of T1.dll to T5.dll is read as plain text. A missing or unreadable file leaves
            // its value empty, and printing goes on.
            try
            {
                t1 = System.IO.File.ReadAllText("T1.dll");
            }
            catch
            { }
            try
            {
                t2 = System.IO.File.ReadAllText("T2.dll");
            }
            catch
            { }
            try
            {
                t3 = System.IO.File.ReadAllText("T3.dll");
            }
            catch
            { }
            try
            {
                t4 = System.IO.File.ReadAllText("T4.dll");
            }
            catch
            { }
            try
            {
                t5 = System.IO.File.ReadAllText("T5.dll");
            }
            catch
            { }
            // The heading defaults to TAX INVOICE. It is replaced by the text column of the first
            // row returned for this order, if there is one. A failed query keeps the default.
            string SalesText = "TAX INVOICE";
            try
            {
                DataTable Text = MethordLib.PrintMethod.Order.OrderGroup(info_id, Config.comp_id);
                if (Text.Rows.Count != 0)
                {
                    SalesText = Text.Rows[0]["text"].ToString();
                }
            }
            catch
            { }
            string[] line = new string[] { SalesText, t1,t2,t3,t4,t5 };

            DataSet DS = new DataSet();

            DataTable dt2 = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
            DataTable dt = Data_Table.CovertToDataTable(wr, line);
            DataTable dt1 = MethordLib.PrintMethod.Order.Info(info_id, Config.comp_id);
            DataTable dt3 = MethordLib.PrintMethod.Order.Data(info_id, Config.comp_id);
            DataTable dt4 = MethordLib.PrintMethod.Order.Tax(info_id, Config.comp_id);

            DS.Tables.Add(dt2);
            DS.Tables.Add(dt);
            DS.Tables.Add(dt1);
            DS.Tables.Add(dt3);
            DS.Tables.Add(dt4);


            // Each table is serialized with its schema into a StringWriter and passed to
            // Config.write_File under a fixed name. The company table is serialized here, before
            // the old files are deleted, and written once they are gone.
            StringWriter dsXml = new StringWriter();
            dt2.WriteXml(dsXml, XmlWriteMode.WriteSchema,true);

            // Old output files are removed first, and a delete that fails is ignored.
            if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ1.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ3.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ4.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ5.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ6.xml");
                }
                catch
                { }
            }

            Config.write_File(dsXml, "MZ1.xml");
           
            dsXml = new StringWriter();
            dt.WriteXml(dsXml, XmlWriteMode.WriteSchema, true);
            Config.write_File(dsXml, "MZ2.xml");

            dsXml = new StringWriter();
            dt1.WriteXml(dsXml, XmlWriteMode.WriteSchema, true);
            Config.write_File(dsXml, "MZ3.xml");

            dsXml = new StringWriter();
            dt3.WriteXml(dsXml, XmlWriteMode.WriteSchema, true);
            Config.write_File(dsXml, "MZ4.xml");

            dsXml = new StringWriter();
            dt4.WriteXml(dsXml, XmlWriteMode.WriteSchema, true);
            Config.write_File(dsXml, "MZ6.xml");

            // Character mode asks whether to print as plain text. Answering No, or
            // DIGITALLINEPRINT being "1", sends the Sales2 report to frm_print.PrintNow instead.
            if (checkBox1.Checked == true)
            {
                DialogResult d = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                ReportDocument oRpt = new ReportDocument();
                oRpt.Load("Print\\Sales2.rpt");
                oRpt.Refresh();
                if (Config.DIGITALLINEPRINT == "1")
                {
                    d = DialogResult.No;
                }
                if (d == DialogResult.No)
                {
                    frm_print.PrintNow(oRpt);
                    oRpt.Dispose();
                }
                else
                {
                    // On Yes, the report is exported as text to print.txt, trimmed, saved to
                    // print_.txt, and drawn in Consolas on the default printer.
                    oRpt.ExportToDisk(ExportFormatType.Text, "print.txt");
                    string body = System.IO.File.ReadAllText("print.txt");
                    string body2 = "";
                    char[] array = body.ToCharArray();
                    int a = 0, b = 0, c = 0;
                    // Copies characters until a long run of line breaks. c rises while the
                    // previous or the current character is CR (13) or LF (10), and it resets to 0
                    // only when two non-break characters meet. Once c passes 8 the loop stops,
                    // without appending that character. Example: for "x" followed by five CRLF
                    // pairs, the first eight break characters give c from 1 to 8 and the ninth
                    // gives 9, so body2 ends with four CRLF pairs.
                    for (int i = 0; i < body.Length; i++)
                    {
                        int na = array[i];
                        a = b;
                        b = na;
                        switch (a)
                        {
                            case 10:
                                c = c + 1;
                                break;
                            case 13:
                                c = c + 1;
                                break;
                            default:
                                if (b == 10 || b == 13)
                                {
                                    c = c + 1;
                                }
                                else
                                {
                                    c = 0;
                                }
                                break;
                        }
                        if (c > 8)
                        {
                            break;
                        }
                        char ac = (char)na;
                        body2 = body2 + ac.ToString();
                    }
                    System.IO.File.WriteAllText("print_.txt", body2);
                    // FontSize.dll holds the point size as text. A value that does not parse gives
                    // 10, but a missing file throws out of Print to btn_print_Click's handler.
                    string size = System.IO.File.ReadAllText("FontSize.dll");
                    int fontSize_ = 10;
                    try
                    {
                        fontSize_ = int.Parse(size);
                    }
                    catch
                    {
                        fontSize_ = 10;
                    }
                    PrintDocument p = new PrintDocument();
                    // The whole text is drawn in one call into the printable area of the default
                    // page. HasMorePages is never set, so only one page prints and text beyond
                    // that area is clipped.
                    p.PrintPage += (sender1, e1) =>
                    {
                        e1.Graphics.DrawString(body2, new Font("Consolas", (float)fontSize_), new SolidBrush(Color.Black), new RectangleF(0f, 0f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    };
                    try
                    {
                        p.Print();
                    }
                    catch (Exception ex)
                    {
                        // Printer errors are wrapped in a fixed message, and btn_print_Click shows
                        // only that outer message through Config.Error.
                        throw new Exception("Line Printing Failed", ex);
                    }
                }
            }

            //readeable mode
            else
            {
                // Readable mode prints the rep_order report through frm_print.PrintNow and then
                // disposes it.
                ReportDocument oRpt = new ReportDocument();
                oRpt.Load("Print\\rep_order.rpt");
                oRpt.Refresh();
                frm_print.PrintNow(oRpt);
                oRpt.Dispose();
            }
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one item row. The id passed is whatever
                // lbl_sales_info_id holds from the last order loaded.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    Print(lbl_sales_info_id.Text);
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_billsearch_SelectionChanged(object sender, EventArgs e)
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
                    MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // With DATEPICKER at "1", a click opens the shared calendar form and writes its result
            // into the picker. When the value differs, this fires ValueChanged, which requeries
            // the list.
            if (dtp_fromdate.Enabled == true && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled == true && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_date.Enabled == true && GenConfig.Config.DATEPICKER == "1")
            {
                // frm_BillCancel_Load disables dtp_date, so this acts only if the picker is
                // enabled again.
                dtp_date.Value = GenConfig.frmCalender.show();
            }
        }

        

    }
}
