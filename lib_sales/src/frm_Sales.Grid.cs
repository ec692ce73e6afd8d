/*
 * Handles edits in the sales grid datagrdview_purchase and fills a row from the database when a
 * barcode is typed into it. A barcode edit tries a chain of lookups in turn: an optional
 * fixed-position barcode parse, an exact barcode match, a barcode list match, a serial number
 * match and an outer pack barcode, and finally asks the user to create, pick or link an item. Each
 * branch that settles on an item id runs the same duplicate check against earlier rows, which
 * either adds to an earlier row's quantity and removes the current row or calls load_item to fill
 * the row. Edits to the rate, discount percent, profit, MRP discount and free quantity columns
 * recompute related price cells instead. load_outer and the four-argument load_item handle outer
 * pack barcodes, which take quantity and selling price from the outer pack record and the other
 * details from the batch lookup.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lib_pr;

namespace lib_sales
{
    public partial class frm_Sales : Form
    {
        #region Event datagrdview_purchase_CellEndEdit

        /// <summary>
        /// Runs after any grid cell edit is committed and dispatches on the column name. Every
        /// branch works on the row and column of CurrentCell. Any exception is caught at the bottom
        /// and reported through GenConfig.Config.Error, so a failure part way through leaves the
        /// cells written so far in place.
        /// </summary>
        private void datagrdview_purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The position is read from CurrentCell rather than from the event arguments, so
                // later steps that move the current cell must not run before these two reads.
                int rowindex = datagrdview_purchase.CurrentCell.RowIndex;
                int colIndex = datagrdview_purchase.CurrentCell.ColumnIndex;
                string string_colName = datagrdview_purchase.Columns[colIndex].Name;
                // Barcode entry. The special parse runs first, then the lookup chain if it did not
                // load the row, then the optional move to a new line and the optional Tab presses.
                if (string_colName == "cell_barcode")
                {
                    // Set only when the fixed-position parse finds the item, which makes the
                    // normal barcode lookup below skip this row.
                    bool special_loaded = false;
                    #region SpecialBarcode
                    // Fixed-position barcodes. Item code, rate, quantity and their decimal parts
                    // are cut from the barcode at start/length pairs taken from configuration.
                    if (GenConfig.Config.SPECIALBARCODE == "1")
                    {
                        // Defaults used for any part the barcode does not supply. The decimal
                        // strings start as "0", so "0." + "0" later adds nothing.
                        string string_itemCode = "";
                        float float_qty = 0;
                        float float_rate = 0;
                        string string_qty_Decimal = "0";
                        string string_rate_Decimal = "0";
                        // With an empty barcode cell every value keeps its default, the item code
                        // stays empty and the parse is skipped.
                        if (datagrdview_purchase["cell_barcode", rowindex].Value != null)
                        {
                            string barcode = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value);
                            // Each B/E pair is the start index and the length passed to Substring,
                            // not a start and an end index.
                            int ICB = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCPB);
                            int ICE = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCPE);
                            int RCB = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRB);
                            int RCE = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRE);
                            int QCB = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQB);
                            int QCE = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQE);
                            int RDCB = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRDB);
                            int RDCE = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRDE);
                            int QDCB = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQDB);
                            int QDCE = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQDE);
                            // A part is read only when its configured length is above zero. A
                            // Substring out of range throws, the empty catch swallows it, and the
                            // value keeps its default.
                            if (ICE > 0)
                            {
                                try
                                {
                                    string_itemCode = barcode.Substring(ICB, ICE);
                                }
                                catch
                                {
                                }
                            }
                            // The rate decimal part is read only when a rate length is configured,
                            // so a decimal setting alone has no effect.
                            if (RCE > 0)
                            {
                                try
                                {
                                    float_rate = GenConfig.Math.RetrunFloat(barcode.Substring(RCB, RCE));
                                }
                                catch
                                {
                                }
                                if (RDCE > 0)
                                {
                                    try
                                    {
                                        string_rate_Decimal = barcode.Substring(RDCB, RDCE);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            if (QCE > 0)
                            {
                                try
                                {
                                    // The cast to int keeps only the whole part of the quantity.
                                    // Any fraction comes from the separate quantity decimal field
                                    // below.
                                    float_qty = (int)GenConfig.Math.RetrunFloat(barcode.Substring(QCB, QCE));
                                }
                                catch
                                {
                                }
                                if (QDCE > 0)
                                {
                                    try
                                    {
                                        string_qty_Decimal = barcode.Substring(QDCB, QDCE);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        // Nothing is loaded unless an item code was extracted; otherwise the
                        // normal lookup chain handles the barcode.
                        if (string_itemCode.Length > 0)
                        {
                            // Looks up the extracted item code as a barcode and uses only the
                            // first matching row.
                            DataTable name_search = MethordLib.Method.PurchaseDataMethod.Barcode(string_itemCode, GenConfig.Config.comp_id);
                            if (name_search.Rows.Count != 0)
                            {
                                string item_id = name_search.Rows[0]["item_id"].ToString();
                                datagrdview_purchase["cell_id", rowindex].Value = item_id;
                                string item_Id_string2 = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                string serialnos_id = "";
                                string serialnos_id_list = serialnos_id;
                                // Fills the row for the found item before the parsed quantity and
                                // rate are written, so those values override what load_item puts
                                // in the row.
                                load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id_list);
                                // Turns the decimal digits into a fraction and adds it to the
                                // whole part. For example, quantity "2" with decimal "500" gives 2
                                // + 0.5 = 2.5, and rate "125" with decimal "75" gives 125.75.
                                string_qty_Decimal = "0." + string_qty_Decimal;
                                string_rate_Decimal = "0." + string_rate_Decimal;
                                float_qty = float_qty + GenConfig.Math.RetrunFloat(string_qty_Decimal);
                                float_rate = float_rate + GenConfig.Math.RetrunFloat(string_rate_Decimal);
                                // A zero quantity or rate from the barcode leaves the value that
                                // load_item already placed in the cell.
                                if (float_qty != 0)
                                { datagrdview_purchase["cell_qty", rowindex].Value = float_qty.ToString(); }
                                if (float_rate != 0)
                                { datagrdview_purchase["cell_rate", rowindex].Value = float_rate.ToString(); }
                                special_loaded = true;
                            }
                        }
                    }
                    #endregion
                    // Normal lookup chain: exact barcode match, then barcode list, then serial
                    // number, then outer pack barcode, then the not-found prompts.
                    if (!special_loaded && datagrdview_purchase["cell_barcode", rowindex].Value != null)
                    {
                        #region single items
                        DataTable name_search = MethordLib.Method.PurchaseDataMethod.Barcode(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value), GenConfig.Config.comp_id);
                        // Exactly one exact match: that item is used directly without a picker.
                        if (name_search.Rows.Count == 1)
                        {
                            string item_id = name_search.Rows[0]["item_id"].ToString();
                            datagrdview_purchase["cell_id", rowindex].Value = item_id;
                            #region ------------------
                            string item_Id_string = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                            string serialnos_id = "";

                            // Counts earlier rows that did not absorb this scan. If every earlier
                            // row is counted, row_stock equals rowindex and the row is filled; a
                            // merge leaves it short, so load_item is skipped.
                            int row_stock = 0;
                            // With DUPLICATE set to "0", a scan of an item already in the grid
                            // adds to the earlier row instead of starting a new one.
                            if (GenConfig.Config.DUPLICATE == "0")
                            {
                                for (int icount = 0; icount < rowindex; icount++)
                                {
                                    string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                    if (itemid == item_Id_string)
                                    {
                                        float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                        float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                        // Merges only while the earlier row still has stock above
                                        // its quantity. For example, stock 10 and quantity 2
                                        // become quantity 3, and the current row is deleted.
                                        if (itemStock_1 > row_qty)
                                        {
                                            datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                            datagrdview_purchase.Rows.RemoveAt(rowindex);
                                            deleteBlankRows();
                                        }
                                        else
                                        {
                                            // That earlier row's stock is used up, so its data_id
                                            // is appended to a comma-prefixed list passed to
                                            // load_item, and the row still counts toward
                                            // row_stock.
                                            serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                            row_stock++;
                                        }
                                    }
                                    else
                                    {
                                        row_stock++;
                                    }
                                }
                            }
                            else
                            {
                                // Merging is off, so the count is set to pass the check and the
                                // row is always filled.
                                row_stock = rowindex;
                            }
                            // Reached only when no earlier row absorbed the scan.
                            if (row_stock == rowindex)
                            {
                                load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                            }
                            #endregion
                        }
                        else if (name_search.Rows.Count > 1)
                        {
                            // Several exact matches: a product list filtered by the barcode lets
                            // the user choose one.
                            string item_id = lib_pr.frm_product_list2.showNow(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value));
                            // A picker result of "0" keeps whatever id the cell already held, and
                            // the rest of the branch continues with that id.
                            datagrdview_purchase["cell_id", rowindex].Value = item_id == "0" ? datagrdview_purchase["cell_id", rowindex].Value : item_id;
                            #region ------------------
                            string item_Id_string = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                            string serialnos_id = "";

                            int row_stock = 0;
                            // Same merge-or-load check as the single-match branch.
                            if (GenConfig.Config.DUPLICATE == "0")
                            {
                                for (int icount = 0; icount < rowindex; icount++)
                                {
                                    string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                    if (itemid == item_Id_string)
                                    {
                                        float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                        float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                        if (itemStock_1 > row_qty)
                                        {
                                            datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                            datagrdview_purchase.Rows.RemoveAt(rowindex);
                                            deleteBlankRows();
                                        }
                                        else
                                        {
                                            serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                            row_stock++;
                                        }
                                    }
                                    else
                                    {
                                        row_stock++;
                                    }
                                }
                            }
                            else
                            {
                                row_stock = rowindex;
                            }
                            if (row_stock == rowindex)
                            {
                                load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                            }
                            #endregion
                        }
                        #endregion
                        #region multi items
                        else
                        {
                            // No exact barcode match: the barcode is tried against the barcode
                            // list lookup, with the same one-or-many handling.
                            DataTable name_Search_list = MethordLib.Method.PurchaseDataMethod.BarcodeList(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value), GenConfig.Config.comp_id);

                            if (name_Search_list.Rows.Count == 1)
                            {
                                string item_id = name_Search_list.Rows[0]["item_id"].ToString();
                                datagrdview_purchase["cell_id", rowindex].Value = item_id;
                                string item_Id_string2 = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                string serialnos_id = "";

                                int row_stock = 0;
                                // Same merge-or-load check as above, keyed on the id from the
                                // barcode list.
                                if (GenConfig.Config.DUPLICATE == "0")
                                {
                                    for (int icount = 0; icount < rowindex; icount++)
                                    {
                                        string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                        if (itemid == item_Id_string2)
                                        {
                                            float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                            float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                            if (itemStock_1 > row_qty)
                                            {
                                                datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                                datagrdview_purchase.Rows.RemoveAt(rowindex);
                                                deleteBlankRows();
                                            }
                                            else
                                            {
                                                serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                                row_stock++;
                                            }
                                        }
                                        else
                                        {
                                            row_stock++;
                                        }
                                    }
                                }
                                else
                                {
                                    row_stock = rowindex;
                                }
                                if (row_stock == rowindex)
                                {
                                    load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                                }
                            }
                            else if (name_Search_list.Rows.Count > 1)
                            {
                                // Several barcode list matches: the list picker variant is shown,
                                // filtered by the barcode.
                                string item_id = lib_pr.frm_product_list2.showNowList(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value));
                                datagrdview_purchase["cell_id", rowindex].Value = item_id == "0" ? datagrdview_purchase["cell_id", rowindex].Value : item_id;
                                string item_Id_string2 = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                string serialnos_id = "";

                                int row_stock = 0;
                                // Same merge-or-load check as above.
                                if (GenConfig.Config.DUPLICATE == "0")
                                {
                                    for (int icount = 0; icount < rowindex; icount++)
                                    {
                                        string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                        if (itemid == item_Id_string2)
                                        {
                                            float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                            float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                            if (itemStock_1 > row_qty)
                                            {
                                                datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                                datagrdview_purchase.Rows.RemoveAt(rowindex);
                                                deleteBlankRows();
                                            }
                                            else
                                            {
                                                serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                                row_stock++;
                                            }
                                        }
                                        else
                                        {
                                            row_stock++;
                                        }
                                    }
                                }
                                else
                                {
                                    row_stock = rowindex;
                                }
                                if (row_stock == rowindex)
                                {
                                    load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                                }
                            }
                        #endregion
                        #region serialNos
                            else
                            {
                                // No barcode list match either: the scanned text is tried as a
                                // serial number.
                                DataTable serialNos = MethordLib.Method.PurchaseDataMethod.BarcodeSerialNos(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value), GenConfig.Config.comp_id);

                                if (serialNos.Rows.Count != 0)
                                {
                                    datagrdview_purchase["cell_id", rowindex].Value = serialNos.Rows[0]["item_id"].ToString();
                                    // The scanned serial number is copied into the serial column
                                    // of the row.
                                    datagrdview_purchase["cell_slnos", rowindex].Value = datagrdview_purchase["cell_barcode", rowindex].Value;
                                    #region
                                    string item_Id_string = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                    string serialnos_id = "";

                                    int row_stock = 0;
                                    // Same merge-or-load check as above.
                                    if (GenConfig.Config.DUPLICATE == "0")
                                    {
                                        for (int icount = 0; icount < rowindex; icount++)
                                        {
                                            string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                            if (itemid == item_Id_string)
                                            {
                                                float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                                float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                                if (itemStock_1 > row_qty)
                                                {
                                                    datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                                    datagrdview_purchase.Rows.RemoveAt(rowindex);
                                                    deleteBlankRows();
                                                }
                                                else
                                                {
                                                    serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                                    row_stock++;
                                                }

                                            }
                                            else
                                            {
                                                row_stock++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        row_stock = rowindex;
                                    }
                                    if (row_stock == rowindex)
                                    {
                                        load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                                    }
                                    #endregion
                                }
                                else if (load_outer(rowindex) == false)
                                {
                                    // Yes opens the new item form with the barcode filled in, No
                                    // picks an existing product, and Cancel offers to link the
                                    // barcode to a product.
                                    DialogResult diares = MessageBox.Show("This Item Not Found !!! Create New Item ?", "Item Not Found", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                    if (diares == DialogResult.Yes)
                                    {
                                        lib_pr.frm_newItem _newitem = new lib_pr.frm_newItem();
                                        _newitem.txt_barcode.Text = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value);
                                        // After the new item form closes, this row is not reloaded
                                        // here.
                                        _newitem.ShowDialog();
                                    }
                                    else if (diares == DialogResult.No)
                                    {
                                        // The unfiltered picker is shown because the barcode
                                        // matched nothing.
                                        string item_id = lib_pr.frm_product_list2.showNow();
                                        datagrdview_purchase["cell_id", rowindex].Value = item_id == "0" ? datagrdview_purchase["cell_id", rowindex].Value : item_id;
                                        string item_Id_string4 = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                        string serialnos_id = "";
                                        int row_stock = 0;
                                        // Same merge-or-load check as above, on the picked id.
                                        if (GenConfig.Config.DUPLICATE == "0")
                                        {
                                            for (int icount = 0; icount < rowindex; icount++)
                                            {
                                                string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                                if (itemid == item_Id_string4)
                                                {
                                                    float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                                    float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                                    if (itemStock_1 > row_qty)
                                                    {
                                                        datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                                        datagrdview_purchase.Rows.RemoveAt(rowindex);
                                                        deleteBlankRows();
                                                    }
                                                    else
                                                    {
                                                        serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                                        row_stock++;
                                                    }

                                                }
                                                else
                                                {
                                                    row_stock++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            row_stock = rowindex;
                                        }
                                        if (row_stock == rowindex)
                                        {
                                            load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                                        }

                                    }
                                    else if (diares == DialogResult.Cancel)
                                    {
                                        // OK links the scanned barcode to a chosen product and
                                        // then fills the row. Cancel leaves the row as it is.
                                        DialogResult diares2 = MessageBox.Show("Link With Another Product ?", "Item Not Found", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                        if (diares2 == DialogResult.OK)
                                        {
                                            string barcode = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", rowindex].Value);
                                            string item_id = lib_pr.frm_product_list2.showNow();
                                            // If the picker returns "0", the existing cell id is
                                            // kept and becomes the id used for the link.
                                            datagrdview_purchase["cell_id", rowindex].Value = item_id == "0" ? datagrdview_purchase["cell_id", rowindex].Value : item_id;
                                            string item_id_String = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                            // The row is filled only when insert_barcode reports
                                            // success.
                                            if (MethordLib.Method.ItemsMethod.insert_barcode(item_id_String, GenConfig.Config.comp_id, barcode))
                                            {
                                                string item_Id_string4 = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", rowindex].Value);
                                                string serialnos_id = "";
                                                int row_stock = 0;
                                                // Same merge-or-load check as above, on the newly
                                                // linked id.
                                                if (GenConfig.Config.DUPLICATE == "0")
                                                {
                                                    for (int icount = 0; icount < rowindex; icount++)
                                                    {
                                                        string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                                                        if (itemid == item_Id_string4)
                                                        {
                                                            float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                                            float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                                            if (itemStock_1 > row_qty)
                                                            {
                                                                datagrdview_purchase["cell_qty", icount].Value = (row_qty + 1).ToString();
                                                                datagrdview_purchase.Rows.RemoveAt(rowindex);
                                                                deleteBlankRows();
                                                            }
                                                            else
                                                            {
                                                                serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                                                row_stock++;
                                                            }

                                                        }
                                                        else
                                                        {
                                                            row_stock++;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    row_stock = rowindex;
                                                }
                                                if (row_stock == rowindex)
                                                {
                                                    load_item(datagrdview_purchase["cell_id", rowindex].Value.ToString(), rowindex, serialnos_id);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }


                    #region
                    try
                    {
                        // With NEXTTOLINE set to "1", blank rows are cleared and a new row is
                        // added with the cursor on its barcode cell. Any exception from changing
                        // rows or the current cell here is swallowed.
                        if (GenConfig.Config.NEXTTOLINE == "1")
                        {
                            deleteBlankRows();
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", (datagrdview_purchase.Rows.Count - 1)];
                        }
                    }
                    catch
                    {
                    }
                    #endregion
                    #region
                    try
                    {
                        // Sends BCTABCOUNT Tab key presses after the barcode step. Each press is
                        // queued separately, so one failed send does not stop the others.
                        int tabCount = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCTABCOUNT);
                        for (int icount = 0; icount < tabCount; icount++)
                        {
                            try
                            {
                                SendKeys.Send("{Tab}");
                            }
                            catch
                            {
                            }
                        }

                    }
                    catch
                    {

                    }
                    #endregion
                }
                // This is a new if chain rather than else-if, but a column name can match only one
                // branch, so only one of the two chains runs per edit.
                if (string_colName == "cell_rate")
                {
                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", rowindex].Value);
                    float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", rowindex].Value);

                    // A manually typed rate sets the discount to the gap below Rate1. For example,
                    // Rate1 120 and rate 100 give a discount of 20.
                    float discount = rate1 - rate;
                    datagrdview_purchase["cell_discount", rowindex].Value = GenConfig.Math.Ruppes(discount);
                }
                #region
                else if ("cell_disc_per" == string_colName)
                {
                    float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", rowindex].Value);
                    float discountper = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_disc_per", rowindex].Value);
                    // Discount percent is applied to Rate1. For example, 200 at 10 gives 20.
                    // cell_rate is not changed here.
                    datagrdview_purchase["cell_discount", rowindex].Value = GenConfig.Math.Ruppes((rate1 * discountper) / 100);
                }
                #endregion
                #region
                else if ("cell_profit" == string_colName)
                {
                    float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_profit", rowindex].Value);
                    float landing_rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_landing", rowindex].Value);
                    float rate_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", rowindex].Value);

                    // The profit percent is added on top of the landing cost to give the rate, and
                    // the discount is the gap from Rate1. For example, landing 80 at 25 gives a
                    // rate of 100, and with Rate1 120 the discount is 20.
                    float price_Per = landing_rate + ((landing_rate * per) / 100);
                    datagrdview_purchase["cell_rate", rowindex].Value = (GenConfig.Math.Ruppes(price_Per));
                    float _disc_Amount = rate_1 - price_Per;
                    datagrdview_purchase["cell_discount", rowindex].Value = (GenConfig.Math.Ruppes(_disc_Amount));
                }
                else if (string_colName == "cell_qty")
                {
                    // With QTYTOBARCODE set to "1", finishing a quantity moves the cursor to a
                    // fresh row's barcode cell. Errors from this move are swallowed.
                    if (GenConfig.Config.QTYTOBARCODE == "1")
                    {
                        try
                        {
                            remova_All_blank_rows();
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", (datagrdview_purchase.Rows.Count - 1)];
                        }

                        catch
                        {
                        }
                    }
                }
                else if (string_colName == "cell_free")
                {
                    // qty_changed runs before calculate for the edited row.
                    qty_changed(rowindex);
                    calculate(rowindex);
                }
                #endregion
                #region
                else if ("mrp_disc_per" == string_colName)
                {
                    float float_mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", rowindex].Value);
                    float float_mrp_disc_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["mrp_disc_per", rowindex].Value);
                    float float_tax_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", rowindex].Value);
                    float float_cess_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", rowindex].Value);
                    // The discount percent is taken off MRP, and then tax and cess are removed
                    // from the result. For example, MRP 118 at 10% gives 106.2, and with tax 18
                    // and cess 0 that is 106.2 / 1.18 = 90.
                    float float_rate_after_remove_mrp_disc_cal = float_mrp - ((float_mrp * float_mrp_disc_per) / 100);
                    float float_final_rate_cal = float_rate_after_remove_mrp_disc_cal / (1 + ((float_tax_per + float_cess_per) / 100));

                    datagrdview_purchase["cell_rate", rowindex].Value = GenConfig.Math.Ruppes(float_final_rate_cal);
                }
                #endregion
                #region
                else if ("mrp_disc_amt" == string_colName)
                {
                    float float_mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", rowindex].Value);
                    float float_mrp_disc_amt = GenConfig.Math.RetrunFloat(datagrdview_purchase["mrp_disc_amt", rowindex].Value);
                    float float_tax_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", rowindex].Value);
                    float float_cess_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", rowindex].Value);
                    // A flat discount is taken off MRP before tax and cess are removed. For
                    // example, MRP 112, discount 0 and tax 12 give 112 / 1.12 = 100.
                    float float_rate_after_remove_mrp_disc_cal = float_mrp - float_mrp_disc_amt;
                    float float_final_rate_cal = float_rate_after_remove_mrp_disc_cal / (1 + ((float_tax_per + float_cess_per) / 100));

                    datagrdview_purchase["cell_rate", rowindex].Value = GenConfig.Math.Ruppes(float_final_rate_cal);


                }
                #endregion
                // Runs after every handled edit, including the barcode path and columns no branch
                // matched.
                row_number();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        #endregion
        #region groupcode
        /// <summary>
        /// Tries the barcode as an outer pack barcode when OUTERUNIT is "1". It returns true
        /// whenever a pack is found, whether the row was filled or merged into an earlier one, and
        /// false when the setting is off or nothing matches.
        /// </summary>
        private bool load_outer(int row)
        {
            bool status = false;
            if (GenConfig.Config.OUTERUNIT == "1")
            {
                DataTable prodsearch = MethordLib.Method.ItemsMethod.GetOuterBarcode(GenConfig.Config.comp_id, GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", row].Value));
                if (prodsearch.Rows.Count != 0)
                {
                    status = true;
                    // Units in one outer pack. A merge adds this amount instead of 1. For example,
                    // an earlier quantity of 2 with a pack of 12 becomes 14.
                    float o_p_qty = GenConfig.Math.RetrunFloat(prodsearch.Rows[0]["o_p_qty"]);
                    string item_id = prodsearch.Rows[0]["item_id"].ToString();
                    datagrdview_purchase["cell_id", row].Value = item_id;
                    string item_Id_string3 = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);
                    string serialnos_id = "";

                    int row_stock = 0;
                    // Same merge-or-load check as the barcode branches, but a merge adds a whole
                    // pack.
                    if (GenConfig.Config.DUPLICATE == "0")
                    {
                        for (int icount = 0; icount < row; icount++)
                        {
                            string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", icount].Value);
                            if (itemid == item_Id_string3)
                            {
                                float row_qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", icount].Value);
                                float itemStock_1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", icount].Value);

                                if (itemStock_1 > row_qty)
                                {
                                    datagrdview_purchase["cell_qty", icount].Value = (row_qty + o_p_qty).ToString();
                                    datagrdview_purchase.Rows.RemoveAt(row);
                                    deleteBlankRows();
                                }
                                else
                                {
                                    serialnos_id = serialnos_id + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", icount].Value);
                                    row_stock++;
                                }
                            }
                            else
                            {
                                row_stock++;
                            }
                        }
                    }
                    else
                    {
                        row_stock = row;
                    }
                    if (row_stock == row)
                    {
                        // Passes the pack row so the four-argument load_item can take quantity and
                        // prices from it.
                        load_item(datagrdview_purchase["cell_id", row].Value.ToString(), row, serialnos_id, prodsearch);
                    }
                }
            }
            return status;
        }
        /// <summary>
        /// Fills a row for an outer pack scan. Batch details come from SelectBatchDetails, and
        /// quantity and the rate columns come from the first row of outer. The pack quantity is
        /// read before the try, so an exception there reaches the caller instead of the local
        /// catch.
        /// </summary>
        private void load_item(string id, int row, string list, DataTable outer)
        {
            float outerqty = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_qty"]);

            try
            {
                if (lbl_dealer_id.Text != "")
                {
                    string dealer_id = lbl_dealer_id.Text;
                }
                string MRP = "0";
                string tax_grp_id = "-1";
                // list holds the comma-prefixed data ids of earlier rows for this item whose stock
                // is used up. Only the first returned row is used.
                DataTable itemdetails = MethordLib.Method.SalesDataMethod.SelectBatchDetails(id, GenConfig.Config.comp_id, list, GenConfig.Config.INVALIDSTOCK);
                if (itemdetails.Rows.Count != 0)
                {
                    MRP = itemdetails.Rows[0]["MRP"].ToString();
                    tax_grp_id = itemdetails.Rows[0]["tax_percentage"].ToString();
                    #region
                    datagrdview_purchase["cell_mrp", row].Value = MRP;
                    datagrdview_purchase["cell_item", row].Value = itemdetails.Rows[0]["item_name"].ToString();
                    datagrdview_purchase["cell_landing", row].Value = itemdetails.Rows[0]["rate"].ToString();
                    datagrdview_purchase["cell_stock", row].Value = itemdetails.Rows[0]["stock"].ToString();
                    datagrdview_purchase["cell_data_id", row].Value = itemdetails.Rows[0]["data_id"].ToString();
                    datagrdview_purchase["cell_tax", row].Value = itemdetails.Rows[0]["tax_grp_id"].ToString();
                    string taxid = itemdetails.Rows[0]["tax_grp_id"].ToString();
                    datagrdview_purchase["cell_tax_per", row].Value = itemdetails.Rows[0]["tax_percentage"].ToString();
                    // When INTRACESS is "1" and either cb_igst is checked or txt_tin holds at
                    // least three characters, cess is set to 0. Otherwise it comes from the item's
                    // tax group, or 0 if the group is not found.
                    if ((cb_igst.Checked && GenConfig.Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && GenConfig.Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && GenConfig.Config.INTRACESS == "1"))
                    {
                        datagrdview_purchase["cell_cess_per", row].Value = "0";
                    }
                    else
                    {
                        DataTable taxgroup = MethordLib.Method.TaxGroupMethod.SelectTaxGroup(taxid, GenConfig.Config.comp_id);
                        if (taxgroup.Rows.Count != 0)
                        {
                            datagrdview_purchase["cell_cess_per", row].Value = taxgroup.Rows[0]["cess"].ToString();
                        }
                        else
                        {
                            datagrdview_purchase["cell_cess_per", row].Value = "0";
                        }
                    }
                    datagrdview_purchase["cell_batch", row].Value = itemdetails.Rows[0]["batch"].ToString();
                    datagrdview_purchase["cell_minRate", row].Value = itemdetails.Rows[0]["minRate"].ToString();
                    datagrdview_purchase["cell_date", row].Value = itemdetails.Rows[0]["date"].ToString();
                    // Quantity is the pack size, not 1.
                    datagrdview_purchase["cell_qty", row].Value = outerqty.ToString();
                    #endregion
                }
                else
                {
                    // No batch row was found: the stock message appears only for a real id and
                    // only when STOCK is "0". Blank rows are removed either way, and pricing below
                    // still runs.
                    if (id != "0")
                    {
                        if (GenConfig.Config.STOCK == "0")
                        {
                            GenConfig.MyMessageBox.ShowMessage("Stock Not Available !!!", "error");
                        }
                    }
                    deleteBlankRows();
                }
                // Pricing mode: the first setting equal to "1" wins, in the order MRWITHOUT,
                // MRWITH, RATE1TOMRP, LASTMRP. Each mode sets the rate and Rate1 to the same value
                // with a discount of 0.
                if (GenConfig.Config.MRWITHOUT == "1")
                {
                    #region mrp without tax
                    datagrdview_purchase["cell_rate", row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                    datagrdview_purchase["cell_discount", row].Value = "0";
                    datagrdview_purchase["cell_Rate1", row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                    #endregion
                }
                else if (GenConfig.Config.MRWITH == "1")
                {
                    #region MRP with Tax
                    float float_tax_per_DAY = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value);
                    float float_cess_per_DAY = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", row].Value);
                    float float_mrp_DAY = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_s_rate"]);
                    // Removes tax and cess from the pack selling rate. For example, 236 with 18%
                    // tax and 0 cess gives 236 / 1.18 = 200.
                    float float_final_rate_cal_DAY = float_mrp_DAY / (1 + ((float_tax_per_DAY + float_cess_per_DAY) / 100));

                    datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(float_final_rate_cal_DAY);
                    datagrdview_purchase["cell_discount", row].Value = "0";
                    datagrdview_purchase["cell_Rate1", row].Value = GenConfig.Math.Ruppes(float_final_rate_cal_DAY);
                    #endregion
                }


                else if (GenConfig.Config.RATE1TOMRP == "1")
                {
                    // The pack MRP is used as the rate unchanged.
                    datagrdview_purchase["cell_rate", row].Value = outer.Rows[0]["o_p_s_mrp"].ToString();
                    datagrdview_purchase["cell_discount", row].Value = "0";
                    datagrdview_purchase["cell_Rate1", row].Value = outer.Rows[0]["o_p_s_mrp"].ToString();
                }

                else if (GenConfig.Config.LASTMRP == "1")
                {
                    #region Last ItemWise MRP with Tax
                    float float_tax_per_DAY = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value);
                    float float_cess_per_DAY = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", row].Value);
                    float float_mrp_DAY = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_s_mrp"]);
                    // Same tax and cess removal as the MRWITH mode, applied to the pack MRP
                    // instead of the pack rate.
                    float float_final_rate_cal_DAY = float_mrp_DAY / (1 + ((float_tax_per_DAY + float_cess_per_DAY) / 100));

                    datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(float_final_rate_cal_DAY);
                    datagrdview_purchase["cell_discount", row].Value = "0";
                    datagrdview_purchase["cell_Rate1", row].Value = GenConfig.Math.Ruppes(float_final_rate_cal_DAY);
                    #endregion
                }

                else
                {
                    #region mrp without tax
                    // With no mode set, the pack selling rate is used as is, the same as
                    // MRWITHOUT.
                    datagrdview_purchase["cell_rate", row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                    datagrdview_purchase["cell_discount", row].Value = "0";
                    datagrdview_purchase["cell_Rate1", row].Value = outer.Rows[0]["o_p_s_rate"].ToString();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        #endregion
    }
}
