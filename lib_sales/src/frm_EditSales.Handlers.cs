/*
 * Drives the item grid of the sales edit form, datagrdview_purchase. DisplayGrid fills it from a
 * saved sale, and touch icons, image pickers and batch lists add or change its rows. qty_changed
 * and get_item split a quantity across rows of the same item according to each row's stock. String
 * flags in Config ("1" or "0") choose on-screen keyboards, pickers and duplicate handling. Shared
 * form state includes loading, loading_, stringToPrint and cntng. The shown sales record is
 * cancelled when the grid is loaded and reactivated when the form closes, and ReadFile must run
 * before printing so the page handler has text to consume.
 */
using MethordLib.Data;
using MethordLib.Method;
using System.Data;
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms;
using GenConfig;
using System.Windows.Forms;
using Math = GenConfig.Math;

namespace lib_sales
{
    public partial class frm_EditSales : Form
    {

        /// <summary>
        /// Rebuilds the grid from dt1 with one grid row per table row, numbered from 1, copying
        /// each stored column into its cell and blanking the barcode. Stock, minimum rate and data
        /// id are looked up per item and batch; when that lookup returns nothing, those three cells
        /// stay unset. An exception anywhere stops the loop, leaves the rows added so far in place,
        /// and is reported through Config.Error under the form's title.
        /// </summary>
        private void DisplayGrid(DataTable dt1)
        
        {
            try
            {
                // Cancel is called on the record in lbl_sales_info_id before the rows are shown.
                // frm_EditSales_FormClosing calls ReactivateCancel on the same id, so the two
                // calls bracket the edit session.
                SalesInfoMethod.Cancel(Config.comp_id, lbl_sales_info_id.Text);

                // Clearing first keeps grid row i aligned with table row i for the indexed writes
                // below.
                datagrdview_purchase.Rows.Clear();

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    datagrdview_purchase.Rows.Add();

                    datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
                    datagrdview_purchase["cell_barcode", i].Value = "";
                    datagrdview_purchase["cell_id", i].Value = dt1.Rows[i]["item_id"].ToString();
                    datagrdview_purchase["cell_item", i].Value = dt1.Rows[i]["item_name"].ToString();

                    datagrdview_purchase["cell_landing", i].Value = dt1.Rows[i]["landingprice"].ToString();
                    datagrdview_purchase["cell_mrp", i].Value = dt1.Rows[i]["MRP"].ToString();

                    datagrdview_purchase["cell_slnos", i].Value = dt1.Rows[i]["slNos"].ToString();
                    datagrdview_purchase["cell_remark", i].Value = dt1.Rows[i]["Remark"].ToString();
                    datagrdview_purchase["cell_tax", i].Value = dt1.Rows[i]["tax_id"].ToString();
                    datagrdview_purchase["cell_tax_per", i].Value = dt1.Rows[i]["taxper"].ToString();
                    datagrdview_purchase["cell_cess", i].Value = dt1.Rows[i]["cess"].ToString();
                    datagrdview_purchase["cell_Rate1", i].Value = dt1.Rows[i]["rate1"].ToString();
                    datagrdview_purchase["cell_rate", i].Value = dt1.Rows[i]["rate"].ToString();
                    datagrdview_purchase["cell_batch", i].Value = dt1.Rows[i]["batch"].ToString();
                    datagrdview_purchase["cell_date", i].Value = dt1.Rows[i]["exp_date"].ToString();

                    // Only the first returned row is used, so for an item and batch pair only one
                    // stock, minRate and data_id reach the grid.
                    DataTable dt2 = SalesInfoMethod.Select_SalesDataDid_FromBatch(Config.comp_id, dt1.Rows[i]["item_id"].ToString(), dt1.Rows[i]["batch"].ToString());

                    if (dt2.Rows.Count != 0)
                    {
                        datagrdview_purchase["cell_stock", i].Value = dt2.Rows[0]["Stock"].ToString();
                        datagrdview_purchase["cell_minRate", i].Value = dt2.Rows[0]["minRate"].ToString();
                        datagrdview_purchase["cell_data_id", i].Value = dt2.Rows[0]["data_id"].ToString();
                    }

                    // Free and qty are written last, so when qty is set the row already carries
                    // its stock, minimum rate and data id.
                    datagrdview_purchase["cell_free", i].Value = dt1.Rows[i]["free"].ToString();
                    datagrdview_purchase["cell_qty", i].Value = dt1.Rows[i]["qty"].ToString();
                }

                // The loading flag is reset to 0 once every row is in, and totals are then
                // computed over the complete grid.
                loading = 0;
                total_Calculate();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_prevouse_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Loads print_.txt from the application folder. cntng gets its line count from
        /// ReadAllLines and stringToPrint gets the full text from the reader. If the file is
        /// missing, the exception reaches the caller.
        /// </summary>
        private void ReadFile()
        {
            //Pass the file path and file nameto the StreamReader constructor
            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\print_.txt"))
            {

                cntng = System.IO.File.ReadAllLines(Application.StartupPath + "\\print_.txt").Length;

                stringToPrint = sr.ReadToEnd();
            }
        }
       
        /// <summary>
        /// ReadFile has to come first because printDocument1_PrintPage consumes stringToPrint page
        /// by page.
        /// </summary>
        private void PrintLineByLine()
        {

            ReadFile();
            printDocument1.Print();

        }
        /// <summary>
        /// Runs once per printed page. It measures how many characters of the remaining text fit
        /// inside the margins in 10 pt Arial, draws within those bounds, and cuts the measured
        /// characters off the front. HasMorePages stays true while text remains. For example, with
        /// 5000 characters of which 3000 fit, page one leaves 2000 and asks for another page, and
        /// page two empties the string and stops.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int charactersOnPage = 0;
            int linesPerPage = 0;
            int fontSize = 10;
            // Sets the value of charactersOnPage to the number of characters
            // of stringToPrint that will fit within the bounds of the page.
            e.Graphics.MeasureString(stringToPrint, new System.Drawing.Font("Arial", fontSize),
                e.MarginBounds.Size, System.Drawing.StringFormat.GenericTypographic,
                out charactersOnPage, out linesPerPage);

            // Draws the string within the bounds of the page
            e.Graphics.DrawString(stringToPrint, new System.Drawing.Font("Arial", fontSize), System.Drawing.Brushes.Black, e.MarginBounds, System.Drawing.StringFormat.GenericTypographic);

            // Remove the portion of the string that has been printed.
            stringToPrint = stringToPrint.Substring(charactersOnPage);

            // Check to see if more pages are to be printed.
            e.HasMorePages = (stringToPrint.Length > 0);
        }
       
