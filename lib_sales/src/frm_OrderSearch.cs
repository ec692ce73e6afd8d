/*
 * Lets the user find a saved order by book, sales group and bill number, or by a date range, and
 * view it with its customer details, totals and item lines. Both search paths end by filling the
 * same read-only detail boxes and the item grid, and by storing the order id in the hidden
 * lbl_sales_info_id. Reprint, delete and order-to-sale all read that label, so an order has to be
 * loaded before they have anything to act on. Printing writes the company, title, order, item and
 * tax tables as XML files and then either hands a Crystal report to frm_print or prints a trimmed
 * plain-text export.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Method;
using System.IO;
using System.Drawing.Printing;
namespace lib_sales
{
    public partial class frm_OrderSearch : Form
    {
        /// <summary>
        /// When Config.MULTIWINDOW is "1", the minimize box is turned back on after
        /// InitializeComponent, which set it off.
        /// </summary>
        public frm_OrderSearch()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        /// <summary>
        /// Wired to the Enter event of the bill-number group but does nothing.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the tax label's Click event but does nothing.
        /// </summary>
        private void lbl_tin_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles both mode switches, because CheckedChanged on this button fires when it is
        /// checked and also when it is unchecked by choosing date search. Either way, the panel
        /// being shown is moved to the same spot, (12, 107), and every detail field is cleared, so
        /// details from the other mode never stay on screen.
        /// </summary>
        private void rdbtn_searchbillno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchbillno.Checked == true)
                {
                    gb_byBillNo.Visible = true;
                    gb_byDate.Visible = false;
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
                    // Only date mode queries at once, filling the bill list for the current
                    // from/to range; bill-number mode waits for the view button.
                    billsearchlistdata();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Builds the print data for one order id and prints it through one of two paths chosen by
        /// the Character Mode box. Any exception outside the guarded reads below goes up to
        /// btn_print_Click, which reports it.
        /// </summary>
        private void Print(string info_id)
        {
            // These names become the columns of a one-row table: "type" holds the invoice title
            // and tc1 to tc5 hold the text read below.
            string[] colname = new string[] { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };
            string t1 = "";
            string t2 = "";
            string t3 = "";
            string t4 = "";
            string t5 = "";
            // Each file is read as plain text from the working directory; a missing or unreadable
            // file leaves its value empty, so printing goes on.
            try { t1 = System.IO.File.ReadAllText("T1.dll"); } catch { }
            try { t2 = System.IO.File.ReadAllText("T2.dll"); } catch { }
            try { t3 = System.IO.File.ReadAllText("T3.dll"); } catch { }
            try { t4 = System.IO.File.ReadAllText("T4.dll"); } catch { }
            try { t5 = System.IO.File.ReadAllText("T5.dll"); } catch { }
            // The title stays "TAX INVOICE" unless the sales-group lookup returns a row, in which
            // case its "text" column is used; errors in that lookup are ignored.
            string text = "TAX INVOICE";
            try
            {
                DataTable dt = MethordLib.PrintMethod.Sales.SalesGroup(info_id, GenConfig.Config.comp_id);
                if (dt.Rows.Count != 0)
                {
                    text = dt.Rows[0]["text"].ToString();
                }
            }
            catch { }
            string[] coldata = new string[] { text, t1, t2, t3, t4, t5 };
            DataSet ds1 = new DataSet();
            DataTable ds0 = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            // Turns the parallel name and value arrays into one row, so colname and coldata must
            // keep the same length and order.
            DataTable ds2 = GenConfig.Data_Table.CovertToDataTable(colname, coldata);
            DataTable ds3 = MethordLib.PrintMethod.Order.Info(info_id, GenConfig.Config.comp_id);
            DataTable ds4 = MethordLib.PrintMethod.Order.Data(info_id, GenConfig.Config.comp_id);
            DataTable ds6 = MethordLib.PrintMethod.Order.Tax(info_id, GenConfig.Config.comp_id);
            ds1.Tables.Add(ds0);
            ds1.Tables.Add(ds2);
            ds1.Tables.Add(ds3);
            ds1.Tables.Add(ds4);
            ds1.Tables.Add(ds6);
            // Each table is written with its schema into a fresh StringWriter, so no file carries
            // another table's XML.
            StringWriter s1 = new StringWriter();
            ds0.WriteXml(s1, XmlWriteMode.WriteSchema, true);
            // Old XML files in C:\temp are deleted first, and any failure to delete is ignored.
            if (System.IO.File.Exists("C:\\temp\\MZ1.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ1.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ3.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ3.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ4.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ4.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ5.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ5.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ6.xml") == true)
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ6.xml");
                }
                catch { }
            }

            // The tables are written as MZ1, MZ2, MZ3, MZ4 and MZ6, in that order, before the
            // report is loaded and refreshed below.
            GenConfig.Config.write_File(s1, "MZ1.xml");

            s1 = new StringWriter();

            ds2.WriteXml(s1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(s1, "MZ2.xml");
            s1 = new StringWriter();

            ds3.WriteXml(s1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(s1, "MZ3.xml");
            s1 = new StringWriter();

            ds4.WriteXml(s1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(s1, "MZ4.xml");
            s1 = new StringWriter();
            ds6.WriteXml(s1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(s1, "MZ6.xml");
            // checkBox1 starts checked and is cleared on load when Config.LinePrinter is "0".
            if (checkBox1.Checked)
            {
                // The user is still asked, but when Config.DIGITALLINEPRINT is "1" the answer is
                // overridden to No, so the report goes to frm_print.PrintNow anyway.
                DialogResult r = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                CrystalDecisions.CrystalReports.Engine.ReportDocument cry = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cry.Load("Print\\rep_order.rpt");
                cry.Refresh();
                if (Config.DIGITALLINEPRINT == "1")
                {
                    r = DialogResult.No;
                }
                if (r == DialogResult.No)
                {
                    frm_print.PrintNow(cry, true);

                }
                else
                {
                    // The line-print path exports the report as text to print.txt and reads it
                    // back to trim it before printing.
                    cry.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");
                    string content;
                    content = System.IO.File.ReadAllText("print.txt");
                    string body2 = "";
                    char[] strArra = content.ToCharArray();
                    int prev_char = 0;
                    int curr_char = 0;
                    int begin_count = 0;
                    // Copies characters until a long run of line breaks. begin_count rises at each
                    // position where the previous or current character is CR or LF, and goes back
                    // to 0 otherwise; on the ninth such position in a row the loop stops before
                    // copying it. For example, "X" followed by ten CR/LF characters comes out as
                    // "X" plus the first eight, and any text after that gap is dropped.
                    for (int i = 0; i < content.Length; i++)
                    {
                        int curr_char2 = (int)strArra[i];

                        prev_char = curr_char;
                        curr_char = curr_char2;
                        if ((prev_char == 10) || (prev_char == 13) || (curr_char == 10) || (curr_char == 13))
                        {
                            begin_count++;
                        }
                        else
                        {
                            begin_count = 0;
                        }
                        if (begin_count > 8)
                        {
                            break;
                        }
                        char c = (char)curr_char2;
                        body2 += c.ToString();

                    }
                    // The trimmed text is also saved as print_.txt; the print below uses body2
                    // from memory.
                    System.IO.File.WriteAllText("print_.txt", body2);
                    // This read has no guard, so a missing FontSize.dll throws out of Print; only
                    // text that does not parse as a whole number falls back to size 10.
                    string w = System.IO.File.ReadAllText("FontSize.dll");
                    int fontSize_ = 10;
                    try
                    {
                        fontSize_ = int.Parse(w);
                    }
                    catch
                    {
                        fontSize_ =  10;
                    }
                    PrintDocument p = new PrintDocument();

                    // The whole text is drawn once in Consolas inside the printer's default
                    // printable area; HasMorePages is never set, so only one page prints and text
                    // past the rectangle is clipped.
                    p.PrintPage += delegate(object sender1, PrintPageEventArgs e1)
                    { e1.Graphics.DrawString(body2, new Font("Consolas", fontSize_), new SolidBrush(Color.Black), new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height)); };
                    try
                    {
                        p.Print();
                    }
                    catch (Exception exp)
                    {
                        // The print error is wrapped, so the caller reports the message "Line
                        // Printing Failed" rather than the printer's own message.
                        throw new Exception("Line Printing Failed", exp);
                    }

                }
            }
            else
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cry = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cry.Load("Print\\rep_order.rpt");
                cry.Refresh();
                frm_print.PrintNow(cry, true);
            }

        }
        /// <summary>
        /// Translates the form's text. Grid columns are not child controls, so their headers are
        /// translated here one by one before the recursive pass over the controls. A failure on any
        /// one item is swallowed so that the rest still get translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn cc in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            cc.HeaderText = Load_language.getWord(cc.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }

                try
                {
                    foreach (DataGridViewColumn cc in datagrdview_billsearch.Columns)
                    {
                        try
                        {
                            cc.HeaderText = Load_language.getWord(cc.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                this.applayAll(this);
            }
            catch { }
        }
        /// <summary>
        /// Walks the control tree depth first, translating each control before its children; an
        /// exception stops only the branch below that control.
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
        /// <summary>
        /// DateTimePicker is skipped for text because its Text holds the date value. The font is
        /// applied to everything except list boxes, text boxes, date pickers and the form itself,
        /// whose type name matches this.Name, using the size from Config.TEXTFONTSIZE.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }

                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {

                    System.Drawing.Font fnt2 = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = fnt2;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs translation first, then applies the config switches, then binds the lookups.
        /// Checking the bill-number radio runs its CheckedChanged handler, which shows the
        /// bill-number panel and clears the details.
        /// </summary>
        private void frm_BillCancel_Load(object sender, EventArgs e)
        {
            load_language();
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {

                    // In date-only mode the pickers show just the day and drop down a calendar
                    // instead of up/down spinners; billsearchlistdata strips the time from the
                    // range to match.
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
                if (Config.LinePrinter == "0")
                {
                    checkBox1.Checked = false;
                }
                // btn_tab is the form's AcceptButton; it is also moved far outside the 966x468
                // client area, on top of being set invisible.
                btn_tab.Location = new Point(1000, 1000);
                rdbtn_searchbillno.Checked = true;
                // The book and group combos list only "Active" rows, and their ValueMember ids are
                // what btn_view_Click sends to the bill query as strings.
                cmb_bookno.DataSource = BookMethod.select_book_by_companyid_and_status(Config.comp_id, "Active");
                cmb_bookno.ValueMember = "book_id";
                cmb_bookno.DisplayMember = "book_title";
                cmb_salesGroup.DataSource = SalesGroupMethod.salesGroup_by_companyId_status(Config.comp_id, "Active");
                cmb_salesGroup.DisplayMember = "group_name";
                cmb_salesGroup.ValueMember = "sg_id";
                // With auto-generation off, the grids show only the designer's columns, filled
                // through each column's DataPropertyName.
                datagrdview_purchase.AutoGenerateColumns = false;
                datagrdview_billsearch.AutoGenerateColumns = false;
                // dtp_date only displays the loaded order's date, and disabling it also stops
                // dtp_date_MouseDown from opening the calendar.
                dtp_date.Enabled = false;

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            try
            {
                // The tax label keeps its designer text "GSTIN" unless Config.TAXNO is non-empty.
                if (Config.TAXNO != "")
                {
                    lbl_tin.Text = Config.TAXNO;
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves focus to the next control after the active one, in the tab order of the button's
        /// parent, wrapping around at the end.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Control ctrl = ((Button)sender).Parent;
            ctrl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Rebinds the bill list to the orders in the picked range. When Config.DATEONLYSEARCH is
        /// "0" the full date and time are sent; any other value sends midnight, so a from-value of
        /// 05-03-2024 14:30:00 is sent as 05-03-2024 00:00:00.
        /// </summary>
        private void billsearchlistdata()
        {
            try
            {
                DateTime frmdat = Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime todat = Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date;

                datagrdview_billsearch.DataSource = MethordLib.Method.OrederMethod.salesinfo_billsearch_bydate(Config.comp_id, frmdat, todat);


            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Any change to the from date, including one made by the calendar popup, re-queries the
        /// list and either loads the current row or clears the details with a message.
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
                    MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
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
                    load_selected_row();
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


        /// <summary>
        /// Checks that the bill exists before loading it, so that a miss clears the details and
        /// item grid instead of leaving the previous order on screen.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when a combo has no items, so ToString throws and
                // Config.Error reports it. A hit runs the same query again inside load_by_billno.
                System.Data.DataTable dt = MethordLib.Method.OrederMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, cmb_bookno.SelectedValue.ToString(), cmb_salesGroup.SelectedValue.ToString(), txt_billno1.Text);
                if (dt.Rows.Count != 0)
                {
                    load_by_billno();
                }
                else
                {
                    MyMessageBox.ShowMessage("Bill Information Not Found.", "");
                    cleartextbox();
                    datagrdview_purchase.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Fills the detail boxes from the first matching row and stores its sales_info_id, which
        /// the print, delete and order-to-sale buttons read. The book box takes the combo's display
        /// text rather than a column from the query. A date that DateTime.Parse cannot read throws
        /// here, is reported, and leaves the remaining fields unfilled.
        /// </summary>
        private void load_by_billno()
        {
            try
            {
                System.Data.DataTable dt = MethordLib.Method.OrederMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, cmb_bookno.SelectedValue.ToString(), cmb_salesGroup.SelectedValue.ToString(), txt_billno1.Text);
                if (dt.Rows.Count != 0)
                {
                    txt_name.Text = dt.Rows[0]["name"].ToString();
                    txt_phone.Text = dt.Rows[0]["phone"].ToString();
                    txt_address.Text = dt.Rows[0]["address"].ToString();
                    txt_billno2.Text = dt.Rows[0]["bill_no"].ToString();
                    txt_tin.Text = dt.Rows[0]["tin"].ToString();
                    txt_cst.Text = dt.Rows[0]["cst"].ToString();
                    dtp_date.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                    txt_total_amount.Text = dt.Rows[0]["amt_tot"].ToString();
                    txt_discount.Text = dt.Rows[0]["discount"].ToString();
                    txt_paid.Text = dt.Rows[0]["GrandTotal"].ToString();
                    txt_bookno2.Text = cmb_bookno.Text;
                    string salesinfoid = dt.Rows[0]["sales_info_id"].ToString();
                    lbl_sales_info_id.Text = salesinfoid;
                    datagrdview_purchase.DataSource = MethordLib.Method.OrederMethod.Select_OrderData(Config.comp_id, salesinfoid);

                }

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Clears every detail box and the stored id, and resets the display date to now; the item
        /// grid is left as it is, so each caller nulls it separately.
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
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A click reloads the clicked row even when the selection has not changed, because
        /// SelectionChanged would not fire in that case.
        /// </summary>
        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_selected_row();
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

        /// <summary>
        /// Reads the hidden Column1, which holds sales_info_id, from the grid's current row and
        /// loads that order. The book title comes from the query's book_title column. If there is
        /// no current row, the null access throws and is reported through Config.Error.
        /// </summary>
        private void load_selected_row()
        {
            try
            {
                lbl_sales_info_id.Text = datagrdview_billsearch["Column1", datagrdview_billsearch.CurrentRow.Index].Value.ToString();
                System.Data.DataTable dt = MethordLib.Method.OrederMethod.Select_Order_info(GenConfig.Config.comp_id, lbl_sales_info_id.Text);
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
                    datagrdview_purchase.DataSource = MethordLib.Method.OrederMethod.Select_OrderData(Config.comp_id, lbl_sales_info_id.Text);


                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Left empty; the paired bill-number button's handler runs whenever either button changes.
        /// </summary>
        private void rdbtn_searchdate_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels the stored order when one is loaded, then resets the view through the radio
        /// toggling below.
        /// </summary>
        private void btn_cancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (lbl_sales_info_id.Text != "")
                {
                    if (MethordLib.Method.OrederMethod.Cancel(Config.comp_id, lbl_sales_info_id.Text))
                    {
                        MyMessageBox.ShowMessage("Bill Successfully Canceled", "");
                        datagrdview_purchase.DataSource = null;
                        lbl_sales_info_id.Text = "";
                        // Flipping the radios makes rdbtn_searchbillno_CheckedChanged run again
                        // and rebuild the current mode. In bill-number mode the first step briefly
                        // runs the date branch, which re-queries the list, and the third step ends
                        // in bill-number mode with every field cleared. In date mode, unchecking
                        // bill-number last runs the date branch, which clears the fields and
                        // re-queries the list.
                        if (rdbtn_searchbillno.Checked == true)
                        {
                            rdbtn_searchbillno.Checked = false;
                            rdbtn_searchdate.Checked = true;
                            rdbtn_searchbillno.Checked = true;
                            rdbtn_searchdate.Checked = false;
                        }
                        else
                        {
                            rdbtn_searchbillno.Checked = true;
                            rdbtn_searchdate.Checked = false;
                            rdbtn_searchbillno.Checked = false;
                            rdbtn_searchdate.Checked = true;
                        }
                    }
                    else
                    {
                        MyMessageBox.ShowMessage("Bill Information Canceling Failed.", "error");
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("No Bill Selected.", "error");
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

        /// <summary>
        /// The item grid must have rows, so only an order loaded through one of the search paths
        /// can be reprinted. RenderQrCode is called with the total amount text before Print gets
        /// the stored id.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (datagrdview_purchase.Rows.Count != 0)
                {
                   GenConfig.Math.RenderQrCode(txt_total_amount.Text);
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

        /// <summary>
        /// When rows exist but there is no current row yet, nothing is done and a later event loads
        /// the order.
        /// </summary>
        private void datagrdview_billsearch_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Under Mono, rebinding the list raises SelectionChanged before the grid has a
                // current row; the order is loaded once it has one.
                if (datagrdview_billsearch.CurrentRow != null)
                {
                    load_selected_row();
                }
                else if (datagrdview_billsearch.Rows.Count == 0)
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

        /// <summary>
        /// The Delete button's handler: asks for confirmation before doing anything, deletes the
        /// stored order, then resets the view with the same radio toggling as btn_cancel_Click_1.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
                try
                {
                    if (lbl_sales_info_id.Text != "")
                    {
                        if (MethordLib.Method.OrederMethod.Deleteorder(Config.comp_id, lbl_sales_info_id.Text))
                        {
                            MyMessageBox.ShowMessage("Bill Successfully Deleted", "");
                            datagrdview_purchase.DataSource = null;
                            lbl_sales_info_id.Text = "";
                            if (rdbtn_searchbillno.Checked == true)
                            {
                                rdbtn_searchbillno.Checked = false;
                                rdbtn_searchdate.Checked = true;
                                rdbtn_searchbillno.Checked = true;
                                rdbtn_searchdate.Checked = false;
                            }
                            else
                            {
                                rdbtn_searchbillno.Checked = true;
                                rdbtn_searchdate.Checked = false;
                                rdbtn_searchbillno.Checked = false;
                                rdbtn_searchdate.Checked = true;
                            }
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Bill Information Deleting Failed.", "error");
                        }
                    }
                    else
                    {
                        MyMessageBox.ShowMessage("No Bill Selected.", "error");
                    }
                }
                catch (Exception ex)
                {
                    Config.Error(this.Text, ex.Message);
                }
            }
        }

        /// <summary>
        /// Hands the stored order id to frm_OrdertoSale.show; the id is an empty string when no
        /// order is loaded, because no check is made first.
        /// </summary>
        private void btn_OrdertoSales_Click(object sender, EventArgs e)
        {
            string sales_info_id = lbl_sales_info_id.Text;
            lib_sales.frm_OrdertoSale.show(sales_info_id);
        }

        /// <summary>
        /// With Config.SOFTKEYPAD set to "1", a click opens the numeric keypad and replaces the
        /// bill number with what it returns; read-only boxes are left alone.
        /// </summary>
        private void txt_billno1_Click(object sender, EventArgs e)
        {
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_billno1.ReadOnly == true) { return; }
                txt_billno1.Text = frmKeyboardNewmeric.show(txt_billno1.Text, "");
            }
        }

        /// <summary>
        /// The custom calendar opens only when the picker is enabled and Config.DATEPICKER is "1";
        /// dtp_date is disabled on load, so this handler does nothing there.
        /// </summary>
        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_date.Enabled && Config.DATEPICKER == "1")
            {
                dtp_date.Value = GenConfig.frmCalender.show();
            }
        }

        /// <summary>
        /// Assigning the calendar's result raises ValueChanged when the date differs, which
        /// re-queries the bill list.
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value =  GenConfig.frmCalender.show();
            }
        }

        /// <summary>
        /// Same calendar flow for the end of the range, which also re-queries through ValueChanged
        /// when the date changes.
        /// </summary>
        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }

        /// <summary>
        /// Wired to the bill grid's CellContentClick but does nothing; row loading is done by
        /// CellClick and SelectionChanged.
        /// </summary>
        private void datagrdview_billsearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        

    }
}
