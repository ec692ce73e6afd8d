/*
 * Handles the end of a cell edit in the sales grid and routes on the edited column's name. A
 * barcode entry is resolved through a chain of lookups: single match, picker over several matches,
 * a second barcode list, serial numbers, outer-pack barcodes, and finally a prompt to create, pick
 * or link a product. Each resolved item either bumps the quantity of an earlier row holding the
 * same item, removing the new row, or is loaded into the row by load_item. Edits to rate, discount
 * percent, profit and MRP-discount columns recompute discount or rate from the other cells in the
 * same row. load_outer and the four-argument load_item handle outer-pack barcodes, whose pack
 * quantity and pack rates come from the outer lookup table.
 */
using System;
using System.Windows.Forms;

namespace lib_sales
{
    // --------------------------------------------
    //				DataGridView
    // --------------------------------------------

    public partial class frm_EditSales : Form
    {
        /// <summary>
        /// Runs after any cell edit; every branch is wrapped in one try, so a failure anywhere is
        /// reported through GenConfig.Config.Error and the rest of the handler, including
        /// row_number, is skipped.
        /// </summary>
        private void datagrdview_purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row, col;
                // Row and column are taken from CurrentCell rather than from the event arguments,
                // so the handler acts on whichever cell is current when the edit ends.
                row = datagrdview_purchase.CurrentCell.RowIndex;
                col = datagrdview_purchase.CurrentCell.ColumnIndex;
                string name = datagrdview_purchase.Columns[col].Name;

                // Barcode entry: lookups are tried in order (Barcode, BarcodeList,
                // BarcodeSerialNos, load_outer, then a user prompt), and the first that yields an
                // item stops the chain.
                if (name == cell_barcode.Name)
                {
                    // An empty barcode cell skips every lookup, but the next-line and Tab steps
                    // below still run because they sit outside this check.
                    if (datagrdview_purchase[cell_barcode.Name, row].Value != null)
                    {
                        // Exact barcode lookup for the current company; one row means the item is
                        // known without asking the user.
                        System.Data.DataTable prodTable = MethordLib.Method.PurchaseDataMethod.Barcode(GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value), GenConfig.Config.comp_id);
                        if (prodTable.Rows.Count == 1)
                        {
                            string item_id = prodTable.Rows[0]["item_id"].ToString();
                            // The item id is written into the row first because the merge loop and
                            // the final load_item call both read it back from the cell.
                            datagrdview_purchase[cell_id.Name, row].Value = item_id;
                            string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                            string id2 = "";
                            int count = 0;

                            // With DUPLICATE set to "0", a repeated item is merged into an earlier
                            // row instead of getting a new line; any other value always loads the
                            // item into the new row.
                            if (GenConfig.Config.DUPLICATE == "0")
                            {

                                // Only rows above the edited row are compared, so the edited row
                                // never matches itself.
                                for (int i = 0; i < row; i++)
                                {
                                    if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                    {

                                        float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                        float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                        // Merging is allowed only while the earlier row's stock
                                        // exceeds its quantity; for example stock 5 and quantity 5
                                        // refuses the merge, stock 5 and quantity 4 accepts it.
                                        if (stock0 > qty1)
                                        {
                                            // Adds one unit to the earlier row, e.g. quantity 4
                                            // becomes "5".
                                            datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                            // The scanned row is dropped because its unit now
                                            // lives in the earlier row; deleteBlankRows then
                                            // clears any empty rows left behind.
                                            datagrdview_purchase.Rows.RemoveAt(row);
                                            deleteBlankRows();
                                        }
                                        else
                                        {
                                            // Earlier rows of this item that are already at stock
                                            // limit contribute their data_id, giving a string like
                                            // ",12,15" that is passed on to load_item as its list
                                            // argument.
                                            id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                            count++;
                                        }
                                    }
                                    else { count++; }
                                }
                            }
                            else
                            {
                                // Forcing count to equal row makes the check below always load the
                                // item when duplicates are allowed.
                                count = row;
                            }

                            // count grows once per earlier row that did not absorb the scan, so it
                            // equals row only when no merge happened; e.g. row 3 with a merge into
                            // row 1 gives count 2, and nothing is loaded.
                            if (count == row)
                            {
                                // The new row is filled using the resolved item id together with
                                // the comma list of full-stock batch ids gathered above.
                                load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                            }
                        }
                        else if (prodTable.Rows.Count > 1)
                        {
                            // Several items share this barcode, so the user chooses from a list
                            // filtered by it; a return of "0" leaves the id cell as it was.
                            string str = lib_pr.frm_product_list2.showNow(GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value));
                            datagrdview_purchase[cell_id.Name, row].Value = str == "0" ? datagrdview_purchase[cell_id.Name, row].Value : str;
                            string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                            string id2 = "";
                            int count = 0;

                            // Same merge-or-load rule as for a single match, applied to the item
                            // the user picked.
                            if (GenConfig.Config.DUPLICATE == "0")
                            {

                                for (int i = 0; i < row; i++)
                                {
                                    if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                    {

                                        float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                        float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                        if (stock0 > qty1)
                                        {
                                            datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                            datagrdview_purchase.Rows.RemoveAt(row);
                                            deleteBlankRows();
                                        }
                                        else
                                        {
                                            id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                            count++;
                                        }
                                    }
                                    else { count++; }
                                }
                            }
                            else
                            {
                                count = row;
                            }

                            if (count == row)
                            {
                                load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                            }
                        }
                        else
                        {
                            // No exact match: a second barcode table is searched with the same
                            // single-match and multiple-match handling.
                            System.Data.DataTable prodListTable = MethordLib.Method.PurchaseDataMethod.BarcodeList(GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value), GenConfig.Config.comp_id);
                            if (prodListTable.Rows.Count == 1)
                            {
                                string item = prodListTable.Rows[0]["item_id"].ToString();
                                datagrdview_purchase[cell_id.Name, row].Value = item;
                                string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                                string id2 = "";
                                int count = 0;

                                if (GenConfig.Config.DUPLICATE == "0")
                                {

                                    for (int i = 0; i < row; i++)
                                    {
                                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                        {

                                            float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                            float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                            if (stock0 > qty1)
                                            {
                                                datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                                datagrdview_purchase.Rows.RemoveAt(row);
                                                deleteBlankRows();
                                            }
                                            else
                                            {
                                                id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                                count++;
                                            }
                                        }
                                        else { count++; }
                                    }
                                }
                                else
                                {
                                    count = row;
                                }


                                if (count == row)
                                {
                                    load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                                }
                            }
                            else if (prodListTable.Rows.Count > 1)
                            {
                                // Multiple hits from the second table use showNowList instead of
                                // showNow for the picker.
                                string str = lib_pr.frm_product_list2.showNowList(GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value));
                                datagrdview_purchase[cell_id.Name, row].Value = str == "0" ? datagrdview_purchase[cell_id.Name, row].Value : str;
                                string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                                string id2 = "";
                                int count = 0;

