/*
 * Looks up past sales bills, shows one of them, and prints it. A bill is found either by book,
 * sales group and bill number, or from a list filled by a date range or by a name or phone search.
 * The bill-number radio handler switches between the two search panels and clears the display.
 * Date changes, grid clicks and selection changes, and the name/phone search all end in
 * load_selected_row, which reads the hidden sales_info_id column; the bill-number path ends in
 * load_by_billno. Both paths store the bill id in lbl_sales_info_id, which print, edit and cancel
 * read. Print saves six tables as XML files and then either prints a report or exports it as text
 * and prints that text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace lib_sales
{
    public partial class frm_BillSearch : Form
    {
        public frm_BillSearch()
        {
            InitializeComponent();
            // The minimize box is switched on only when MULTIWINDOW is exactly "1"; any other
            // value keeps the designer's disabled minimize box.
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
        /// The two radio buttons share a parent, so checking Advanced Search unchecks
        /// rdbtn_searchbillno and raises this event. That is why this one handler serves both
        /// modes, while rdbtn_searchdate's own handler does nothing.
        /// </summary>
        private void rdbtn_searchbillno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchbillno.Checked)
                {
                    gb_byBillNo.Visible = true;
                    gb_byDate.Visible = false;
                    // Both panels are moved to the same point and only one is visible, so
                    // whichever mode is active takes the same slot under the radio buttons.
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
                    // A DateTimePicker always holds a value, so the bill date is reset to now
                    // instead of being blanked.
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
                    // Date mode fills the list at once from the current from/to values. Binding
                    // the grid can raise SelectionChanged, and that handler loads the current row.
                    this.billsearchlistdata();
                }
            }
            catch (System.Exception ex)
            {
                // Errors are reported with the form title as caption and are not rethrown, so the
                // panel switch made before the failure stays.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }


        /// <summary>
        /// Builds all report data for one bill id, writes it to disk as XML, and then prints in one
        /// of three ways. Any exception not caught inside leaves this method and is reported by
        /// btn_print_Click.
        /// </summary>
        private void Print(string info_id)
        {
            // colname and colvalue are paired by index ("type" gets the title, tc1 to tc5 get the
            // five file texts), so CovertToDataTable needs both arrays in the same length and
            // order.
            string[] colname = { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };


            string tc1_ = "";
            string tc2_ = "";
            string tc3_ = "";
            string tc4_ = "";
            string tc5_ = "";

            try
            {
                // Each T file is read as plain text from the working directory; a missing or
                // unreadable file is ignored and leaves an empty string for that column.
                tc1_ = System.IO.File.ReadAllText("T1.dll");
            }
            catch
            {
            }
            try
            {
                tc2_ = System.IO.File.ReadAllText("T2.dll");
            }
            catch
            {
            }
            try
            {
                tc3_ = System.IO.File.ReadAllText("T3.dll");
            }
            catch
            {
            }
            try
            {
                tc4_ = System.IO.File.ReadAllText("T4.dll");
            }
            catch
            {
            }

            try
            {
                tc5_ = System.IO.File.ReadAllText("T5.dll");
            }
            catch
            {
            }

            // This is the default title. It is replaced by the "text" column of the first sales
            // group row when the lookup returns rows; a lookup error or an empty result keeps the
            // default.
            string typeString = "TAX INVOICE";

            DataTable salesGroup;
            try
            {
                salesGroup = MethordLib.PrintMethod.Sales.SalesGroup(info_id, GenConfig.Config.comp_id);
                if (salesGroup.Rows.Count != 0)
                {
                    typeString = salesGroup.Rows[0]["text"].ToString();
                }
            }
            catch { }

            string[] colvalue = { typeString, tc1_, tc2_, tc3_, tc4_, tc5_ };


            DataSet RptPrintDs = new DataSet();

            DataTable dt_comp_details = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);

            DataTable dt_custom = GenConfig.Data_Table.CovertToDataTable(colname, colvalue);


            DataTable dt2 = MethordLib.PrintMethod.Sales.Info(info_id, GenConfig.Config.comp_id);
            // Of the four sales lookups, only the item data lookup also takes the session TOKEN.
            DataTable dt3 = MethordLib.PrintMethod.Sales.Data(info_id, GenConfig.Config.comp_id, GenConfig.Config.TOKEN);
            DataTable dt4 = MethordLib.PrintMethod.Sales.Payment(info_id, GenConfig.Config.comp_id);
            DataTable dt5 = MethordLib.PrintMethod.Sales.Tax(info_id, GenConfig.Config.comp_id);



            // Tables are added in the same order as the file numbers below: company MZ1, custom
            // MZ2, info MZ3, items MZ4, payment MZ5, tax MZ6.
            RptPrintDs.Tables.Add(dt_comp_details);
            RptPrintDs.Tables.Add(dt_custom);
            RptPrintDs.Tables.Add(dt2); //sales information
            RptPrintDs.Tables.Add(dt3);// sales data
            RptPrintDs.Tables.Add(dt4);// payment mode
            RptPrintDs.Tables.Add(dt5);// tax

            System.IO.StringWriter strwr;
            strwr = new System.IO.StringWriter();
            // WriteSchema stores column types along with the rows, and the last argument also
            // writes child tables. At this point the company XML exists only in memory.
            dt_comp_details.WriteXml(strwr, XmlWriteMode.WriteSchema, true);
            // Old MZ files under C:\temp are deleted before any write_File call, so none of the
            // new files is removed; a delete that fails is ignored.
            if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ1.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ3.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ4.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ5.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ6.xml");
                }
                catch
                {
                }
            }
            GenConfig.Config.write_File(strwr, "MZ1.xml");


            // Each table gets a new StringWriter, so every file holds exactly one table.
            strwr = new System.IO.StringWriter();
            dt_custom.WriteXml(strwr, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(strwr, "MZ2.xml");

            strwr = new System.IO.StringWriter();
            dt2.WriteXml(strwr, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(strwr, "MZ3.xml");

            strwr = new System.IO.StringWriter();
            dt3.WriteXml(strwr, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(strwr, "MZ4.xml");

            strwr = new System.IO.StringWriter();
            dt4.WriteXml(strwr, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(strwr, "MZ5.xml");

            strwr = new System.IO.StringWriter();
            dt5.WriteXml(strwr, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(strwr, "MZ6.xml");

            // checkBox1 (Character Mode, which Load clears when LinePrinter is "0") selects
            // Sales2.rpt and the option of printing as text; when unchecked, Sales.rpt goes to the
            // print form.
            if (checkBox1.Checked)
            {
                // The question is asked before DIGITALLINEPRINT is checked, so it still appears
                // when that setting later forces the graphical path.
                DialogResult resultDialog =
    MessageBox.Show("Continue  line Printing ?",
                     "Print Mode",
             MessageBoxButtons.YesNo,
 MessageBoxIcon.Question);
                CrystalDecisions.CrystalReports.Engine.ReportDocument RptPrint = new CrystalDecisions.CrystalReports.Engine.ReportDocument();


                // The report path is relative, so it resolves against the working directory, the
                // same place the T files come from.
                RptPrint.Load(@"Print\Sales2.rpt");
                RptPrint.Refresh();
                if (GenConfig.Config.DIGITALLINEPRINT == "1")
                {
                    resultDialog = DialogResult.No;
                }

                // No (asked or forced) sends the report to frm_print.PrintNow; Yes exports it as
                // text and prints that text directly.
                if (resultDialog == DialogResult.No)
                {
                    GenConfig.frm_print.PrintNow(RptPrint, true);
                }
                else
                {

                    #region


                    // The report is exported as plain text to print.txt in the working directory
                    // and then read back whole.
                    RptPrint.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, @"print.txt");


                    string bodywithlastline = System.IO.File.ReadAllText(@"print.txt");

                    string body2 = "";
                    char[] charstr = bodywithlastline.ToCharArray();

                    // The loop copies characters until a long run of line breaks: trackresetcount
                    // counts characters that are CR or LF or that follow one, and it drops to 0 at
                    // a character that is neither and does not follow one. Trace "X" followed by
                    // five CRLF pairs: the break characters count 1 to 8 and are kept, and the
                    // ninth makes the count 9 and stops the loop before it is appended. A single
                    // line break between text lines counts at most 3, so ordinary lines pass.
                    int trackcountprev = 0;
                    int trackcount = 0, trackresetcount = 0;
                    int ch;
                    for (int ii = 0; ii < bodywithlastline.Length; ii++)
                    {
                        ch = (int)(charstr[ii]);

                        trackcountprev = trackcount;
                        trackcount = ch;

                        if (trackcountprev == 13 || trackcountprev == 10)
                        {
                            trackresetcount++;
                        }
                        else if (trackcount == 13 || trackcount == 10)
                        {
                            trackresetcount++;
                        }
                        else
                        {
                            trackresetcount = 0;
                        }


                        if (trackresetcount > 8)
                        {
                            break;
                        }
                        char ss = (char)ch;

                        body2 += ss.ToString();
                    }


                    // The cut text is also saved as print_.txt, but what gets printed is body2 in
                    // memory.
                    System.IO.File.WriteAllText(@"print_.txt", body2);
                    // Unlike the T files, FontSize.dll is read without a try, so a missing file
                    // ends Print here. Content that does not parse as an integer falls back to
                    // size 10.
                    string fontSize = System.IO.File.ReadAllText(@"FontSize.dll");
                    int fontSize_ = 10;
                    try
                    {
                        fontSize_ = Int32.Parse(fontSize);
                    }
                    catch
                    {
                        fontSize_ = 10;
                    }

                    System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                    // The whole text is drawn once in Consolas, a fixed-width font that keeps the
                    // exported columns aligned. It fills a rectangle the size of the printable
                    // area; HasMorePages is never set, so one page is printed.
                    p.PrintPage += delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e1)
                    {
                        e1.Graphics.DrawString(body2,
                        new Font("Consolas", fontSize_),
                    new System.Drawing.SolidBrush(System.Drawing.Color.Black),
                            new System.Drawing.RectangleF(
                                    0, 0,
                                      p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height
                                )
                            );
                    };

                    try
                    {
                        p.Print();
                    }
                    catch (Exception ex)
                    {
                        // The printer error is wrapped with "Line Printing Failed" and the
                        // original error as inner exception. btn_print_Click reports only the
                        // outer message.
                        throw new Exception("Line Printing Failed", ex);
                    }

                    #endregion
                }

            }
            else
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument RptPrint = new CrystalDecisions.CrystalReports.Engine.ReportDocument();


                RptPrint.Load(@"Print\Sales.rpt");
                RptPrint.Refresh();

                GenConfig.frm_print.PrintNow(RptPrint, true);

            }
        }


        /// <summary>
        /// Column headers of both grids are translated before the control tree, each in its own
        /// try, so one failing word leaves the other headers translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                foreach (DataGridViewColumn item in datagrdview_billsearch.Columns)
                {
                    try
                    {
                        item.HeaderText = GenConfig.Load_language.getWord(item.HeaderText);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            try
            {
                foreach (DataGridViewColumn item in datagrdview_purchase.Columns)
                {
                    try
                    {
                        item.HeaderText = GenConfig.Load_language.getWord(item.HeaderText);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }


            applayAll(this);
        }


        /// <summary>
        /// Walks the control tree depth first, treating a parent before its children; group boxes
        /// are reached this way, so their nested labels are translated too.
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
            catch
            {
            }

        }


        /// <summary>
        /// The form's type name and its Name are both frm_BillSearch, so the comparison with
        /// this.Name keeps the form's own font and changes only child controls.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its formatted date, so it is kept out of translation;
                // other controls, blank text boxes included, go through getWord.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The font size comes from the TEXTFONTSIZE setting through RetrunFloat. List
                    // boxes, text boxes and date pickers keep their designer fonts, so txt_billno1
                    // keeps its 13-point font.
                    Font font5 = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = font5;
                }
            }
            catch
            {
            }
        }

        private void frm_BillCancel_Load(object sender, EventArgs e)
        {
            // Translation runs first, while the controls still hold their designer texts as lookup
            // keys.
            load_language();

            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    // In date-only mode the pickers show a date with a drop-down calendar instead
                    // of spin buttons.
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                }
                catch
                {

                }
            }
            try
            {
                if (GenConfig.Config.LinePrinter == "0")
                {
                    checkBox1.Checked = false;
                }
                btn_tab.Location = new Point(1000, 1000);

                // Checking this raises CheckedChanged, which shows the bill-number panel and
                // clears the display; it runs before the combos below are bound.
                rdbtn_searchbillno.Checked = true;
                // SelectedValue of this combo is book_id and of the sales group combo is sg_id;
                // btn_view and load_by_billno pass both to the bill lookup.
                cmb_bookno.DataSource = MethordLib.Method.BookMethod.select_book_by_companyid_and_status(GenConfig.Config.comp_id, "Active"); ;
                cmb_bookno.ValueMember = "book_id";
                cmb_bookno.DisplayMember = "book_title";
                cmb_salesGroup.DataSource = MethordLib.Method.SalesGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");
                cmb_salesGroup.DisplayMember = "group_name";
                cmb_salesGroup.ValueMember = "sg_id";
                // With AutoGenerateColumns off, only the designer columns appear, each bound
                // through its DataPropertyName.
                datagrdview_purchase.AutoGenerateColumns = false;
                datagrdview_billsearch.AutoGenerateColumns = false;
                // dtp_date only displays the bill date; while it is disabled its MouseDown
                // calendar never opens.
                dtp_date.Enabled = false;
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            try
            {
                // A non-empty TAXNO replaces the GSTIN caption. This runs after translation, so
                // the setting's text is shown untranslated.
                if (GenConfig.Config.TAXNO != "")
                {
                    lbl_tin.Text = GenConfig.Config.TAXNO;
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Wired to the hidden btn_tab: moves focus forward to the next tab stop inside the
        /// button's parent, starting from the active control and wrapping at the end.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Control row = ((Button)sender).Parent;
            row.SelectNextControl(this.ActiveControl, true, true, true, true);

        }

        private void billsearchlistdata()
        {

            try
            {

                // The full picker value is used only when DATEONLYSEARCH is "0"; any other value
                // cuts it to midnight. For example, a to-date showing 18:40 is sent as 00:00 of
                // the same day.
                DateTime stdate = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime ltdate = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date;

                datagrdview_billsearch.DataSource = MethordLib.Method.SalesInfoMethod.salesinfo_billsearch_bydate(GenConfig.Config.comp_id, stdate, ltdate);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Every change of the from-date, including each spin-button step, runs a new query and
        /// loads the current row or clears the display.
        /// </summary>
        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_selected_row();
                }
                else
                {
                    // Unbinding the item grid empties it, so no lines from an earlier bill are
                    // left beside the cleared fields.
                    datagrdview_purchase.DataSource = null;
                    this.cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.billsearchlistdata();
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    load_selected_row();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    this.cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when a combo has no items, so ToString throws and the
                // catch reports it. The bill number text is passed as typed.
                DataTable placewisebilllist = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, cmb_bookno.SelectedValue.ToString(), cmb_salesGroup.SelectedValue.ToString(), txt_billno1.Text);
                // The lookup is repeated inside load_by_billno; this first query only decides between
                // loading the bill and showing the not-found message.
                if (placewisebilllist.Rows.Count != 0)
                {
                    this.load_by_billno();
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "");
                    this.cleartextbox();
                    datagrdview_purchase.DataSource = null;
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void load_by_billno()
        {

            try
            {
                // Only the first matching row is used.
                DataTable placewisebilllist = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, cmb_bookno.SelectedValue.ToString(), cmb_salesGroup.SelectedValue.ToString(), txt_billno1.Text);
                if (placewisebilllist.Rows.Count != 0)
                {
                    txt_name.Text = placewisebilllist.Rows[0]["name"].ToString();
                    txt_phone.Text = placewisebilllist.Rows[0]["phone"].ToString();
                    txt_address.Text = placewisebilllist.Rows[0]["address"].ToString();
                    txt_billno2.Text = placewisebilllist.Rows[0]["bill_no"].ToString();
                    txt_tin.Text = placewisebilllist.Rows[0]["tin"].ToString();
                    txt_cst.Text = placewisebilllist.Rows[0]["cst"].ToString();
                    // DateTime.Parse uses the current culture. If it throws, the name, phone,
                    // address, bill, tin and cst fields keep their new values while the totals,
                    // book, id and item grid keep the previous bill's.
                    dtp_date.Value = DateTime.Parse(placewisebilllist.Rows[0]["date"].ToString());
                    txt_total_amount.Text = placewisebilllist.Rows[0]["amt_tot"].ToString();
                    txt_discount.Text = placewisebilllist.Rows[0]["discount"].ToString();
                    txt_paid.Text = placewisebilllist.Rows[0]["GrandTotal"].ToString();
                    // Here the book shown is the combo's text, while load_selected_row takes
                    // book_title from the query.
                    txt_bookno2.Text = cmb_bookno.Text;
                    string infoid = placewisebilllist.Rows[0]["sales_info_id"].ToString();
                    lbl_sales_info_id.Text = infoid;
                    // The item grid is bound using the sales_info_id from the header row, so its
                    // lines match the header shown above.
                    datagrdview_purchase.DataSource = MethordLib.Method.SalesInfoMethod.Select_SalesDataMin_(GenConfig.Config.comp_id, infoid);
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Clears the same header fields as the radio handler; the item grid is left to the
        /// callers, which unbind it themselves.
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

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row shown comes from the grid's current row, not from e.RowIndex, so a
                // header click reloads the current bill.
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    this.load_selected_row();
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    this.cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// The bill id comes from the hidden Column1, which is bound to sales_info_id. If the grid
        /// has no current row, the lookup throws, and the error is reported here.
        /// </summary>
        private void load_selected_row()
        {
            try
            {
                lbl_sales_info_id.Text = datagrdview_billsearch["Column1", datagrdview_billsearch.CurrentRow.Index].Value.ToString();
                DataTable placewisebilllist = MethordLib.Method.SalesInfoMethod.Select_Sales_infoMin(GenConfig.Config.comp_id, lbl_sales_info_id.Text);
                if (placewisebilllist.Rows.Count != 0)
                {

                    txt_name.Text = placewisebilllist.Rows[0]["name"].ToString();
                    txt_phone.Text = placewisebilllist.Rows[0]["phone"].ToString();
                    txt_billno2.Text = placewisebilllist.Rows[0]["bill_no"].ToString();
                    txt_address.Text = placewisebilllist.Rows[0]["address"].ToString();
                    txt_tin.Text = placewisebilllist.Rows[0]["tin"].ToString();
                    txt_total_amount.Text = placewisebilllist.Rows[0]["amt_tot"].ToString();
                    txt_discount.Text = placewisebilllist.Rows[0]["discount"].ToString();
                    txt_paid.Text = placewisebilllist.Rows[0]["GrandTotal"].ToString();
                    txt_cst.Text = placewisebilllist.Rows[0]["cst"].ToString();
                    // If this parse throws, the book title and the item grid keep the previous
                    // bill's values.
                    dtp_date.Value = DateTime.Parse(placewisebilllist.Rows[0]["date"].ToString());
                    txt_bookno2.Text = placewisebilllist.Rows[0]["book_title"].ToString();
                    datagrdview_purchase.DataSource = MethordLib.Method.SalesInfoMethod.Select_SalesDataMin_(GenConfig.Config.comp_id, lbl_sales_info_id.Text);

                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void rdbtn_searchdate_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancel uses the id in the hidden label, which load_selected_row and load_by_billno fill;
        /// an empty label means no bill is loaded.
        /// </summary>
        private void btn_cancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The two branches below use programmatic Checked changes to rerun the radio
                // handler, so the display is rebuilt after a cancel.
                if (lbl_sales_info_id.Text != "")
                {
                    if (MethordLib.Method.SalesInfoMethod.Cancel(GenConfig.Config.comp_id, lbl_sales_info_id.Text))
                    {
                        GenConfig.MyMessageBox.ShowMessage("Bill Successfully Canceled", "");
                        datagrdview_purchase.DataSource = null;
                        lbl_sales_info_id.Text = "";


                        // Bill-number mode: unchecking runs the date-mode branch, and checking
                        // again returns to the bill-number panel with the fields cleared.
                        if (rdbtn_searchbillno.Checked)
                        {
                            rdbtn_searchbillno.Checked = false;
                            rdbtn_searchdate.Checked = true;
                            rdbtn_searchbillno.Checked = true;
                            rdbtn_searchdate.Checked = false;
                        }
                        else
                        {
                            // Date mode: the first assignment clears the fields through the
                            // bill-number branch. Unchecking then runs the date-mode branch, which
                            // reloads the list so the canceled bill's row is refreshed.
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
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one item line on screen, and the bill printed is the one
                // in lbl_sales_info_id.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    // The QR code is rendered from the total amount text just before the report
                    // data is built.
                    GenConfig.Math.RenderQrCode(this.txt_total_amount.Text);
                    this.Print(lbl_sales_info_id.Text);
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (System.Exception ex)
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
                    this.load_selected_row();
                }
                else if (datagrdview_billsearch.Rows.Count == 0)
                {
                    datagrdview_purchase.DataSource = null;
                    this.cleartextbox();
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // The designer gives this button a Cancel DialogResult, so a modally shown form closes
            // after this handler returns, whatever is answered.
            DialogResult resultDialog =
             MessageBox.Show("Are You Sure to Cancel and Edit This Bill?",
             "Warning",
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question);
            if (resultDialog == DialogResult.Yes)
            {
                // The hidden label text is passed as it is, empty when no bill is loaded.
                lib_sales.frm_EditSales.Edit(lbl_sales_info_id.Text);
            }
        }

        private void txt_billno1_Click(object sender, EventArgs e)
        {
            // The numeric soft keypad opens only when SOFTKEYPAD is "1" and the box is editable;
            // its result replaces the text.
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (!txt_billno1.ReadOnly)
                {

                    txt_billno1.Text = GenConfig.frmKeyboardNewmeric.show(txt_billno1.Text, "");
                }
            }
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_date.Enabled)
            {
                // dtp_date is disabled after Load, so this calendar never opens for it.
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_date.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled)
            {
                // When DATEPICKER is "1", the calendar form's result is assigned to the picker; a
                // changed value raises ValueChanged, which reruns the search.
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

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {


                // Only inputs longer than 2 characters start a query, and each gets "%" appended:
                // "ab" with an empty second input starts no query, while "abc" is sent as "abc%".
                ReturnData returnData = frm_SearchInput.ShowNow();
                if (returnData.val1.Length > 2 || returnData.val2.Length > 2)
                {
                    datagrdview_billsearch.AutoGenerateColumns = false;
                    // val2 is passed before val1.
                    datagrdview_billsearch.DataSource = MethordLib.Method.SalesInfoMethod.salesinfo_billsearch_PhoneName(GenConfig.Config.comp_id, returnData.val2 + "%", returnData.val1 + "%");
                }
                // When no query runs, the grid keeps its earlier rows and the current one is
                // reloaded.
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    // load_selected_row reads the selected grid row, not the bill-number inputs.
                    this.load_selected_row();
                }
                else
                {
                    this.cleartextbox();
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }

        }
    }
}