        /// <summary>
        /// The due date is the sale date plus the credit limit in days. For example, a sale on the
        /// 10th with a limit of "15" gives a due date of the 25th.
        /// </summary>
        private void dtp_purchasedate_ValueChanged(object sender, EventArgs e)
        {
            dtp_due.Value = dtp_purchasedate.Value.AddDays(Math.RetrunInt(txt_creditlimit.Text));
        }

     
        private void datagrdview_purchase_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Copies one grid row into a SalesDataData and hands it to TempMethod.Insert. Numeric
        /// cells go through RetrunStingInt, the current user is stored as emp_id, and the grid row
        /// number is kept as text in row_index.
        /// </summary>
        private void Insert(int RowIndex)
        {
            TempMethod.Insert(
                    new SalesDataData

                     {

                         company_id = Config.comp_id,
                         item_id = Math.RetrunStingString(datagrdview_purchase["cell_id", RowIndex].Value),
                         itemName = Math.RetrunStingString(datagrdview_purchase["cell_item", RowIndex].Value),
                         qty = Math.RetrunStingInt(datagrdview_purchase["cell_qty", RowIndex].Value),
                         rate = Math.RetrunStingInt(datagrdview_purchase["cell_rate", RowIndex].Value),
                         tax_id = Math.RetrunStingString(datagrdview_purchase["cell_tax", RowIndex].Value),
                         slNos = Math.RetrunStingString(datagrdview_purchase["cell_slnos", RowIndex].Value),
                         taxper = Math.RetrunStingInt(datagrdview_purchase["cell_tax_per", RowIndex].Value),
                         cess = Math.RetrunStingInt(datagrdview_purchase["cell_cess", RowIndex].Value),
                         remark = Math.RetrunStingString(datagrdview_purchase["cell_remark", RowIndex].Value),
                         batch = Math.RetrunStingString(datagrdview_purchase["cell_batch", RowIndex].Value),
                         landingprice = Math.RetrunStingInt(datagrdview_purchase["cell_landing", RowIndex].Value),
                         MRP = Math.RetrunStingInt(datagrdview_purchase["cell_mrp", RowIndex].Value),
                         emp_id = Config.username,
                         row_index = RowIndex.ToString()

                     }

                 );

        }