                                if (GenConfig.Config.DUPLICATE == "0")
                                {

                                    for (int i = 0; i < row; i++)
                                    {
                                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                        {

                                            float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                            float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                            if (stock0 > qty1)
                                            {
                                                datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                                datagrdview_purchase.Rows.RemoveAt(row);
                                                deleteBlankRows();
                                            }
                                            else
                                            {
                                                id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                                count++;
                                            }
                                        }
                                        else { count++; }
                                    }
                                }
                                else
                                {
                                    count = row;
                                }

                                if (count == row)
                                {
                                    load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                                }
                            }
                            else
                            {
                                // Third lookup treats the entered text as a serial number; the
                                // first row supplies the item.
                                System.Data.DataTable barcode_serial = MethordLib.Method.PurchaseDataMethod.BarcodeSerialNos(GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value), GenConfig.Config.comp_id);
                                if (barcode_serial.Rows.Count != 0)
                                {
                                    string item = barcode_serial.Rows[0]["item_id"].ToString();
                                    datagrdview_purchase[cell_id.Name, row].Value = item;
                                    // The scanned text is also copied into the serial-number
                                    // column so the row records which serial was sold.
                                    datagrdview_purchase[cell_slnos.Name, row].Value = datagrdview_purchase[cell_barcode.Name, row].Value;
                                    string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                                    string id2 = "";
                                    int count = 0;

                                    if (GenConfig.Config.DUPLICATE == "0")
                                    {

                                        for (int i = 0; i < row; i++)
                                        {
                                            if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                            {

                                                float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                                float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                                if (stock0 > qty1)
                                                {
                                                    datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                                    datagrdview_purchase.Rows.RemoveAt(row);
                                                    deleteBlankRows();
                                                }
                                                else
                                                {
                                                    id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                                    count++;
                                                }
                                            }
                                            else { count++; }
                                        }
                                    }
                                    else
                                    {
                                        count = row;
                                    }

                                    if (count == row)
                                    {
                                        load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                                    }
                                }
                                else if (!load_outer(row))
                                {
                                    // Nothing matched and no outer barcode applied: Yes opens a
                                    // new-item form, No lets the user pick a product, Cancel
                                    // offers to link the barcode to an existing product.
                                    DialogResult ok = MessageBox.Show("This Item Not Found !!! Create New Item ?", "Item Not Found", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                    if (ok == DialogResult.Yes)
                                    {
                                        // The new-item form opens modally with the barcode
                                        // prefilled; the grid row is not filled from it
                                        // afterwards.
                                        lib_pr.frm_newItem n = new lib_pr.frm_newItem();
                                        n.txt_barcode.Text = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value);
                                        n.ShowDialog();
                                    }
                                    else if (ok == DialogResult.No)
                                    {
                                        // Unfiltered product list; the chosen id goes through the
                                        // same merge-or-load step.
                                        string str = lib_pr.frm_product_list2.showNow();
                                        datagrdview_purchase[cell_id.Name, row].Value = str == "0" ? datagrdview_purchase[cell_id.Name, row].Value : str;
                                        string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                                        string id2 = "";
                                        int count = 0;

                                        if (GenConfig.Config.DUPLICATE == "0")
                                        {

                                            for (int i = 0; i < row; i++)
                                            {
                                                if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                                {

                                                    float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                                    float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                                    if (stock0 > qty1)
                                                    {
                                                        datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                                        datagrdview_purchase.Rows.RemoveAt(row);
                                                        deleteBlankRows();
                                                    }
                                                    else
                                                    {
                                                        id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                                        count++;
                                                    }
                                                }
                                                else { count++; }
                                            }
                                        }
                                        else
                                        {
                                            count = row;
                                        }

                                        if (count == row)
                                        {
                                            load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                                        }
                                    }
                                    else if (ok == DialogResult.Cancel)
                                    {
                                        // Linking stores the scanned barcode against a chosen
                                        // product so later scans find it directly.
                                        DialogResult res = MessageBox.Show("Link With Another Product ?", "Item Not Found", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                                        if (res == DialogResult.OK)
                                        {
                                            // The barcode is captured before the picker so it can
                                            // be passed to insert_barcode together with the chosen
                                            // id.
                                            string barode_no = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value);
                                            string str = lib_pr.frm_product_list2.showNow();
                                            datagrdview_purchase[cell_id.Name, row].Value = str == "0" ? datagrdview_purchase[cell_id.Name, row].Value : str;
                                            string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);

                                            // Merge and load run only when insert_barcode reports
                                            // success; otherwise the row keeps the picked id but
                                            // is not filled.
                                            if (MethordLib.Method.ItemsMethod.insert_barcode(id1, GenConfig.Config.comp_id, barode_no))
                                            {
                                                string id2 = "";
                                                int count = 0;

                                                if (GenConfig.Config.DUPLICATE == "0")
                                                {

                                                    for (int i = 0; i < row; i++)
                                                    {
                                                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                                                        {

                                                            float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                                            float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                                            if (stock0 > qty1)
                                                            {
                                                                datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + 1).ToString();
                                                                datagrdview_purchase.Rows.RemoveAt(row);
                                                                deleteBlankRows();
                                                            }
                                                            else
                                                            {
                                                                id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                                                count++;
                                                            }
                                                        }
                                                        else { count++; }
                                                    }
                                                }
                                                else
                                                {
                                                    count = row;
                                                }

                                                if (count == row)
                                                {
                                                    load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    try
                    {
                        // With NEXTTOLINE set to "1", blank rows are cleared and a fresh row is
                        // added with focus on its barcode cell, ready for the next scan; errors
                        // here are ignored.
                        if (GenConfig.Config.NEXTTOLINE == "1")
                        {
                            deleteBlankRows();
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase[cell_barcode.Name, (datagrdview_purchase.Rows.Count - 1)];
                        }
                    }
                    catch { }

                    try
                    {
                        // Sends as many Tab keystrokes as BCTABCOUNT specifies, e.g. "2" sends
                        // two; SendKeys.Send delivers them to the active window, moving focus
                        // along the grid.
                        for (int l = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCTABCOUNT), k = 0; k < l; k++)
                        {
                            try
                            {
                                System.Windows.Forms.SendKeys.Send("{Tab}");
                            }
                            catch { }
                        }
                    }
                    catch { }


                }
                else if (name == cell_ratewith.Name)
                {

                }
                else if (name == cell_rate.Name)
                {
                    // Editing the rate sets discount to Rate1 minus rate, e.g. Rate1 100 and rate
                    // 90 give a discount of 10.
                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_rate.Name, row].Value);
                    float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_Rate1.Name, row].Value);
                    float disc = rate1 - rate;
                    datagrdview_purchase[cell_discount.Name, row].Value = GenConfig.Math.Ruppes(disc);
                }

                else if (cell_disc_per.Name == name)
                {
                    // Discount percent is applied to Rate1, e.g. Rate1 200 at 5 percent gives a
                    // discount of 10.
                    float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_Rate1.Name, row].Value);
                    float disc_per = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_disc_per.Name, row].Value);
                    datagrdview_purchase[cell_discount.Name, row].Value = GenConfig.Math.Ruppes((rate1 * (disc_per / 100)));
                }
                else if (cell_profit.Name == name)
                {
                    float profit = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_profit.Name, row].Value);
                    float landing = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_landing.Name, row].Value);
                    float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_Rate1.Name, row].Value);
                    // Rate is landing cost plus profit percent of it, e.g. landing 80 and profit
                    // 25 give 100; with Rate1 120 the discount then becomes 20.
                    float rate = landing + ((landing * profit) / 100);
                    datagrdview_purchase[cell_rate.Name, row].Value = GenConfig.Math.Ruppes(rate);
                    float disc = rate1 - rate;
                    datagrdview_purchase[cell_discount.Name, row].Value = GenConfig.Math.Ruppes(disc);
                }
                else if (name == cell_qty.Name)
                {
                    // With QTYTOBARCODE set to "1", finishing a quantity removes all blank rows
                    // and moves focus to the barcode cell of a newly added last row.
                    if (GenConfig.Config.QTYTOBARCODE == "1")
                    {
                        try
                        {
                            remova_All_blank_rows();
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase[cell_barcode.Name, (datagrdview_purchase.Rows.Count - 1)];
                        }
                        catch { }
                    }
                }
                else if (name == cell_free.Name)
                {
                    // A change to the free quantity reruns qty_changed before calculate for the
                    // same row.
                    qty_changed(row);
                    calculate(row);
                }

                else if (name == "mrp_disc_per")
                {
                    // These columns are addressed by literal names rather than through the column
                    // fields.
                    float mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", row].Value);
                    float disc_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["mrp_disc_per", row].Value);
                    float tax_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value);
                    float cess_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);

                    // MRP less the discount percent gives the tax-inclusive price, e.g. MRP 200 at
                    // 10 percent gives 180.
                    float disc_amt = (mrp) - ((mrp) * (disc_per / 100));
                    // Tax and cess are then stripped out, e.g. 180 with tax 18 and cess 2 gives
                    // 180 / 1.2 = 150.
                    float rate = disc_amt / (1 + ((tax_per + cess_per) / 100));

                    datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(rate);
                }
                else if (name == "mrp_disc_amt")
                {
                    float mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", row].Value);
                    // The value read here is an amount, subtracted directly from MRP rather than
                    // treated as a percentage.
                    float disc_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["mrp_disc_amt", row].Value);
                    float tax_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value);
                    float cess_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);

                    float disc_amt = (mrp) - (disc_per);
                    // For example MRP 130 less 12 is 118, and with tax 18 and no cess that becomes
                    // 118 / 1.18 = 100.
                    float rate = disc_amt / (1 + ((tax_per + cess_per) / 100));

                    datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(rate);
                }

                // Runs after every branch that did not throw, whichever column was edited.
                row_number();
            }
            catch (System.Exception ex)
            {
                // Exceptions from any branch end up here and are reported with the form title as
                // context.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Tries the scanned barcode as an outer-pack barcode; returns true when a pack was found,
        /// so the caller skips its not-found prompt, and false when OUTERUNIT is off or nothing
        /// matched.
        /// </summary>
        bool load_outer(int row)
        {
            bool exe_outer = false;
            if (GenConfig.Config.OUTERUNIT == "1")
            {
                // The outer lookup is scoped by company and barcode; the first row supplies the
                // item and pack details.
                System.Data.DataTable dt_outer = MethordLib.Method.ItemsMethod.GetOuterBarcode(GenConfig.Config.comp_id, GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_barcode.Name, row].Value));
                if (dt_outer.Rows.Count != 0)
                {
                    exe_outer = true;
                    // o_p_qty is the number of units in one pack, used instead of 1 when merging
                    // and as the loaded quantity.
                    float single_j_q1 = GenConfig.Math.RetrunFloat(dt_outer.Rows[0]["o_p_qty"]);
                    string item = dt_outer.Rows[0]["item_id"].ToString();
                    datagrdview_purchase[cell_id.Name, row].Value = item;
                    string id1 = GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, row].Value);
                    string id2 = "";
                    int count = 0;

                    if (GenConfig.Config.DUPLICATE == "0")
                    {

                        for (int i = 0; i < row; i++)
                        {
                            if (GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_id.Name, i].Value) == id1)
                            {

                                float qty1 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_qty.Name, i].Value);
                                float stock0 = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_stock.Name, i].Value);
                                if (stock0 > qty1)
                                {
                                    // A repeated pack scan adds a whole pack to the earlier row,
                                    // e.g. quantity 12 plus a pack of 6 becomes "18".
                                    datagrdview_purchase[cell_qty.Name, i].Value = (qty1 + single_j_q1).ToString();
                                    datagrdview_purchase.Rows.RemoveAt(row);
                                    deleteBlankRows();
                                }
                                else
                                {
                                    id2 = id2 + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase[cell_data_id.Name, i].Value);
                                    count++;
                                }
                            }
                            else { count++; }
                        }
                    }
                    else
                    {
                        count = row;
                    }

                    // Same count rule as in the cell handler: load only when no earlier row
                    // absorbed the scan.
                    if (count == row)
                    {
                        // The outer table is handed on so load_item can take pack quantity and
                        // pack rates from it.
                        load_item(datagrdview_purchase[cell_id.Name, row].Value.ToString(), row, id2, dt_outer);
                    }
                }
            }
            return exe_outer;
        }

        /// <summary>
        /// Fills a row for an outer-pack barcode: item details come from SelectBatchDetails,
        /// quantity and rates come from the first row of outer, which load_outer only passes when
        /// it has at least one row.
        /// </summary>
        void load_item(string id, int row, string list, System.Data.DataTable outer)
        {
            // Read before the try block, so a failure here is not caught here and surfaces in the
            // caller's handler.
            float single_j_q1 = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_qty"]);

            try
            {
                string mrp = "0";
                // Batch lookup by item and company; list carries the comma-joined data_ids to pass
                // along, and INVALIDSTOCK is handed through unchanged. Only the first returned row
                // is used.
                System.Data.DataTable dt = MethordLib.Method.SalesDataMethod.SelectBatchDetails(id, GenConfig.Config.comp_id, list, GenConfig.Config.INVALIDSTOCK);

                if (dt.Rows.Count != 0)
                {
                    mrp = dt.Rows[0]["MRP"].ToString();
                    string tax = dt.Rows[0]["tax_percentage"].ToString();

                    datagrdview_purchase[cell_mrp.Name, row].Value = mrp;
                    datagrdview_purchase[cell_item.Name, row].Value = dt.Rows[0]["item_name"].ToString();
                    // The landing column is filled from the batch's rate field.
                    datagrdview_purchase[cell_landing.Name, row].Value = dt.Rows[0]["rate"].ToString();
                    datagrdview_purchase[cell_stock.Name, row].Value = dt.Rows[0]["stock"].ToString();
                    datagrdview_purchase[cell_data_id.Name, row].Value = dt.Rows[0]["data_id"].ToString();
                    datagrdview_purchase[cell_tax.Name, row].Value = dt.Rows[0]["tax_grp_id"].ToString();
                    string igrp = dt.Rows[0]["tax_grp_id"].ToString();
                    datagrdview_purchase[cell_tax_per.Name, row].Value = (dt.Rows[0]["tax_percentage"].ToString());

                    // Cess is zeroed when INTRACESS is "1" and either the IGST box is checked or
                    // the TIN text has at least three characters; otherwise it comes from the tax
                    // group.
                    if ((cb_igst.Checked && GenConfig.Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && GenConfig.Config.INTRACESS == "1"))
                    {
                        datagrdview_purchase[cell_cess.Name, row].Value = "0";
                    }
                    else
                    {
                        // A tax group with no row leaves cess at "0".
                        System.Data.DataTable tax_grp_cur = MethordLib.Method.TaxGroupMethod.SelectTaxGroup(igrp, GenConfig.Config.comp_id);
                        if (tax_grp_cur.Rows.Count != 0)
                        {
                            datagrdview_purchase[cell_cess.Name, row].Value = tax_grp_cur.Rows[0]["cess"].ToString();
                        }
                        else
                        {
                            datagrdview_purchase[cell_cess.Name, row].Value = "0";
                        }
                    }

                    datagrdview_purchase[cell_batch.Name, row].Value = dt.Rows[0]["batch"].ToString();
                    datagrdview_purchase[cell_minRate.Name, row].Value = dt.Rows[0]["minRate"].ToString();
                    datagrdview_purchase[cell_date.Name, row].Value = dt.Rows[0]["date"].ToString();

                    // The row quantity starts at one pack, e.g. a pack of 6 sets quantity "6".
                    datagrdview_purchase[cell_qty.Name, row].Value = single_j_q1.ToString();
                }
                else
                {
                    // No batch row: a stock warning is shown only for a real item id and when
                    // STOCK is "0"; blank rows are then cleared.
                    if (id != "0" && GenConfig.Config.STOCK == "0")
                    {
                        GenConfig.MyMessageBox.ShowMessage("Stock Not Available !!!", "error");
                    }
                    deleteBlankRows();
                }

                // Rate settings are checked in this order and the first one set to "1" wins; this
                // step runs whether or not a batch row was found.
                if (GenConfig.Config.MRWITHOUT == "1")
                {
                    datagrdview_purchase[cell_rate.Name, row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                    datagrdview_purchase[cell_discount.Name, row].Value = "0";
                    datagrdview_purchase[cell_Rate1.Name, row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                }
                else if (GenConfig.Config.MRWITH == "1")
                {
                    float tax = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_tax_per.Name, row].Value);
                    float cess = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_cess.Name, row].Value);
                    float rate1 = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_s_rate"]);
                    // The pack rate is treated as tax-inclusive and tax plus cess is removed, e.g.
                    // 590 with tax 18 and no cess gives 500.
                    float rate2 = rate1 / (1 + ((tax + cess) / 100));

                    datagrdview_purchase[cell_rate.Name, row].Value = GenConfig.Math.Ruppes(rate2);
                    datagrdview_purchase[cell_discount.Name, row].Value = "0";
                    datagrdview_purchase[cell_Rate1.Name, row].Value = GenConfig.Math.Ruppes(rate2);
                }
                else if (GenConfig.Config.RATE1TOMRP == "1")
                {
                    // RATE1TOMRP uses the pack MRP unchanged for both rate and Rate1.
                    datagrdview_purchase[cell_rate.Name, row].Value = outer.Rows[0]["o_p_s_mrp"].ToString();
                    datagrdview_purchase[cell_discount.Name, row].Value = "0";
                    datagrdview_purchase[cell_Rate1.Name, row].Value = outer.Rows[0]["o_p_s_mrp"].ToString();
                }
                else if (GenConfig.Config.LASTMRP == "1")
                {
                    // LASTMRP strips tax and cess from the pack MRP the same way MRWITH does from
                    // the pack rate.
                    float tax = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_tax_per.Name, row].Value);
                    float cess = GenConfig.Math.RetrunFloat(datagrdview_purchase[cell_cess.Name, row].Value);
                    float rate1 = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_s_mrp"]);
                    float rate2 = rate1 / (1 + ((tax + cess) / 100));

                    datagrdview_purchase[cell_rate.Name, row].Value = GenConfig.Math.Ruppes(rate2); ;
                    datagrdview_purchase[cell_discount.Name, row].Value = "0";
                    datagrdview_purchase[cell_Rate1.Name, row].Value = GenConfig.Math.Ruppes(rate2);
                }
                else
                {
                    // With no rate setting on, the pack sale rate is used as is, the same as under
                    // MRWITHOUT.
                    datagrdview_purchase[cell_rate.Name, row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                    datagrdview_purchase[cell_discount.Name, row].Value = "0";
                    datagrdview_purchase[cell_Rate1.Name, row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
    }
}
