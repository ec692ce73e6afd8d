/*
 * Builds and prints an order document, and drives the order form's bill navigation, line-grid
 * editing, stock splitting and customer-group discounts. Print gathers company, order header,
 * info, line and tax tables for one info id, writes each as schema-bearing XML, and then prints
 * through a Crystal report or, on request, as plain text that printDocument1_PrintPage pages
 * through the shared stringToPrint field. The Next and Previous buttons step the number in
 * txt_billNos and call loadOLDdata, which fills the header fields and hands the bill's lines to
 * DisplayGrid. Grid clicks open pickers or soft keypads by column name, and qty_changed spreads a
 * quantity over rows of the same item by their stock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_Order : Form
    {
        /// <summary>
        /// Prints the order identified by info_id. Table reads and the final print are not guarded
        /// here, so their exceptions reach the caller, while the optional text files, the
        /// invoice-type lookup and the old-file deletes fail silently.
        /// </summary>
        protected virtual void Print(string info_id)
        {
            #region declaratioon

            // Column names for the one-row order header table; entry i names the value at entry i
            // of Value_Order, so the two arrays must keep the same length and order.
            string[] ColName_Order = new string[]{"type",
"tc1",
"tc2" ,
"tc3",
"tc4",
"tc5"};
            // Each tc value stays empty when its file is missing or cannot be read, because every
            // read below swallows its exception.
            string tc1 = "";
            string tc2 = "";
            string tc3 = "";
            string tc4 = "";
            string tc5 = "";
            try
            {
                tc1 = System.IO.File.ReadAllText("T1.dll");
            }
            catch
            {
            }

            try
            {
                tc2 = System.IO.File.ReadAllText("T2.dll");
            }
            catch
            {
            }
            try
            {
                tc3 = System.IO.File.ReadAllText("T3.dll");
            }
            catch
            {
            }
            try
            {
                tc4 = System.IO.File.ReadAllText("T4.dll");
            }
            catch
            {
            }
            try
            {
                tc5 = System.IO.File.ReadAllText("T5.dll");
            }
            catch
            {
            }
            // Defaults to "TAX INVOICE"; only a non-empty OrderGroup result replaces it, with the
            // "text" column of its first row, and any exception keeps the default.
            string type = "TAX INVOICE";
            try
            {
                System.Data.DataTable dt_type = MethordLib.PrintMethod.Order.OrderGroup(info_id,
                GenConfig.Config.comp_id);
                if (dt_type.Rows.Count != 0)
                {
                    type = dt_type.Rows[0]["text"].ToString();
                }
            }
            catch { }
            string[] Value_Order = new string[]{type,
    tc1,
   tc2 ,
   tc3,
    tc4,
    tc5};

            // DataSet.Tables.Add throws if a table already belongs to another DataSet or if its
            // name repeats one already added, so all five tables must arrive with distinct names.
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt_copmpany;
            dt_copmpany = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            System.Data.DataTable dt_order = GenConfig.Data_Table.CovertToDataTable(
             ColName_Order,Value_Order);
            System.Data.DataTable dt_Info = MethordLib.PrintMethod.Order.Info(info_id, GenConfig.Config.comp_id);
            System.Data.DataTable dt_print_ = MethordLib.PrintMethod.Order.Data(info_id, GenConfig.Config.comp_id);
            System.Data.DataTable dt_tax_ = MethordLib.PrintMethod.Order.Tax(info_id, GenConfig.Config.comp_id);

            ds.Tables.Add(dt_copmpany);
            ds.Tables.Add(dt_order);
            ds.Tables.Add(dt_Info);
            ds.Tables.Add(dt_print_);
            ds.Tables.Add(dt_tax_);

            // WriteSchema with writeHierarchy true puts the table's schema ahead of its rows, so
            // each XML file can be read back as a typed table.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            dt_copmpany.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            // Clears any old C:\temp MZ files first; a file that cannot be deleted is left in
            // place and the method carries on.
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
            if (System.IO.File.Exists("C:\\temp\\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ6.xml");
                }
                catch
                {
                }
            }
            // Each table gets a fresh StringWriter, so every file holds only its own table:
            // company, header, info, lines and tax go to MZ1, MZ2, MZ3, MZ4 and MZ6 in that order.
            GenConfig.Config.write_File(sw, "MZ1.xml");
            sw = new System.IO.StringWriter();
            dt_order.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(sw, "MZ2.xml");
            sw = new System.IO.StringWriter();
            dt_Info.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(sw, "MZ3.xml");
            sw = new System.IO.StringWriter();
            dt_print_.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(sw, "MZ4.xml");
            sw = new System.IO.StringWriter();
            dt_tax_.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(sw, "MZ6.xml");
          
            #endregion
            // With checkBox1 ticked the user picks between text line printing (Yes) and the
            // Crystal report (No); unticked always prints the report.
            if (checkBox1.Checked)
            {
                // The question is asked before the DIGITALLINEPRINT setting is read, so it appears
                // even when that setting later forces the report path.
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("Continue  line Printing ?", "Print Mode",
            System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question);
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryrpt.Load("Print\\rep_order.rpt");

                cryrpt.Refresh();

                // A DIGITALLINEPRINT value of "1" overrides the user's answer with No, sending the
                // job to the Crystal report.
                if (GenConfig.Config.DIGITALLINEPRINT == "1")
                {
                    dr = System.Windows.Forms.DialogResult.No;
                }
                if (dr == System.Windows.Forms.DialogResult.No)
                {

                    GenConfig.frm_print.PrintNow(cryrpt, true);
                    cryrpt.Dispose();
                }
                else
                {
                    // Yes path: the report is exported as plain text to print.txt in the working
                    // directory, then trimmed and sent to the printer.
                    cryrpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");

                    string pp = System.IO.File.ReadAllText("print.txt");
                    string body2 = "";
                    char[] str = pp.ToCharArray();
                    // flag counts consecutive characters where the previous or current one is CR
                    // or LF; any other pair resets it to 0. The text is cut before the character
                    // that takes it past 8. For example, after "abc" a run of CRLF pairs counts 1
                    // to 8 over four pairs, and the next CR makes 9, so output ends after the
                    // fourth pair.
                    int flag1 = 0, flag2 = 0, flag = 0;
                    for (int k = 0; k < pp.Length; k++)
                    {
                        int j = str[k];
                        // flag1 holds the previous character code and flag2 the current one; on
                        // the first pass flag1 is 0, so only the current character is tested.
                        flag1 = flag2;
                        flag2 = j;
                        if (((flag1 == 10) || (flag1 == 13)) || ((flag2 == 10) || (flag2 == 13)))
                            flag++;
                        else
                            flag = 0;
                        if (flag > 8)
                            break;
                        char var = (char)j;
                        body2 += var;
                    }
                    // The trimmed text is saved to print_.txt and also put in stringToPrint, which
                    // the PrintPage handler consumes page by page.
                    System.IO.File.WriteAllText("print_.txt", body2);
                    stringToPrint = body2;

                    // Only the parse is guarded: a missing FontSize.dll throws out of Print, while
                    // non-numeric content falls back to 10.
                    string fontSize_ = System.IO.File.ReadAllText("FontSize.dll");
                    int fontSize = 10;
                    try
                    {
                        fontSize = int.Parse(fontSize_);
                    }
                    catch
                    {
                        fontSize = 10;
                    }
                    // The new PrintDocument is wired to printDocument1_PrintPage, which keeps
                    // raising pages until stringToPrint is empty.
                    System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
                    printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler
(this.printDocument1_PrintPage);
                    try
                    {
                        printDocument.Print();
                    }
                    catch (Exception exl)
                    {
                        // Any print failure is rethrown as "Line Printing Failed" with the
                        // original exception kept as the inner exception.
                        throw new Exception("Line Printing Failed", exl);
                    }
                }
            }
            else
            {
                // Report-only path when checkBox1 is clear: the report is loaded, refreshed and
                // passed to the shared print form, then disposed.
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryrpt.Load("Print\\rep_order.rpt");

                cryrpt.Refresh();

                GenConfig.frm_print.PrintNow(cryrpt, true);
                cryrpt.Dispose();
            }
        }
        /// <summary>
        /// Keeps the editable bill number in step with the purchase number label.
        /// </summary>
        private void lbl_purchase_number_TextChanged(object sender, EventArgs e)
        {
            txt_billNos.Text = lbl_purchase_number.Text;
        }
        /// <summary>
        /// Reverts txt_billNos to the label's number whenever its non-empty text does not parse as
        /// an int, for example "12a". Empty text is left as typed.
        /// </summary>
        private void txt_billNos_TextChanged(object sender, EventArgs e)
        {
            if (txt_billNos.Text != "")
            {
                try
                {
                    int.Parse(txt_billNos.Text);
                }
                catch
                {

                    txt_billNos.Text = lbl_purchase_number.Text;
                }
            }
        }

        /// <summary>
        /// Moves to the next bill: for example 41 in the box loads bill 42. Empty or unparsable
        /// text leaves bill_no at 0, and then nothing happens.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                int bill_no = 0;
                if (txt_billNos.Text != "")
                {
                    try
                    {

                        bill_no = int.Parse(txt_billNos.Text);
                    }
                    catch
                    {

                    }
                }
                if (bill_no != 0)
                {
                    bill_no = bill_no + 1;
                    bool success = loadOLDdata(bill_no);
                    // The box shows the new number only when loadOLDdata reports success, which
                    // includes a found bill that is not Active, so Next still advances past a
                    // non-editable bill.
                    if (success == true)
                    {
                        txt_billNos.Text = bill_no.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Loads bill bill_no from the book in lbl_book_id into the form. It returns true when a
        /// row exists, whether Active (fields and grid filled) or not (message only). It returns
        /// false when no row is found or when any step throws.
        /// </summary>
        private bool loadOLDdata(int bill_no)
        {
            try
            {
                bool success = false;
                System.Data.DataTable dt_purchaseInfo = SelectByNo(lbl_book_id.Text, bill_no.ToString());
                // Only the first returned row is used; additional rows for the same number are
                // ignored.
                if (dt_purchaseInfo.Rows.Count != 0)
                {
                    string status = dt_purchaseInfo.Rows[0]["status"].ToString();

                    if (status == "Active")
                    {

                        txt_customername.Text = dt_purchaseInfo.Rows[0]["name"].ToString();
                        txt_phone.Text = dt_purchaseInfo.Rows[0]["phone"].ToString();
                        txt_address.Text = dt_purchaseInfo.Rows[0]["address"].ToString();
                        txt_billNos.Text = dt_purchaseInfo.Rows[0]["bill_no"].ToString();
                        txt_tin.Text = dt_purchaseInfo.Rows[0]["tin"].ToString();
                        txt_cst.Text = dt_purchaseInfo.Rows[0]["cst"].ToString();
                        lbl_dealer_id.Text = dt_purchaseInfo.Rows[0]["cust_dlr_id"].ToString();
                        // An empty cust_dlr_id (no linked customer) ticks cb_dealer.
                        if (lbl_dealer_id.Text == "")
                        {
                            cb_dealer.Checked = true;
                        }
                        // An unparsable date throws here and is caught below, so fields set above
                        // stay filled while the method returns false and the grid is not reloaded.
                        dtp_purchasedate.Value = System.DateTime.Parse(dt_purchaseInfo.Rows[0]["date"].ToString());
                        string p_id = dt_purchaseInfo.Rows[0]["sales_info_id"].ToString();

                        txt_discount.Text = dt_purchaseInfo.Rows[0]["discount"].ToString();
                        lbl_sales_info_id.Text = dt_purchaseInfo.Rows[0]["sales_info_id"].ToString();
                        // success is set before the lines load, but a failure in SelectLines or
                        // DisplayGrid still throws into the catch and turns the result into false.
                        success = true;
                        System.Data.DataTable dt_purchaseData = SelectLines(p_id);
                        DisplayGrid(dt_purchaseData);
                    }
                    else
                    {
                        success = true;
                        GenConfig.MyMessageBox.ShowMessage("Selected Bill Can't Editable.", "error");
                    }
                }
                else
                {
                    // Clearing the DataSource empties the grid when the bill is missing; the
                    // header text boxes keep their previous values.
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "error");
                    success = false;
                }
                return success;
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the grid from dt1 with one row per data row, in order: serial numbers start at
        /// 1, the barcode is blank, and the other cells are copied as strings. It then recalculates
        /// totals.
        /// </summary>
        private void DisplayGrid(System.Data.DataTable dt1)
        {


            try
            {

                // Rows.Clear removes existing rows first, so index i of the loop matches grid row
                // i after each Rows.Add.
                datagrdview_purchase.Rows.Clear();
                for (int i = 0; i < dt1.Rows.Count; i++)
                {

                    datagrdview_purchase.Rows.Add();
                    datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
                    datagrdview_purchase["cell_barcode", i].Value = "";
                    datagrdview_purchase["cell_id", i].Value = dt1.Rows[i]["item_id"].ToString();
                    datagrdview_purchase["cell_item", i].Value = dt1.Rows[i]["item_name"].ToString();
                    datagrdview_purchase["cell_qty", i].Value = dt1.Rows[i]["qty"].ToString();
                    datagrdview_purchase["cell_rate", i].Value = dt1.Rows[i]["rate"].ToString();
                    datagrdview_purchase["cell_tax", i].Value = dt1.Rows[i]["tax_id"].ToString();
                    datagrdview_purchase["cell_tax_per", i].Value = dt1.Rows[i]["taxper"].ToString();
                    datagrdview_purchase["cell_cess", i].Value = dt1.Rows[i]["cess"].ToString();
                    datagrdview_purchase["cell_slnos", i].Value = dt1.Rows[i]["slNos"].ToString();
                    datagrdview_purchase["cell_remark", i].Value = dt1.Rows[i]["Remark"].ToString();
                    datagrdview_purchase["cell_mrp", i].Value = dt1.Rows[i]["MRP"].ToString();
                }

                // Totals are recalculated only when every row was copied; an exception mid-loop
                // leaves the partial grid and skips total_Calculate.
                total_Calculate();


            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Moves to the previous bill only when the current number is above 1, so it never requests
        /// bill 0 or a negative number; for example 1 stays 1.
        /// </summary>
        private void btn_prevouse_Click(object sender, EventArgs e)
        {
            try
            {
                int bill_no = 0;
                if (txt_billNos.Text != "")
                {
                    try
                    {

                        bill_no = int.Parse(txt_billNos.Text);
                    }
                    catch
                    {

                    }
                }
                if (bill_no > 1)
                {
                    bill_no = bill_no - 1;
                    bool success = loadOLDdata(bill_no);
                    if (success == true)
                    {
                        txt_billNos.Text = bill_no.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        //Digital Line Wise Printing
        private void ReadFile()
        {
            // Reads print_.txt from the application's startup folder, not the working directory
            // used by Print. cntng gets its line count and stringToPrint gets its full text for
            // printDocument1.
            using (System.IO.StreamReader streamToPrint = new System.IO.StreamReader
                   (System.Windows.Forms.Application.StartupPath + "\\print_.txt"))
            {
                cntng = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + "\\print_.txt").Length;

                stringToPrint = streamToPrint.ReadToEnd();
            }

        }

        /// <summary>
        /// The file must be read before Print starts, because the PrintPage handler pages through
        /// stringToPrint.
        /// </summary>
        private void PrintLineByLine()
        {
            ReadFile();
            printDocument1.Print();
        }

        /// <summary>
        /// Called once per page. Each call draws as much of stringToPrint as fits within the
        /// margins in a fixed Arial 10 font, removes that part, and asks for another page while
        /// text remains.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int charactersOnPage = 0;
            int linesPerPage = 0;
            Font printFont = new Font("Arial", 10);

            // Sets the value of charactersOnPage to the number of characters of stringToPrint that will fit within the bounds of the page.
            e.Graphics.MeasureString(stringToPrint, printFont, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);

            // Draws the string within the bounds of the page
            e.Graphics.DrawString(stringToPrint, printFont, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);

            // Remove the portion of the string that has been printed.
            stringToPrint = stringToPrint.Substring(charactersOnPage);

            // Check to see if more pages are to be printed.
            e.HasMorePages = (stringToPrint.Length > 0);
        }
        /// <summary>
        /// The due date is the purchase date plus the credit-limit text read as a whole number of
        /// days; for example, 1 March with 30 gives 31 March.
        /// </summary>
        private void dtp_purchasedate_ValueChanged(object sender, EventArgs e)
        {
            dtp_due.Value = dtp_purchasedate.Value.AddDays(
                GenConfig.Math.RetrunInt(txt_creditlimit.Text));
        }
        private void datagrdview_purchase_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Saves one grid row through TempMethod.Insert, with cell text converted by the
        /// RetrunSting helpers, plus the company id, the current username and the row index as
        /// text.
        /// </summary>
        private void Insert(int RowIndex)
        {
            {
                MethordLib.Method.TempMethod.Insert(
                        new MethordLib.Data.SalesDataData()
                        {

                            company_id = GenConfig.Config.comp_id,
                            item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id",
                            RowIndex].Value),
                            itemName = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_item",
                           RowIndex].Value),
                            qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_qty",
                            RowIndex].Value),
                            rate = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_rate",
                           RowIndex].Value),
                            tax_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_tax",
                           RowIndex].Value),
                            slNos = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_slnos",
                          RowIndex].Value),
                            taxper = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_tax_per",
                          RowIndex].Value),
                            cess = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_cess",
                          RowIndex].Value),
                            remark = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark",
                          RowIndex].Value),
                            batch = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_batch",
                          RowIndex].Value),
                            landingprice = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_landing",
                          RowIndex].Value),
                            MRP = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_mrp",
                          RowIndex].Value),
                            emp_id = GenConfig.Config.username,
                            row_index = RowIndex.ToString()

                        }
                        );
            }
        }
        /// <summary>
        /// Checks stock for the item on the given row and spreads its quantity over rows of the
        /// same item. First, qty becomes the total qty plus free of every row whose cell_id matches
        /// the row's.
        /// </summary>
        private void qty_changed(int row)
        {

            float qty = 0;
            float total_stock = 0;
            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
            {
                if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value)
               == GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value))
                {
                    qty = qty + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value)
                        + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_free", i].Value);
                }
            }
            // total_stock is the first column of the first balance row for this item as of the
            // purchase date; it stays 0 when no row comes back.
            System.Data.DataTable dt_item_balance = MethordLib.Method.TempMethod.Select_ItemBalance(GenConfig.Config.comp_id,
                GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value),
                dtp_purchasedate.Value);
            if (dt_item_balance.Rows.Count != 0)
            {
                total_stock = GenConfig.Math.RetrunFloat(dt_item_balance.Rows[0][0].ToString());
            }
            // Row-level splitting runs only when total stock covers the combined quantity; when
            // the row's own qty plus free fits its cell_stock, nothing changes.
            if (total_stock >= qty)
            {
                float balance_qty = 0;
                float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value)
                            + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_free", row].Value);
                float current_stock = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", row].Value);
                if (current_stock < row_qty)
                {
                    // The excess over this row's stock becomes balance_qty: with stock 5, qty 7
                    // and free 1, balance is 3, free becomes 0 and qty becomes 5.
                    balance_qty = row_qty - current_stock;
                    datagrdview_purchase["cell_free", row].Value = 0.ToString();

                    datagrdview_purchase["cell_qty", row].Value = current_stock.ToString();
                    // Each row of the same item, this one included, takes as much of the balance
                    // as its stock allows. If all of it fits, the whole balance is added to row
                    // j's qty; otherwise row j is filled to its stock and the balance becomes what
                    // did not fit. In the example above, row j being the row itself gives 5 + 3 >
                    // 5, so qty stays 5 and balance stays 3.
                    for (int j = 0; j < datagrdview_purchase.Rows.Count; j++)
                    {
                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value)
                           == GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", j].Value))
                        {
                            float amt_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", j].Value)
                            + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_free", row].Value);
                            float amt_stock = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", j].Value);
                            if (amt_qty + balance_qty <= amt_stock)
                            {
                                datagrdview_purchase["cell_free", row].Value = 0.ToString();
                                datagrdview_purchase["cell_qty", j].Value = (amt_qty + balance_qty).ToString();
                            }
                            else
                            {
                                datagrdview_purchase["cell_free", row].Value = 0.ToString();
                                datagrdview_purchase["cell_qty", j].Value = amt_stock.ToString();
                                balance_qty = amt_qty + balance_qty - amt_stock;
                            }
                        }
                    }
                    // Builds a comma-led list of every row's cell_data_id, such as ",12,15,",
                    // which is passed to load_item for the new row.
                    string balance_idList = "";
                    for (int k = 0; k < datagrdview_purchase.Rows.Count; k++)
                    {
                        balance_idList = balance_idList + "," + GenConfig.Math.RetrunStingString(
                            datagrdview_purchase["cell_data_id", k].Value);
                    }
                    // Any remaining balance goes to a new row for the same item, loaded through
                    // load_item, with qty set to the balance and free set to 0.
                    if (balance_qty > 0)
                    {
                        datagrdview_purchase.Rows.Add();
                        datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value
                            = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);
                        load_item(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value),
                        datagrdview_purchase.Rows.Count - 1, balance_idList);
                        datagrdview_purchase["cell_qty", datagrdview_purchase.Rows.Count - 1].Value
                            = balance_qty.ToString();
                        datagrdview_purchase["cell_free", datagrdview_purchase.Rows.Count - 1].Value
                            = 0.ToString();
                    }
                }
            }
            else
            {
                // A STOCK setting of "1" allows a shortage silently. Otherwise the user is warned,
                // the row is removed, blank rows are cleared, and an empty row is added with focus
                // on its second column.
                if (GenConfig.Config.STOCK == "1")
                    return;
                GenConfig.MyMessageBox.ShowMessage("No More Stock !!!", "error");
                datagrdview_purchase.Rows.RemoveAt(row);
                deleteBlankRows();
                datagrdview_purchase.Rows.Add();
                datagrdview_purchase.CurrentCell = datagrdview_purchase[1, datagrdview_purchase.Rows.Count - 1];
            }
        }

        /// <summary>
        /// Acts on a click according to the current cell's column name. Most branches are gated by
        /// a configuration flag equal to "1" and open a picker or keypad whose result replaces the
        /// cell value.
        /// </summary>
        private void datagrdview_purchase_Click(object sender, EventArgs e)
        {
            int RowIndex = datagrdview_purchase.CurrentCell.RowIndex;
            int i = datagrdview_purchase.CurrentCell.ColumnIndex;
            string colName = datagrdview_purchase.Columns[datagrdview_purchase.CurrentCell.ColumnIndex].Name;
            // When IMAGE is "1", a click on the item column picks an item from the image list and
            // stores its id in cell_id.
            if (colName == "cell_item" && GenConfig.Config.IMAGE == "1")
            {
                datagrdview_purchase["cell_id", RowIndex].Value
                    = lib_pr.frm_ItemImages.showNow();
                string item_id = GenConfig.Math.RetrunStingString(
                                datagrdview_purchase["cell_id", RowIndex].Value);
                string ids = "";
                int k = 0;
                // When DUPLICATE is "0", earlier rows with the same item are checked first. k
                // counts earlier rows that did not take the pick, and ids collects the data ids of
                // same-item rows that are already at stock.
                if (GenConfig.Config.DUPLICATE == "0")
                {
                    for (int j = 0; j < RowIndex; j++)
                    {
                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", j].Value)
                       == item_id)
                        {
                            float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", j].Value);
                            float Stock = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", j].Value);
                            // An earlier row with stock to spare takes the pick as +1 qty, and the
                            // clicked row is removed. For example, with RowIndex 3 and row 1
                            // holding qty 4 of stock 10, row 1 becomes 5 and k ends at 2, so no
                            // item is loaded.
                            if (Stock > qty1)
                            {
                                datagrdview_purchase["cell_qty", j].Value = (qty1 + 1).ToString();
                                datagrdview_purchase.Rows.RemoveAt(RowIndex);
                                deleteBlankRows();
                            }
                            else
                            {
                                ids = ids + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", j].Value);
                                k = k + 1;
                            }
                        }
                        else
                            k = k + 1;
                    }
                }
                else
                {
                    k = RowIndex;
                }
                // k equals RowIndex only when no earlier row took the pick (or DUPLICATE is not
                // "0"); only then are the item's details loaded into the clicked row, excluding
                // the ids gathered.
                if (k == RowIndex)
                {
                    load_item(datagrdview_purchase["cell_id", RowIndex].Value.ToString(),
                                                     RowIndex, ids);
                }


            }
            else if (colName == "cell_remark" && GenConfig.Config.SOFTKEYBOARD == "1")
            {
                // With SOFTKEYBOARD "1", the remark is edited on the on-screen keyboard; the
                // end-edit handler is then called directly with null event args, and an Enter key
                // is sent.
                datagrdview_purchase["cell_remark", RowIndex].Value
                    = GenConfig.frmKeyboard.show(
                    GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark", RowIndex].Value));
                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_ratewith" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                // Rate-type columns open the numeric keypad only when DISABLERATEEDIT is not "1";
                // the end-edit call and the Enter key happen either way. The qty and free branches
                // below skip this check.
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_ratewith", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_ratewith", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_tax_per" && GenConfig.Config.SOFTKEYPAD == "1")
            {

                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_tax_per", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_tax_per", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_cess" && GenConfig.Config.SOFTKEYPAD == "1")
            {

                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_cess", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_cess", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_rate" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_rate", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_rate", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_disc_per" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_disc_per", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_disc_per", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_discount" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_discount", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_discount", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_Rate1" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_Rate1", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_Rate1", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_profit" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_profit", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_profit", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_qty" && GenConfig.Config.SOFTKEYPAD == "1")
            {

                datagrdview_purchase["cell_qty", RowIndex].Value
                    = GenConfig.frmKeyboardNewmeric.show(
                    GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_qty", RowIndex].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_free" && GenConfig.Config.SOFTKEYPAD == "1")
            {

                datagrdview_purchase["cell_free", RowIndex].Value
                    = GenConfig.frmKeyboardNewmeric.show(
                    GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_free", RowIndex].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_mrp" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["cell_mrp", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_mrp", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }

            else if (colName == "mrp_disc_per" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["mrp_disc_per", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["mrp_disc_per", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }

            else if (colName == "mrp_disc_amt" && GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (GenConfig.Config.DISABLERATEEDIT != "1")
                {
                    datagrdview_purchase["mrp_disc_amt", RowIndex].Value
                        = GenConfig.frmKeyboardNewmeric.show(
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["mrp_disc_amt", RowIndex].Value), "");
                }

                datagrdview_purchase_CellEndEdit(sender, null);
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else if (colName == "cell_slnos")
            {
                datagrdview_purchase["cell_slnos", RowIndex].Value = lib_pr.frm_Serial.Show();
            }
            else if (colName == "cell_batch")
            {

                string ids = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", RowIndex].Value);
                string item_id = frm_BachLis4Sales.Show(
                      lbl_dealer_id.Text,
                    ids);
                // An empty batch choice becomes "0" before load_itemBatch loads the batch details
                // into the row.
                item_id = item_id == "" ? "0" : item_id;
                load_itemBatch(ids,
                    RowIndex, item_id);
                // Setting qty to 0 and then back to its saved value changes the cell twice, so
                // logic tied to its value change runs again with the batch loaded; a saved value
                // of 0 makes both assignments leave the cell unchanged.
                string qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_qty", RowIndex].Value);
                datagrdview_purchase["cell_qty", RowIndex].Value = 0.ToString();
                datagrdview_purchase["cell_qty", RowIndex].Value = qty;
            }
            else if (colName == "cell_date")
            {
                datagrdview_purchase["cell_date", RowIndex].Value = lib_pr.frm_Date.show();
            }
        }
        /// <summary>
        /// Ticking IGST fills txt_tin with the chosen state only when it holds fewer than 6
        /// characters; unticking clears it under the same condition, so a longer TIN is never
        /// touched.
        /// </summary>
        private void cb_igst_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_igst.Checked)
            {
                string state = GenConfig.frm_stateList.show();
                if (txt_tin.TextLength < 6)
                {
                    txt_tin.Text = state;
                }
            }
            else
            {
                if (txt_tin.TextLength < 6)
                {
                    txt_tin.Text = "";
                }
            }
        }

        /// <summary>
        /// Ticking binds the combo to the company's Active sales groups (shown by cg_name, valued
        /// by cg_id) and applies the selected group; unticking unbinds it and blanks the type and
        /// percentage labels.
        /// </summary>
        private void cb_customerGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_customerGroup.Checked)
                {
                    cmb_customerGroup.DataSource = MethordLib.Method.CustomerGroupMethod.salesGroup_by_companyId_status
                        (GenConfig.Config.comp_id, "Active");
                    cmb_customerGroup.DisplayMember = "cg_name";
                    cmb_customerGroup.ValueMember = "cg_id";
                    load_group_info();
                }
                else
                {
                    cmb_customerGroup.DataSource = null;
                    lbl_type.Text = "";
                    lbl_Percentage.Text = "";
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void cmb_customerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_group_info();
        }

        /// <summary>
        /// Shows the selected group's type and percentage from the first matching row and then
        /// recalculates group discounts. A null selection or a failed lookup is reported, and the
        /// discount step still runs because it is outside the try.
        /// </summary>
        private void load_group_info()
        {
            try
            {
                System.Data.DataTable dt1 = MethordLib.Method.CustomerGroupMethod.salesGroup_by_companyId_cgId
                    (GenConfig.Config.comp_id, cmb_customerGroup.SelectedValue.ToString());
                if (dt1.Rows.Count != 0)
                {
                    lbl_type.Text = dt1.Rows[0]["cg_type"].ToString();
                    lbl_Percentage.Text = dt1.Rows[0]["cg_per"].ToString();
                }
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
            calculate_Discount_inGroup();

        }
        /// <summary>
        /// Recalculates group values only while the group box is ticked, and only for rows whose
        /// item cell is neither empty nor "0"; unticked, existing row values are left as they are.
        /// </summary>
        private void calculate_Discount_inGroup()
        {
            if (cb_customerGroup.Checked)
            {
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_item", i].Value) != "" &&
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_item", i].Value) != "0")
                        CalculateGroupValue(i);
                }
            }
        }
    }
}