        /// <summary>
        /// Checks an edited quantity against stock. qty_total adds qty plus free over every row
        /// that has this row's item id, including the row itself. vl is the item's balance from
        /// TempMethod.Select_ItemBalance for the day after the sale date, and it stays 0 when no
        /// balance row comes back. For example, two rows of an item with qty 4 and 3 and free 1
        /// give qty_total 8, and a balance of 6 sends the code to the else branch.
        /// </summary>
        private void qty_changed(int row)
        {
            float vl = 0;

            float qty_total = 0; float qty_stock = 0;

            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
            {
                if (Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value)
                    == Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value))
                {
                    qty_total += Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value)
                        + Math.RetrunFloat(datagrdview_purchase["cell_free", i].Value);
                }
            }

            DataTable dt_bal = TempMethod.Select_ItemBalance(Config.comp_id, Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value), dtp_purchasedate.Value.AddDays(1));

            if (dt_bal.Rows.Count != 0)
            {
                vl = Math.RetrunFloat(dt_bal.Rows[0][0].ToString());
            }

            // The balance covers the whole demand, so the only remaining question is whether this
            // row's own batch stock covers this row.
            if (vl >= qty_total)
            {
                float distribute_qty = 0; float qty = 0;

                distribute_qty = 0;

                qty = Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value)
                    + Math.RetrunFloat(datagrdview_purchase["cell_free", row].Value);

                qty_stock = Math.RetrunFloat(datagrdview_purchase["cell_stock", row].Value);

                // This row asks for more than its batch holds. It is capped at its stock with free
                // set to 0, and the excess goes into distribute_qty. For example, stock 5 with qty
                // 7 and free 1 makes qty 8 and distribute_qty 3, and the row becomes qty 5 with
                // free 0.
                if (qty_stock < qty)
                {
                    distribute_qty = qty - qty_stock;
                    datagrdview_purchase["cell_free", row].Value = 0.ToString();
                    datagrdview_purchase["cell_qty", row].Value = qty_stock.ToString();

                    // Spreads distribute_qty over rows of the same item. A row that can take the
                    // remainder has its qty raised by it. A row that cannot is filled to its own
                    // stock, and the part that did not fit carries on in distribute_qty.
                    for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        if (Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value)
                            == Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value))
                        {
                            float qty_total1 = Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value)
                                + Math.RetrunFloat(datagrdview_purchase["cell_free", row].Value);

                            float stock1 = Math.RetrunFloat(datagrdview_purchase["cell_stock", i].Value);

                            if (qty_total1 + distribute_qty <= stock1)
                            {
                                datagrdview_purchase["cell_free", row].Value = 0.ToString();
                                datagrdview_purchase["cell_qty", i].Value = (qty_total1 + distribute_qty).ToString();
                            }
                            else
                            {
                                datagrdview_purchase["cell_free", row].Value = 0.ToString();
                                datagrdview_purchase["cell_qty", i].Value = stock1.ToString();

                                distribute_qty = qty_total1 + distribute_qty - stock1;
                            }

                        }
                    }

                    // Builds a comma-prefixed list of every row's data id, with empty entries for
                    // rows that have none. It is passed to load_item for the extra row.
                    string id = "";

                    for (int kk = 0; kk < datagrdview_purchase.Rows.Count; kk++)
                    {
                        id += "," + Math.RetrunStingString(datagrdview_purchase["cell_data_id", kk].Value);
                    }

                    // Any quantity still left after the loop goes into a new row of the same item.
                    // Its qty is set after load_item has filled that row, with free set to 0.
                    if (distribute_qty > 0)
                    {
                        datagrdview_purchase.Rows.Add();

                        datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value = Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);

                        load_item(Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value), datagrdview_purchase.Rows.Count - 1, id);

                        datagrdview_purchase["cell_qty", datagrdview_purchase.Rows.Count - 1].Value = distribute_qty.ToString();
                        datagrdview_purchase["cell_free", datagrdview_purchase.Rows.Count - 1].Value = 0.ToString();
                    }
                }

            }
            else
            {
                // With Config.STOCK set to "1", an over-stock quantity is left as entered.
                if (Config.STOCK == "1")
                { return; }

                // Outside loading (loading_ == 0), the row is removed after the message and blank
                // rows are cleaned up. A fresh row is then appended and focused at column 1, so
                // entry can continue.
                if (loading_ == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("No More Stock !!!", "error");
                    datagrdview_purchase.Rows.RemoveAt(row);
                    deleteBlankRows();

                    datagrdview_purchase.Rows.Add();

                    datagrdview_purchase.CurrentCell = datagrdview_purchase[1, datagrdview_purchase.Rows.Count - 1];
                }


            }
        }

        /// <summary>
        /// Dispatches on the column name of the clicked cell. Picker columns fill the cell from
        /// their dialog. When the matching Config flag is "1", text and numeric columns take their
        /// value from the soft keyboard or keypad, call datagrdview_purchase_CellEndEdit directly
        /// with null event arguments, and then send ENTER to the grid.
        /// </summary>
        private void datagrdview_purchase_Click(object sender, EventArgs e)
        {
            int indx = datagrdview_purchase.CurrentCell.RowIndex;
            int indx1 = datagrdview_purchase.CurrentCell.ColumnIndex;

            string cnm = datagrdview_purchase.Columns[datagrdview_purchase.CurrentCell.ColumnIndex].Name;

            // With image selection on, the item comes from the image picker and is then checked
            // against earlier rows the same way get_item does it.
            if (cnm == "cell_item" && Config.IMAGE == "1")
            {
                datagrdview_purchase["cell_id", indx].Value = lib_pr.frm_ItemImages.showNow();

                string id = Math.RetrunStingString(datagrdview_purchase["cell_id", indx].Value);

                string distid = "";

                int ii = 0;

                // With duplicates off, each earlier row of the same item whose stock is still
                // above its qty takes one more unit, and the clicked row is removed. An earlier
                // row that is full adds its data id to distid. ii counts earlier rows that did not
                // take the unit, so it equals indx only when none did. For example, at indx 3 with
                // row 1 holding the same item at stock 10 and qty 2, row 1 becomes 3, row 3 is
                // removed and no item is loaded.
                if (Config.DUPLICATE == "0")
                {
                    for (int k = 0; k < indx; k++)
                    {
                        if (Math.RetrunStingString(datagrdview_purchase["cell_id", k].Value) == id)
                        {
                            float qty = Math.RetrunFloat(datagrdview_purchase["cell_qty", k].Value);

                            float stock = Math.RetrunFloat(datagrdview_purchase["cell_stock", k].Value);

                            if (stock > qty)
                            {
                                datagrdview_purchase["cell_qty", k].Value = (qty + 1).ToString();

                                datagrdview_purchase.Rows.RemoveAt(indx);
                                deleteBlankRows();
                            }
                            else
                            {
                                distid += "," + Math.RetrunStingString(datagrdview_purchase["cell_data_id", k].Value);
                                ii++;
                            }
                        }
                        else
                        {
                            ii++;
                        }


                    }
                }
                else
                {
                    // With duplicates allowed, forcing ii to indx makes the item always load into
                    // the clicked row.
                    ii = indx;
                }


                if (ii == indx)
                {
                    load_item(datagrdview_purchase["cell_id", indx].Value.ToString(), indx, distid);
                }
            }
            else if (cnm == "cell_remark" && Config.SOFTKEYBOARD == "1")
            {
                datagrdview_purchase["cell_remark", indx].Value = frmKeyboard.show(Math.RetrunStingString(datagrdview_purchase["cell_remark", indx].Value));

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_ratewith" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_ratewith", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_ratewith", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_tax_per" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_tax_per", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_tax_per", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_cess" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_cess", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_cess", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_rate" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_rate", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_rate", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_disc_per" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_disc_per", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_disc_per", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_discount" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_discount", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_discount", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_Rate1" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_Rate1", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_Rate1", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_profit" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_profit", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_profit", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_qty" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_qty", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_qty", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_free" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_free", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_free", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_mrp" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["cell_mrp", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["cell_mrp", indx].Value), "");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "mrp_disc_per" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["mrp_disc_per", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["mrp_disc_per", indx].Value), "Discount");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "mrp_disc_amt" && Config.SOFTKEYPAD == "1")
            {
                datagrdview_purchase["mrp_disc_amt", indx].Value = frmKeyboardNewmeric.show(Math.RetrunStingString(datagrdview_purchase["mrp_disc_amt", indx].Value), "Discount");

                datagrdview_purchase_CellEndEdit(sender, null);
                SendKeys.Send("{ENTER}");
            }
            else if (cnm == "cell_slnos")
            {
                datagrdview_purchase["cell_slnos", indx].Value = lib_pr.frm_Serial.Show();
            }
            else if (cnm == "cell_batch")
            {
                // An empty batch choice is passed on as "0". After load_itemBatch, qty is set to 0
                // and then back to its saved value, so the cell changes twice and anything
                // reacting to a qty change sees the old amount again under the new batch.
                string id = Math.RetrunStingString(datagrdview_purchase["cell_id", indx].Value);

                string tmp = frm_BachLis4Sales.Show(lbl_dealer_id.Text, id);

                tmp = tmp == "" ? "0" : tmp;

                load_itemBatch(id, indx, tmp);

                string qty = Math.RetrunStingInt(datagrdview_purchase["cell_qty", indx].Value);
                datagrdview_purchase["cell_qty", indx].Value = 0.ToString();
                datagrdview_purchase["cell_qty", indx].Value = qty;
            }
            else if (cnm == "cell_date")
            {
                datagrdview_purchase["cell_date", indx].Value = lib_pr.frm_Date.show();
            }
        }

        /// <summary>
        /// The state picker is shown whenever the box is checked, but its value replaces txt_tin
        /// only while that text is shorter than 6 characters. Unchecking clears it under the same
        /// length rule, so a longer entry survives both ways.
        /// </summary>
        private void cb_igst_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_igst.Checked)
            {
                string state = frm_stateList.show();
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

        private void button2_Click(object sender, EventArgs e)
        {
            datagrdview_purchase.Rows.Add();
        }



        /// <summary>
        /// The closing is never cancelled here. A failed reactivation is reported, and the form
        /// still closes.
        /// </summary>
        private void frm_EditSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (lbl_sales_info_id.Text != "")
                {
                    SalesInfoMethod.ReactivateCancel(Config.comp_id, lbl_sales_info_id.Text);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// A row is added only when the last row already holds an item id, so the grid ends with at
        /// most one blank row from this button. The rows are then renumbered.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) != "")
            {
                datagrdview_purchase.Rows.Add();
                row_number();
            }
        }

        /// <summary>
        /// Deletes the current row and adds a blank row if none are left, so the grid never ends up
        /// empty. Rows are renumbered and totals recomputed. Any exception, such as when there is
        /// no current row, is swallowed and nothing further happens.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                int index = datagrdview_purchase.CurrentRow.Index;
                datagrdview_purchase.Rows.RemoveAt(index);

                if (datagrdview_purchase.Rows.Count == 0)
                {
                    datagrdview_purchase.Rows.Add();
                }

                row_number();

                total_Calculate();
            }
            catch
            {

            }
        }

        /// <summary>
        /// A keyboard is offered only when neither the remark list nor the remark window is
        /// enabled, and the Windows keyboard takes precedence over the soft keyboard. The remark
        /// list and the remark window open even on a read-only box, and the list takes precedence
        /// over the window.
        /// </summary>
        private void txt_remarks_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1" && Config.REMARKSELECT != "1" && Config.REMARKWINDOW != "1")
            {
                if (txt_remarks.ReadOnly == false)
                {
                    Config.showWinKeyBoard();
                }
            }
            else if (Config.SOFTKEYBOARD == "1" && Config.REMARKSELECT != "1" && Config.REMARKWINDOW != "1")
            {
                if (txt_remarks.ReadOnly == false)
                {
                    txt_remarks.Text = frmKeyboard.show(txt_remarks.Text);
                }
            }

            if (Config.REMARKSELECT == "1")
            {

                txt_remarks.Text = frm_Remarks.show(txt_remarks.Text);

            }
            else if (Config.REMARKWINDOW == "1")
            {
                txt_remarks.Text = frm_RemarkWindow.show(txt_remarks.Text);
            }
        }


        /// <summary>
        /// The Windows keyboard and the soft keyboard can both open when both flags are "1". Only
        /// the soft keyboard respects ReadOnly. The address, phone and CST boxes below follow the
        /// same pattern.
        /// </summary>
        private void txt_tin_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_tin.ReadOnly == true) return;
                txt_tin.Text = frmKeyboard.show(txt_tin.Text);
            }
        }

        private void txt_cst_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_cst.ReadOnly == true) return;
                txt_cst.Text = frmKeyboard.show(txt_cst.Text);
            }

        }

        private void txt_address_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_address.ReadOnly == true) return;
                txt_address.Text = frmKeyboard.show(txt_address.Text);
            }

        }

        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly == true) return;
                txt_phone.Text = frmKeyboard.show(txt_phone.Text);
            }
        }

        /// <summary>
        /// With the soft keyboard on, a read-only name box opens the customer picker instead,
        /// unless cb_dealer is checked. The picked id is stored in lbl_dealer_id, and
        /// load_dealer_info then refreshes the customer fields.
        /// </summary>
        private void txt_customername_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_customername.ReadOnly == true)
                {
                    try
                    {
                        if (cb_dealer.Checked == false)
                        {
                            string id = lib_pr.frm_Dealers.Show("Customer");

                            lbl_dealer_id.Text = id;
                            load_dealer_info();
                        }
                    }
                    catch (Exception ex)
                    {
                        Config.Error(this.Text, ex.Message);
                    }
                }
                else
                {
                    txt_customername.Text = frmKeyboard.show(txt_customername.Text);
                }
            }

        }

        /// <summary>
        /// Toggling round-off only triggers calculate2, which re-derives the totals.
        /// </summary>
        private void cb_roundoff_CheckedChanged(object sender, EventArgs e)
        {
            calculate2();
        }

        private void txt_Percentage_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts item_id into the given row and applies the duplicate rule used by the grid click.
        /// With DUPLICATE at "0", an earlier row of the same item that still has stock gains one
        /// unit and this row is removed. Otherwise, full rows contribute their data ids to distid
        /// and load_item fills this row. When DUPLICATE is anything else, ii equals row and the
        /// item always loads. For example, at row 2 with row 0 holding the same item at stock 1 and
        /// qty 1, ii reaches 2 and distid becomes "," plus row 0's data id.
        /// </summary>
        private void get_item(int row, string item_id)
        {
            datagrdview_purchase["cell_id", row].Value = item_id;

            string item = Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);

            string distid = "";

            int ii = 0;

            if (Config.DUPLICATE == "0")
            {
                for (int k = 0; k < row; k++)
                {
                    if (Math.RetrunStingString(datagrdview_purchase["cell_id", k].Value) == item)
                    {
                        float qty = Math.RetrunFloat(datagrdview_purchase["cell_qty", k].Value);

                        float stock = Math.RetrunFloat(datagrdview_purchase["cell_stock", k].Value);

                        if (stock > qty)
                        {
                            datagrdview_purchase["cell_qty", k].Value = (qty + 1).ToString();

                            datagrdview_purchase.Rows.RemoveAt(row);
                            deleteBlankRows();

                        }
                        else
                        {
                            distid += "," + Math.RetrunStingString(datagrdview_purchase["cell_data_id", k].Value);
                            ii++;
                        }
                    }
                    else
                    {
                        ii++;
                    }


                }
            }
            else
            {
                ii = row;
            }


            if (ii == row)
            {
                load_item(datagrdview_purchase["cell_id", row].Value.ToString(), row, distid);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_item2();
        }

        private void load_item2()
        {

        }

        /// <summary>
        /// The numeric keypad replaces the discount only when the box is editable.
        /// </summary>
        private void txt_discount_Click(object sender, EventArgs e)
        {
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_discount.ReadOnly == true) return;
                txt_discount.Text = frmKeyboardNewmeric.show(txt_discount.Text, "");
            }
        }

        /// <summary>
        /// The numeric keypad replaces the percentage only when the box is editable.
        /// </summary>
        private void txt_Percentage_Click(object sender, EventArgs e)
        {
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_Percentage.ReadOnly == true) return;
                txt_Percentage.Text = frmKeyboardNewmeric.show(txt_Percentage.Text, "");
            }
        }

        /// <summary>
        /// Puts a tapped item into a blank grid row. The scan does not stop at the first match, so
        /// the last row with an empty item id is used. With no blank row, one is appended, and k,
        /// which equals the old row count, is its index. For example, with three filled rows, k
        /// ends at 3 and the new row is row 3. An id of "0" is ignored, errors are swallowed, and
        /// touch_item_id is reset to "0" in every case.
        /// </summary>
        private void uc_B1_Click(object sender, lib_pr.small_uc_itemIconCreate.ItemEventArgs e)
        {
            int index = 0;
            int row_found = 0;
            int k = 0;

            try
            {
                if (e.ITemID != "0")
                {
                    k = 0;
                    for (; k < datagrdview_purchase.Rows.Count; k++)
                    {
                        if (Math.RetrunStingString(datagrdview_purchase["cell_id", k].Value) == "")
                        {
                            row_found = 1;
                            index = k;
                        }
                    }

                    if (row_found != 1)
                    {
                        datagrdview_purchase.Rows.Add();
                        index = k;
                    }

                    get_item(index, e.ITemID);
                }
            }
            catch
            {
            }
            lib_pr.LibValues.touch_item_id = "0";
        }

        /// <summary>
        /// Replaces the item icons with those of the tapped group. Controls are disposed from the
        /// last index down, because disposing a control removes it from its parent's collection.
        /// Items whose name starts with "*" get no tap handler. Unless ONSCREENNOIMAGE is "1", each
        /// icon shows IMG/&lt;item_id&gt;.jpg from the current directory, or N0.jpg when that file
        /// is absent.
        /// </summary>
        private void uc_B1_Click(object sender, lib_pr.small_uc_PG.ItemEventArgs e)
        {
            try
            {
                if (e.GID != "0")
                {
                    try
                    {
                        string id = e.GID;

                        for (int c = flowLayoutPanel1.Controls.Count - 1; c >= 0; c--)
                            flowLayoutPanel1.Controls[c].Dispose();
                        flowLayoutPanel1.Controls.Clear();

                        DataTable dt = ItemsMethod.ItemsAllFromList(Config.comp_id, "Active", id);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            lib_pr.small_uc_itemIconCreate icon = new lib_pr.small_uc_itemIconCreate();
                            icon.lbl_item.Text = dt.Rows[i]["item_name"].ToString();
                            icon.create = false;
                            icon.item_id = dt.Rows[i]["item_id"].ToString();

                            if (icon.lbl_item.Text.Substring(0, 1) != "*")
                            {
                                icon.ButtonMouseDown += new EventHandler<lib_pr.small_uc_itemIconCreate.ItemEventArgs>(uc_B1_Click);
                            }

                            if (Config.ONSCREENNOIMAGE != "1")
                            {
                                if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "/IMG/" + icon.item_id + ".jpg"))
                                {
                                    icon.button1.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "/IMG/" + icon.item_id + ".jpg");
                                }
                                else
                                {
                                    icon.button1.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "/N0.jpg");
                                }
                            }

                            flowLayoutPanel1.Controls.Add(icon);
                        }
                    }
                    catch (Exception ex)
                    {
                        Config.Error(this.Text, ex.Message);
                    }
                }


            }
            catch
            {
            }
            lib_pr.LibValues.touch_item_id = "0";
        }

        private void cb_customerGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the combo is bound to the active groups with cg_name shown and
                // cg_id as value, and the group info is loaded. When unchecked, the binding and
                // both group labels are cleared.
                if (cb_customerGroup.Checked)
                {
                    cmb_customerGroup.DataSource = CustomerGroupMethod.salesGroup_by_companyId_status(Config.comp_id, "Active");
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
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Only an enabled picker with DATEPICKER at "1" takes its date from the calendar dialog.
        /// Setting Value fires ValueChanged, so the due date is recomputed.
        /// </summary>
        private void dtp_purchasedate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_purchasedate.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_purchasedate.Value = frmCalender.show();
            }
        }

        /// <summary>
        /// Only an enabled due-date picker with DATEPICKER at "1" takes its date from the calendar
        /// dialog.
        /// </summary>
        private void dtp_due_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_due.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_due.Value = frmCalender.show();
            }
        }

        /// <summary>
        /// Each change of the selected customer group reloads its info through load_group_info.
        /// </summary>
        private void cmb_customerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_group_info();
        }
    }
}
