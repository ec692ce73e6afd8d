/*
 * Backs a sales billing form: it reloads a saved bill by number into the header fields and item
 * grid, edits grid cells through pickers and on-screen keypads, checks quantities against stock,
 * reprices rows by customer group, and prints a text file page by page. Every grid access goes
 * through column names such as cell_id, cell_qty and cell_stock. lbl_type and lbl_Percentage hold
 * the selected group's pricing mode and percentage, which load_group_info fills and
 * CalculateGroupValue reads. stringToPrint is shared by ReadFile and printDocument1_PrintPage, so
 * ReadFile has to run before each Print call. Errors are mostly caught per handler and sent to
 * GenConfig.Config.Error or ignored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using GenConfig;
using System.Drawing.Printing;
using System.IO;
using lib_pr;
namespace lib_sales
{
    public partial class frm_Sales : Form
    {
        /// <summary>
        /// Looks up a bill by company, the book id in lbl_book_id, the selected purchase group and
        /// the bill number, and fills the form from the first matching row. It returns true
        /// whenever a bill row exists, even one whose status is not Active, so callers treat "found
        /// but locked" as found. It returns false when no row comes back or any step throws.
        /// </summary>
        private bool loadOLDdata(int bill_no)
        {
            try
            {
                bool rstatus = false;
                // If cmb_purchasegroupname has no selected value, SelectedValue is null and the
                // ToString call throws, which sends control to the catch and a false result.
                DataTable dt = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, lbl_book_id.Text, cmb_purchasegroupname.SelectedValue.ToString(), bill_no.ToString());
                if (dt.Rows.Count != 0)
                {
                    // Only the first row is used; any further rows for the same bill number are
                    // ignored.
                    string status = dt.Rows[0]["status"].ToString();
                    if (status == "Active")
                    {
                        txt_customername.Text = dt.Rows[0]["name"].ToString();
                        txt_phone.Text = dt.Rows[0]["phone"].ToString();
                        txt_address.Text = dt.Rows[0]["address"].ToString();
                        txt_billNos.Text = dt.Rows[0]["bill_no"].ToString();
                        txt_tin.Text = dt.Rows[0]["tin"].ToString();
                        txt_cst.Text = dt.Rows[0]["cst"].ToString();
                        lbl_dealer_id.Text = dt.Rows[0]["cust_dlr_id"].ToString();
                        // An empty cust_dlr_id marks the bill as having no linked customer, so
                        // cb_dealer is checked.
                        if (lbl_dealer_id.Text == "")
                        {
                            cb_dealer.Checked = true;
                        }
                        // DateTime.Parse uses the current culture. A value it cannot read throws
                        // here, after the text fields above are already filled, and the method
                        // then returns false with a partly loaded form.
                        dtp_purchasedate.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                        string bill_id;
                        // sales_info_id serves two purposes: it is kept in lbl_sales_info_id for
                        // later use by the form, and it is the key for fetching the bill's item
                        // lines just below.
                        bill_id = dt.Rows[0]["sales_info_id"].ToString();
                        txt_discount.Text = dt.Rows[0]["discount"].ToString();
                        lbl_sales_info_id.Text = dt.Rows[0]["sales_info_id"].ToString();
                        // The result is set before the lines are fetched. DisplayGrid catches its
                        // own errors, so a failure while filling the grid does not change the true
                        // result.
                        rstatus = true;
                        DataTable dt1 = MethordLib.Method.SalesInfoMethod.Select_SalesDataMin_(GenConfig.Config.comp_id, bill_id);
                        DisplayGrid(dt1);
                    }
                    else
                    {
                        // A non-Active bill counts as found, but the fields and grid keep whatever
                        // they showed before.
                        rstatus = true;
                        GenConfig.MyMessageBox.ShowMessage("Selected Bill Can't Editable.", "error");
                    }
                }
                else
                {
                    // Unbinding the grid on a miss keeps a bound table from the earlier screen
                    // from being shown as if it belonged to the requested number.
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "error");
                    rstatus = false;
                }
                return rstatus;
            }
            catch(System.Exception e)
            {
                GenConfig.Config.Error(this.Text, e.Message);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the item grid from a table of bill lines, one grid row per table row in the
        /// same order, then recomputes totals once at the end. Any exception is logged, and the
        /// totals step is then skipped for that call.
        /// </summary>
        private void DisplayGrid(DataTable dt1)
        {
           
            try
            {
                // Clearing first lets the loop index i match the index of each row it adds.
                datagrdview_purchase.Rows.Clear();
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    datagrdview_purchase.Rows.Add();
                    // The serial column is 1-based: the table row at index 0 shows "1".
                    datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
                    // The barcode is not stored with the line, so reloaded rows show it blank.
                    datagrdview_purchase["cell_barcode", i].Value = "";
                    datagrdview_purchase["cell_id", i].Value = dt1.Rows[i]["item_id"].ToString();
                    datagrdview_purchase["cell_item", i].Value = dt1.Rows[i]["item_name"].ToString();
                    datagrdview_purchase["cell_qty", i].Value = dt1.Rows[i]["qty"].ToString();
                    datagrdview_purchase["cell_rate", i].Value = dt1.Rows[i]["rate"].ToString();
                    datagrdview_purchase["cell_tax", i].Value = dt1.Rows[i]["tax_id"].ToString();
                    // tax_id is kept separately because it is also the key for the cess lookup
                    // below.
                    string tax_id = dt1.Rows[i]["tax_id"].ToString();
                    datagrdview_purchase["cell_tax_per", i].Value = dt1.Rows[i]["taxper"].ToString();
                    // Cess is forced to zero only when INTRACESS is "1" and either IGST is ticked
                    // or txt_tin holds at least 3 characters. For example, with INTRACESS "1",
                    // IGST unticked and a tin of "ABC12", the length is 5, so cess is "0". With an
                    // empty tin and IGST unticked, the tax group is queried instead.
                    if ((cb_igst.Checked && GenConfig.Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && GenConfig.Config.INTRACESS == "1"))
                    {
                        datagrdview_purchase["cell_cess_per", i].Value = "0";
                    }
                    else
                    {
                        // This runs one tax-group query per line. When the group is not found, the
                        // cess stays "0" rather than being left empty.
                        DataTable dtt1 = MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_id, GenConfig.Config.comp_id);
                        if (dtt1.Rows.Count != 0)
                        {
                            datagrdview_purchase["cell_cess_per", i].Value = dtt1.Rows[0]["cess"].ToString();
                        }
                        else
                        {
                            datagrdview_purchase["cell_cess_per", i].Value = "0";
                        }
                    }
                    datagrdview_purchase["cell_slnos", i].Value = dt1.Rows[i]["slNos"].ToString();
                    datagrdview_purchase["cell_remark", i].Value = dt1.Rows[i]["Remark"].ToString();
                    datagrdview_purchase["cell_mrp", i].Value = dt1.Rows[i]["MRP"].ToString();
                }
                // Totals are computed once after every row is in place, not per row.
                total_Calculate();
            }
            catch(System.Exception e)
            {
                GenConfig.Config.Error(this.Text, e.Message);
            }
        }
        /// <summary>
        /// Steps the form back to the previous bill number. Text that does not parse leaves the
        /// number at 0, and stepping only happens above 1, so bill 1 is the floor. For example,
        /// "15" asks for bill 14, and the text becomes "14" only when loadOLDdata reports the bill
        /// exists. A missing bill leaves the text unchanged, so the next press asks for the same
        /// number again.
        /// </summary>
        private void btn_prevouse_Click(object sender, EventArgs e)
        {
            try
            {
                int CurrentBillno=0;
                if (txt_billNos.Text != "")
                {
                    // The inner empty catch keeps a non-numeric bill number from reaching the
                    // error log; it simply leaves the value at 0.
                    try
                    {
                        CurrentBillno=int.Parse(txt_billNos.Text);
                    }
                    catch { }
                }
                if (CurrentBillno > 1)
                {
                    CurrentBillno--;
                    if (loadOLDdata(CurrentBillno))
                    {
                        // loadOLDdata already wrote bill_no for an Active bill. This also updates
                        // the box when the bill was found but not editable.
                        txt_billNos.Text = (CurrentBillno).ToString();
                    }
                }
            }
            catch(System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Loads the whole of print_.txt into stringToPrint with one ReadToEnd.
        /// </summary>
        private void ReadFile()
        {
            // The StreamReader and File.ReadAllLines each open print_.txt from the application
            // folder. A missing file throws out of this method, since it has no catch.
            using (StreamReader reader = new StreamReader(Application.StartupPath + "\\print_.txt"))
            {
                // cntng receives the file's line count, taken from a separate full read of the
                // same file.
                cntng = File.ReadAllLines(Application.StartupPath + "\\print_.txt").Length;
                stringToPrint = reader.ReadToEnd();
            }
        }
        /// <summary>
        /// Loads the text and then starts printing. PrintPage consumes stringToPrint as it goes, so
        /// the read has to come first. Print raises PrintPage again for as long as HasMorePages is
        /// set.
        /// </summary>
        private void PrintLineByLine()
        {
            ReadFile();
            printDocument1.Print();  
        }
        /// <summary>
        /// Prints as much of the remaining text as fits inside the page margins, then cuts that
        /// part off. MeasureString reports how many characters fit in MarginBounds. DrawString
        /// draws the whole remainder, clipped to the same bounds. For example, with 5000 characters
        /// left and 3200 fitting, the page shows the first 3200, 1800 remain, and HasMorePages asks
        /// for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int charactersOnPage = 0;
            int linesPerPage = 0;
            Font fnt = new Font("Arial", 10);
            // The same font, bounds and StringFormat are used for measuring and drawing, so
            // charactersOnPage matches what actually lands on the page.
            e.Graphics.MeasureString(stringToPrint, fnt, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);
            e.Graphics.DrawString(stringToPrint, fnt, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            stringToPrint = stringToPrint.Substring(charactersOnPage);
            // Once the remainder is empty, printing stops. stringToPrint is left empty, which is
            // why ReadFile must run again before the next print.
            e.HasMorePages = stringToPrint.Length > 0;
        }
        private void dtp_purchasedate_ValueChanged(object sender, EventArgs e)
        {
            // The due date is the bill date plus the number of days in txt_creditlimit. For
            // example, a credit limit of "30" puts the due date 30 days after the bill date. This
            // runs on every bill date change, including the one made by loadOLDdata.
            dtp_due.Value = dtp_purchasedate.Value.AddDays(GenConfig.Math.RetrunInt(txt_creditlimit.Text));
        }
        private void datagrdview_purchase_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Copies one grid row into a temp-table record through TempMethod.Insert. Each cell is
        /// read through the GenConfig.Math helpers rather than cast directly. The record is stamped
        /// with the company id, the logged-in username as emp_id, and the row index as text, so the
        /// temp entry can be matched back to its grid row.
        /// </summary>
        private void Insert(int RowIndex)
        {
            MethordLib.Method.TempMethod.Insert(new MethordLib.Data.SalesDataData
            {
                company_id=GenConfig.Config.comp_id,
                item_id=GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id",RowIndex].Value),
                itemName = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_item", RowIndex].Value),
                qty=GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_qty", RowIndex].Value),
                rate=GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_rate", RowIndex].Value),
                tax_id=GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_tax", RowIndex].Value),
                slNos=GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_slnos", RowIndex].Value),
                taxper=GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_tax_per", RowIndex].Value),
                cess=GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_cess_per", RowIndex].Value),
                remark=GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark", RowIndex].Value),
                batch=GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_batch", RowIndex].Value),
                landingprice = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_landing", RowIndex].Value),
                MRP = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_mrp", RowIndex].Value),
                emp_id=GenConfig.Config.username,
                row_index=RowIndex.ToString()
            });
        }
        /// <summary>
        /// Checks the quantity in one row against stock. First it totals qty plus free over every
        /// row holding the same item id, this row included, and compares that with the item's
        /// balance as of the bill date. When the balance covers the total, the row's own cell_stock
        /// is checked next and any excess is moved to other rows of the item or to a new row. When
        /// it does not, the row is either kept or removed, depending on GenConfig.Config.STOCK.
        /// </summary>
        private void qty_changed(int row)
        {
            float CurrentQTY=0;
            float stock=0;
            // For example, item 7 in two rows with quantities 4 and 3, plus free 1 on the first,
            // gives a CurrentQTY of 8.
            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
            {
                if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value) == GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value))
                {
                    CurrentQTY += GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value)+GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_free", i].Value);
                }
            }
            DataTable dt1 = MethordLib.Method.TempMethod.Select_ItemBalance(GenConfig.Config.comp_id, GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value), dtp_purchasedate.Value);
            // With no balance row, stock stays 0, so any positive quantity fails the check below.
            if (dt1.Rows.Count != 0)
            {
                stock = GenConfig.Math.RetrunFloat(dt1.Rows[0][0].ToString());
            }
            if (stock >= CurrentQTY)
            {
                float STOCK_MISS = 0;
                float NEW_QTY = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_free", row].Value);
                float STOCK = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", row].Value);
                // cell_stock is the stock on this row's own batch. If qty plus free exceeds it,
                // the row is capped at that stock with free set to 0. STOCK_MISS starts as the
                // excess; for example, qty 12 on a row with stock 10 gives STOCK_MISS 2.
                if (STOCK < NEW_QTY)
                {
                    STOCK_MISS = NEW_QTY - STOCK;
                    datagrdview_purchase["cell_free", row].Value = "0";
                    datagrdview_purchase["cell_qty", row].Value = STOCK.ToString();
                    for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value) == GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value))
                        {
                            float CURR_QTY = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_free", row].Value);
                            float CURR_STOCK = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", i].Value);
                            // A matching row whose quantity plus STOCK_MISS fits within its
                            // cell_stock takes the whole amount. Otherwise it is filled to its
                            // cell_stock, and STOCK_MISS becomes the part that did not fit.
                            if (CURR_QTY + STOCK_MISS <= CURR_STOCK)
                            {
                                datagrdview_purchase["cell_free", row].Value = "0";
                                datagrdview_purchase["cell_qty", i].Value = (CURR_QTY + STOCK_MISS).ToString();
                            }
                            else
                            {
                                datagrdview_purchase["cell_free", row].Value = "0";
                                datagrdview_purchase["cell_qty", i].Value = (CURR_STOCK).ToString();
                                STOCK_MISS = (CURR_QTY + STOCK_MISS) - CURR_STOCK;
                            }
                        }
                    }
                    // Collects cell_data_id from every row as a comma-led list, such as ",5,9". It
                    // is passed to load_item when a new row is opened.
                    String lst_id = "";
                    for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        lst_id = lst_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", i].Value);
                    }
                    // Any shortfall still left goes into a new row for the same item. load_item
                    // fills it, and then its quantity is set to the leftover amount with free 0.
                    if(STOCK_MISS>0)
                    {
                        datagrdview_purchase.Rows.Add();
                        datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);
                        load_item(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value), datagrdview_purchase.Rows.Count - 1,lst_id);
                        datagrdview_purchase["cell_qty", datagrdview_purchase.Rows.Count - 1].Value = STOCK_MISS.ToString();
                        datagrdview_purchase["cell_free", datagrdview_purchase.Rows.Count - 1].Value = "0";
                    }
                    
                }
            }
            else
            {
                // When STOCK is "1", a quantity above the balance is left as entered, with no
                // message.
                if (GenConfig.Config.STOCK == "1")
                {
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No More Stock !!!", "error");
                    // The row is removed, blank rows are tidied, and a fresh row is appended with
                    // the cursor placed in its column 1, so entry can go on from the end of the
                    // grid.
                    datagrdview_purchase.Rows.RemoveAt(row);
                    deleteBlankRows();
                    datagrdview_purchase.Rows.Add();
                    datagrdview_purchase.CurrentCell = datagrdview_purchase[1, datagrdview_purchase.Rows.Count - 1];
                }
            }
        }

        /// <summary>
        /// Dispatches a grid click on the column name of the current cell. Each branch opens a
        /// picker or an on-screen keyboard, writes the result into the clicked cell, then runs the
        /// CellEndEdit handler with null event arguments, so that handler must accept a null e. The
        /// empty outer catch swallows every failure here, including a grid with no current cell,
        /// with no message.
        /// </summary>
        private void datagrdview_purchase_Click(object sender, EventArgs e)
        {
            try
            {
                int rowindex = datagrdview_purchase.CurrentCell.RowIndex;
                int columnindex = datagrdview_purchase.CurrentCell.ColumnIndex;
                string colName = datagrdview_purchase.Columns[datagrdview_purchase.CurrentCell.ColumnIndex].Name;
                if (colName == "cell_item" && GenConfig.Config.IMAGE=="1")
                {
                    // In image mode, the item is chosen from frm_ItemImages, and its id is written
                    // straight into cell_id before any duplicate check.
                    datagrdview_purchase["cell_id", rowindex].Value = frm_ItemImages.showNow();
                    string ItemId = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                    string lastrecord = "";
                    int i = 0;
                    // When DUPLICATE is "0", earlier rows with the same item are checked first.
                    // The first one with stock headroom gets 1 more and the clicked row is
                    // removed. The break then leaves i below rowindex, which skips load_item. Rows
                    // that are already at stock add their cell_data_id to lastrecord. For example,
                    // if row 0 is full and row 1 has room, row 1 goes up by 1 and the new row
                    // disappears.
                    if (GenConfig.Config.DUPLICATE == "0")
                    {
                        for (i = 0; i < rowindex; i++)
                        {
                            if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == ItemId)
                            {
                                float itemcurrqty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value);
                                float itemstock = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", i].Value);
                                if (itemstock > itemcurrqty)
                                {
                                    datagrdview_purchase["cell_qty", i].Value = (itemcurrqty + 1).ToString();
                                    datagrdview_purchase.Rows.RemoveAt(rowindex);
                                    deleteBlankRows();
                                    break;
                                }
                                else
                                {
                                    lastrecord = lastrecord + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", i].Value);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With duplicates allowed, setting i to rowindex forces the new row to
                        // load as its own line.
                        i = rowindex;
                    }
                    // i equals rowindex only when the scan finished without merging, or when
                    // duplicates are allowed. lastrecord passes load_item the data ids of
                    // same-item rows that had no room left.
                    if (i == rowindex)
                    {
                        load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, lastrecord);
                    }
                }
                else if (colName == "cell_remark" && GenConfig.Config.SOFTKEYBOARD == "1")
                {
                    // The remark is edited on the soft keyboard. The forced Enter then commits the
                    // cell and moves on, as a real Enter key press would.
                    datagrdview_purchase["cell_remark", rowindex].Value = GenConfig.frmKeyboard.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark", rowindex].Value));
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_ratewith" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    // When DISABLERATEEDIT is "1", the keypad is skipped but the end-edit handler
                    // and Enter still run, so the row is recalculated with its current value. The
                    // price and discount branches below follow the same pattern.
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_ratewith", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_ratewith", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_tax_per" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_tax_per", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_tax_per", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_cess_per" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_cess_per", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_cess_per", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_rate" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_rate", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_rate", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_disc_per" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_disc_per", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_disc_per", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_discount" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_discount", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_discount", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_Rate1" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_Rate1", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_Rate1", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_profit" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_profit", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_profit", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_qty" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    // Quantity and free quantity always open the keypad, whatever DISABLERATEEDIT
                    // says.
                    datagrdview_purchase["cell_qty", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_qty", rowindex].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_free" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_free", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_free", rowindex].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_mrp" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["cell_mrp", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_mrp", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "mrp_disc_per" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["mrp_disc_per", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["mrp_disc_per", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "mrp_disc_amt" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    if (GenConfig.Config.DISABLERATEEDIT != "1")
                    {
                        datagrdview_purchase["mrp_disc_amt", rowindex].Value = GenConfig.frmKeyboardNewmeric.show(GenConfig.Math.RetrunStingString(datagrdview_purchase["mrp_disc_amt", rowindex].Value), "");
                    }
                    datagrdview_purchase_CellEndEdit(sender, null);
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
                else if (colName == "cell_slnos")
                {
                    datagrdview_purchase["cell_slnos", rowindex].Value = frm_Serial.Show();
                }
                else if (colName == "cell_batch")
                {
                    string ItemId = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                    // Batches are listed for the current dealer id and the row's item. Closing the
                    // list with nothing chosen gives an empty string, which becomes "0" before
                    // load_itemBatch runs.
                    string StockBatch = frm_BachLis4Sales.Show(lbl_dealer_id.Text, ItemId);
                    StockBatch = StockBatch == "" ? "0" : StockBatch;
                    load_itemBatch(ItemId, rowindex, StockBatch);
                    // The quantity is read after load_itemBatch has run, then set to 0 and written
                    // back. The cell goes through a change but ends with that same value.
                    string qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_qty", rowindex].Value);
                    datagrdview_purchase["cell_qty", rowindex].Value = 0.ToString();
                    datagrdview_purchase["cell_qty", rowindex].Value = qty;
                    try
                    {
                        // The row is then repriced for the active customer group or fixed-rate
                        // mode. Any error there is ignored, so the batch change still stands.
                        CalculateGroupValue(rowindex);
                    }
                    catch { }
                }
                else if (colName == "cell_date")
                {
                    datagrdview_purchase["cell_date", rowindex].Value = frm_Date.show();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ticking IGST asks for a state from the state list and puts it into txt_tin, but only
        /// while the tin is under 6 characters, so a full tin is never overwritten. Unticking
        /// clears only a short tin. DisplayGrid reads both cb_igst and the tin length to decide
        /// whether cess is zeroed.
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
        /// Customer-group pricing and fixed-rate pricing are kept exclusive, so ticking the group
        /// box unticks fixed rate first. The combo is bound to the company's Active groups, and the
        /// selected group's info is loaded. Unticking unbinds the combo and clears the type and
        /// percentage labels; prices already in the grid are left as they are.
        /// </summary>
        private void cb_customerGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_customerGroup.Checked)
                {
                    if (cb_fiedRate.Checked)
                    {
                        cb_fiedRate.Checked = false;
                    }
                    cmb_customerGroup.DataSource = MethordLib.Method.CustomerGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");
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
            catch(System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void cmb_customerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_group_info();
        }
        /// <summary>
        /// Reads the selected group's pricing type and percentage into lbl_type and lbl_Percentage,
        /// which CalculateGroupValue later reads. If the lookup fails, the error is logged and the
        /// labels keep their old values. The grid is recalculated in every case, because that call
        /// sits outside the try.
        /// </summary>
        private void load_group_info()
        {
            try
            {
                DataTable dt = MethordLib.Method.CustomerGroupMethod.salesGroup_by_companyId_cgId(GenConfig.Config.comp_id, cmb_customerGroup.SelectedValue.ToString());
                if (dt.Rows.Count != 0)
                {
                    lbl_type.Text = dt.Rows[0]["cg_type"].ToString();
                    lbl_Percentage.Text = dt.Rows[0]["cg_per"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            calculate_Discount_inGroup();
        }
        /// <summary>
        /// Reprices every row with a real item, skipping rows whose item text is empty or "0". It
        /// does nothing unless group pricing or fixed rate is ticked.
        /// </summary>
        private void calculate_Discount_inGroup()
        {
            if (cb_customerGroup.Checked || cb_fiedRate.Checked)
            {
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_item", i].Value) != "" && GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_item", i].Value) != "0")
                    {
                        CalculateGroupValue(i);
                    } 
                }
            }
        }
        /// <summary>
        /// Sets one row's price from the current pricing mode. In group mode, each type clears the
        /// four discount cells and derives a price from a base column using lbl_Percentage. MRP and
        /// MRP WITHOUT take the percentage off the MRP, and RATE1 takes it off Rate1. MIN WITH and
        /// MIN WITHOUT add it to the minimum rate, and PROFIT adds it to the landing price. Types
        /// ending in WITH write cell_ratewith, while the others write cell_rate. An unknown type
        /// leaves the row as it is.
        /// </summary>
        private void CalculateGroupValue(int i)
        {
            float CUSTOMERRATE = GenConfig.Math.RetrunFloat(lbl_Percentage.Text);
            if (cb_customerGroup.Checked)
            {
                if (lbl_type.Text == "MRP")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float MRP = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", i].Value);
                    // For example, an MRP of 200 at 10 percent gives 200 - 20 = 180, which is
                    // written to cell_ratewith.
                    MRP = MRP - ((MRP * CUSTOMERRATE) / 100);
                    datagrdview_purchase["cell_ratewith", i].Value =GenConfig.Math.Ruppes(MRP.ToString());
                }
                else if (lbl_type.Text == "RATE1")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float RATE1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", i].Value);
                    RATE1 = RATE1 - ((RATE1 * CUSTOMERRATE) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(RATE1.ToString());
                }
                else if (lbl_type.Text == "MIN WITH")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float MINIMUMWITH = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_minRate", i].Value);
                    // For example, a minimum rate of 50 at 20 percent gives 50 + 10 = 60.
                    MINIMUMWITH = MINIMUMWITH + ((MINIMUMWITH * CUSTOMERRATE) / 100);
                    datagrdview_purchase["cell_ratewith", i].Value = GenConfig.Math.Ruppes(MINIMUMWITH.ToString());
                }
                else if (lbl_type.Text == "MIN WITHOUT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float MINIMUMWITHOUT = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_minRate", i].Value);
                    MINIMUMWITHOUT = MINIMUMWITHOUT + ((MINIMUMWITHOUT * CUSTOMERRATE) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(MINIMUMWITHOUT.ToString());
                }
                else if (lbl_type.Text == "PROFIT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float landingprice = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_landing", i].Value);
                    landingprice = landingprice + ((landingprice * CUSTOMERRATE) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(landingprice.ToString());
                }
                if (lbl_type.Text == "MRP WITHOUT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float MRPWITHOUT = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", i].Value);
                    MRPWITHOUT = MRPWITHOUT - ((MRPWITHOUT * CUSTOMERRATE) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(MRPWITHOUT.ToString());
                }
            }
            else if (cb_fiedRate.Checked)
            {
                try
                {
                    String INVOICE_BY = "0";
                    // In fixed-rate mode, the selected group id picks a per-group rate column
                    // named "m_r" followed by the id. If the combo has no selection, ToString
                    // throws, and the outer catch leaves the row's rate unchanged.
                    string groupId = cmb_customerGroup.SelectedValue.ToString();
                    string batchno = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_batch", i].Value);
                    string ItemNo = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value);
                    float cess = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", i].Value);
                    // The purchase record for this row's batch is tried first, then a lookup by
                    // item alone. If neither yields the group column, INVOICE_BY stays "0", and
                    // that zero is written as the rate.
                    DataTable dt1 = MethordLib.Method.PurchaseDataMethod.GetPurchaseBatch(batchno, GenConfig.Config.comp_id, ItemNo);
                    if (dt1.Rows.Count != 0)
                    {
                        try
                        {
                            INVOICE_BY = GenConfig.Math.Ruppes(dt1.Rows[0]["m_r" + groupId].ToString());
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        dt1 = MethordLib.Method.PurchaseDataMethod.GetPurchaseBatch(GenConfig.Config.comp_id, ItemNo);
                        if (dt1.Rows.Count != 0)
                        {
                            try
                            {
                                INVOICE_BY = GenConfig.Math.Ruppes(dt1.Rows[0]["m_r" + groupId].ToString());
                            }
                            catch
                            {
                            }
                        }
                    }
                    // With cess deduction on, the cess is taken out of the fixed rate. For
                    // example, a rate of 112 with 12 percent cess gives 112 / 1.12 = 100.
                    if (GenConfig.Config.CESSDEDUCTION == "1")
                    {
                        float CESS = cess / 100;
                        INVOICE_BY = GenConfig.Math.Ruppes((GenConfig.Math.RetrunFloat(INVOICE_BY) / (1d + CESS)).ToString());
                    }

                    datagrdview_purchase["cell_rate", i].Value = INVOICE_BY;
                }

                catch
                {
                }
   
            }
        }
        /// <summary>
        /// A click can open the Windows on-screen keyboard, the built-in soft keyboard, or both,
        /// depending on configuration. In soft-keyboard mode, a read-only name field means the
        /// customer comes from the dealer list: the chosen id goes into lbl_dealer_id, and
        /// load_dealer_info fills the rest. This is skipped when cb_dealer is ticked, which marks a
        /// bill with no linked customer.
        /// </summary>
        private void txt_customername_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_customername.ReadOnly == true)
                {
                    try
                    {
                        if (cb_dealer.Checked == false)
                        {
                            string Dealer_id = frm_Dealers.Show("Customer");
                            lbl_dealer_id.Text = Dealer_id;
                            load_dealer_info();
                        }
                    }
                    catch(System.Exception ex)
                    {
                        GenConfig.Config.Error(this.Text, ex.Message);
                    }
                }
                else
                {
                    txt_customername.Text = GenConfig.frmKeyboard.show(txt_customername.Text);
                } 
            }
        }
        /// <summary>
        /// In soft-keyboard mode, a read-only phone field opens nothing. Otherwise the soft
        /// keyboard edits the current text.
        /// </summary>
        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly == true)
                {
                    return;
                }
                else
                {
                    txt_phone.Text = GenConfig.frmKeyboard.show(txt_phone.Text);
                }
            }
        }

        /// <summary>
        /// The address field follows the same rule as the phone field: read-only opens nothing, and
        /// an editable field is edited on the soft keyboard.
        /// </summary>
        private void txt_address_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_address.ReadOnly == true)
                {
                    return;
                }
                else
                {
                    txt_address.Text = GenConfig.frmKeyboard.show(txt_address.Text);
                }
            }
        }

    }
}
