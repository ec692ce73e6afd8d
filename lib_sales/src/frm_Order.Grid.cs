/*
 * Handles edits in the purchase grid: a scanned or typed barcode is resolved to an item and loaded
 * into its row, while edits to the rate, discount, profit and MRP-discount columns recompute
 * related price cells. Barcode resolution tries, in order, a configured fixed-position barcode
 * layout, an exact barcode match, a barcode-list match, a serial-number match and an outer-pack
 * barcode, and then asks the user to create, pick or link an item. Whenever an item resolves, an
 * earlier row holding the same item id may absorb the scan by raising its quantity, depending on
 * the DUPLICATE setting and that row's stock. load_outer and the four-argument load_item fill a
 * row from an outer-pack record, taking quantity and rate from it and adjusting the rate by a
 * configured pricing mode. Behaviour throughout is driven by string flags in GenConfig.Config
 * compared against "0" and "1".
 */
namespace lib_sales
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_Order : Form
    {
        /// <summary>
        /// Runs after a cell in datagrdview_purchase finishes editing and branches on the edited
        /// column's name. The barcode column triggers item resolution and then cursor movement,
        /// price columns recompute dependent cells, and cell_ratewith changes nothing. An exception
        /// from anywhere in the handler, including from load_item, load_outer or the dialogs, ends
        /// it and goes to GenConfig.Config.Error, so row_number is skipped in that case.
        /// </summary>
        private void datagrdview_purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row and column come from the grid's current cell, not from e, and ind is
                // captured once for every branch below.
                int ind = this.datagrdview_purchase.CurrentCell.RowIndex;
                int col = this.datagrdview_purchase.CurrentCell.ColumnIndex;
                string colname = this.datagrdview_purchase.Columns[col].Name;
                // Only the barcode column runs item resolution; every other column is routed to
                // the price branches further down.
                if (colname == "cell_barcode")
                {
                    // handled becomes true only when the fixed-position layout finds an item;
                    // otherwise the ordinary lookup chain runs on the full barcode text, so a
                    // layout mismatch falls back instead of stopping.
                    bool handled = false;
                    // With SPECIALBARCODE at "1", the barcode is read as a fixed-layout string
                    // whose item code, rate, quantity and their decimal parts sit at configured
                    // positions. Each local starts at a neutral value so that any part that cannot
                    // be cut out changes nothing.
                    if (GenConfig.Config.SPECIALBARCODE == "1")
                    {
                        string item_code = "";
                        float item_qty = 0f;
                        float item_rate = 0f;
                        // The decimal strings start as "0", so "0." + "0" adds nothing when no
                        // decimal part is configured or cut.
                        string qty_dec = "0";
                        string rate_dec = "0";
                        if (this.datagrdview_purchase["cell_barcode", ind].Value != null)
                        {
                            string realbarcode = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value);
                            // Each pair of settings is a start index and a character count; a
                            // count of zero or less disables that part. Example with made-up
                            // settings, assuming RetrunFloat parses plain digits: code at start 0
                            // count 5, rate at start 5 count 3, rate decimals at start 8 count 2.
                            // For "ABCDE01250" the code is "ABCDE", the rate part "012" gives 12,
                            // and the decimals "50" are added later as 0.50, for a rate of 12.5.
                            int item_code_p_start = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCPB);
                            int item_code_p_count = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCPE);
                            int item_rate_p_start = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRB);
                            int item_rate_p_count = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRE);
                            int item_qty_p_start = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQB);
                            int item_qty_p_count = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQE);
                            int rate_dec_start = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRDB);
                            int rate_dec_count = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCRDE);
                            int qty_dec_start = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQDB);
                            int qty_dec_count = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCQDE);
                            if (item_code_p_count > 0)
                            {
                                try
                                {
                                    // Substring throws when start or count runs past the end of
                                    // the text; the empty catch keeps item_code empty, which skips
                                    // the layout path entirely.
                                    item_code = realbarcode.Substring(item_code_p_start, item_code_p_count);
                                }
                                catch
                                {
                                }
                            }
                            if (item_rate_p_count > 0)
                            {
                                try
                                {
                                    // A failed cut or parse leaves item_rate at 0, which later
                                    // means the rate cell is not overwritten.
                                    item_rate = GenConfig.Math.RetrunFloat((object)realbarcode.Substring(item_rate_p_start, item_rate_p_count));
                                }
                                catch
                                {
                                }
                                // The rate decimals are read only when a rate part is configured.
                                // They are kept as text so leading zeros survive: "05" becomes
                                // 0.05, not 0.5.
                                if (rate_dec_count > 0)
                                {
                                    try
                                    {
                                        rate_dec = realbarcode.Substring(rate_dec_start, rate_dec_count);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            if (item_qty_p_count > 0)
                            {
                                try
                                {
                                    // The quantity part is cast to int, so any fraction is
                                    // truncated toward zero here; a fractional quantity comes only
                                    // from the separate quantity-decimal part.
                                    item_qty = (int)GenConfig.Math.RetrunFloat((object)realbarcode.Substring(item_qty_p_start, item_qty_p_count));
                                }
                                catch
                                {
                                }
                                if (qty_dec_count > 0)
                                {
                                    try
                                    {
                                        // Like the rate decimals, this text is later prefixed with
                                        // "0.": a quantity part "002" with decimals "250" gives 2
                                        // + 0.25 = 2.25.
                                        qty_dec = realbarcode.Substring(qty_dec_start, qty_dec_count);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        // An empty item_code means the layout is disabled, the barcode cell was
                        // empty, or the cut failed; then nothing here runs and handled stays
                        // false.
                        if (item_code.Length != 0)
                        {
                            // The extracted code goes to the same Barcode query used for full
                            // barcodes, and the first returned row is used even when several
                            // match, with no picker shown.
                            DataTable dt_code_sp = MethordLib.Method.PurchaseDataMethod.Barcode(item_code, GenConfig.Config.comp_id);
                            if (dt_code_sp.Rows.Count != 0)
                            {
                                string id3 = dt_code_sp.Rows[0]["item_id"].ToString();
                                this.datagrdview_purchase["cell_id", ind].Value = (object)id3;
                                GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                                string list3 = "";
                                // load_item gets an empty list here, and no earlier rows are
                                // scanned for the same item on this path, whatever DUPLICATE
                                // holds.
                                this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, list3);
                                // The decimal parts are added after load_item has run, and qty and
                                // rate are written after it, so values from the barcode overwrite
                                // those cells. A value that works out to exactly 0 is not written,
                                // leaving the cell as it was.
                                item_qty += GenConfig.Math.RetrunFloat((object)("0." + qty_dec));
                                item_rate += GenConfig.Math.RetrunFloat((object)("0." + rate_dec));
                                if (item_qty != 0f)
                                {
                                    this.datagrdview_purchase["cell_qty", ind].Value = (object)item_qty.ToString();
                                }
                                if (item_rate != 0f)
                                {
                                    this.datagrdview_purchase["cell_rate", ind].Value = (object)item_rate.ToString();
                                }
                                handled = true;
                            }
                        }
                    }
                    // The lookup chain runs in this order: exact barcode, barcode list, serial
                    // number, outer-pack barcode, then user prompts. Each stage runs only when the
                    // one before returned no rows. An empty barcode cell skips the chain but still
                    // reaches the cursor-movement steps below.
                    if (!handled && this.datagrdview_purchase["cell_barcode", ind].Value != null)
                    {
                        DataTable dt_bcde = MethordLib.Method.PurchaseDataMethod.Barcode(GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value), GenConfig.Config.comp_id);
                        // Exactly one exact match loads that item directly; more than one opens a
                        // picker.
                        if (dt_bcde.Rows.Count == 1)
                        {
                            string id2 = dt_bcde.Rows[0]["item_id"].ToString();
                            this.datagrdview_purchase["cell_id", ind].Value = (object)id2;
                            string item_id2 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                            string dup_list2 = "";
                            // Duplicate handling, repeated in each branch below: with DUPLICATE at
                            // "0", earlier rows 0..ind-1 are scanned. A row with a different id
                            // counts toward dup. A same-id row whose cell_stock exceeds its
                            // cell_qty absorbs the scan (quantity +1, this row removed) and does
                            // not count. A same-id row with no spare stock counts and adds its
                            // cell_data_id to the list. load_item runs only if every earlier row
                            // counted.
                            int dup2 = 0;
                            if (GenConfig.Config.DUPLICATE == "0")
                            {
                                for (int i2 = 0; i2 < ind; i2++)
                                {
                                    if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i2].Value) == item_id2)
                                    {
                                        float cell_qty2 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i2].Value);
                                        float cell_stock2 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i2].Value);
                                        // Example: ind = 3, rows 0 and 1 hold other items, and row
                                        // 2 holds the same item with qty 2 and stock 5. Row 2
                                        // becomes qty 3, row 3 is removed, dup ends at 2, and
                                        // load_item is skipped. With stock 2 instead, dup reaches
                                        // 3 and load_item runs with "," plus row 2's data id.
                                        if (cell_stock2 > cell_qty2)
                                        {
                                            this.datagrdview_purchase["cell_qty", i2].Value = (object)(cell_qty2 + 1f).ToString();
                                            this.datagrdview_purchase.Rows.RemoveAt(ind);
                                            this.deleteBlankRows();
                                        }
                                        else
                                        {
                                            // Each id is added with a leading comma, e.g. ",12,15"
                                            // for two rows, and the list is handed to load_item
                                            // unchanged.
                                            dup_list2 = dup_list2 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i2].Value);
                                            dup2++;
                                        }
                                    }
                                    else
                                    {
                                        dup2++;
                                    }
                                }
                            }
                            else
                            {
                                // With duplicates allowed, dup is set to ind, so the check below
                                // always loads the item into this row without scanning earlier
                                // rows.
                                dup2 = ind;
                            }
                            if (dup2 == ind)
                            {
                                // load_item fills this row from the resolved id, passing the data
                                // ids of same-item rows that had no spare stock.
                                this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list2);
                            }
                        }
                        else if (dt_bcde.Rows.Count > 1)
                        {
                            // showNow receives the barcode text and returns an id. A returned "0"
                            // leaves cell_id as it was, so the duplicate scan and load_item then
                            // use whatever id the row already held.
                            string id = lib_pr.frm_product_list2.showNow(GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value));
                            this.datagrdview_purchase["cell_id", ind].Value = (id == "0") ? this.datagrdview_purchase["cell_id", ind].Value : id;
                            string item_id3 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                            string dup_list3 = "";
                            int dup3 = 0;
                            if (GenConfig.Config.DUPLICATE == "0")
                            {
                                for (int i3 = 0; i3 < ind; i3++)
                                {
                                    if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i3].Value) == item_id3)
                                    {
                                        float cell_qty3 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i3].Value);
                                        float cell_stock3 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i3].Value);
                                        if (cell_stock3 > cell_qty3)
                                        {
                                            this.datagrdview_purchase["cell_qty", i3].Value = (object)(cell_qty3 + 1f).ToString();
                                            this.datagrdview_purchase.Rows.RemoveAt(ind);
                                            this.deleteBlankRows();
                                        }
                                        else
                                        {
                                            dup_list3 = dup_list3 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i3].Value);
                                            dup3++;
                                        }
                                    }
                                    else
                                    {
                                        dup3++;
                                    }
                                }
                            }
                            else
                            {
                                dup3 = ind;
                            }
                            if (dup3 == ind)
                            {
                                this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list3);
                            }
                        }
                        else
                        {
                            // No exact match: BarcodeList is queried with the same text, and its
                            // result replaces dt_bcde for the branches that follow.
                            dt_bcde = MethordLib.Method.PurchaseDataMethod.BarcodeList(GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value), GenConfig.Config.comp_id);
                            if (dt_bcde.Rows.Count == 1)
                            {
                                string id4 = dt_bcde.Rows[0]["item_id"].ToString();
                                // A single list match loads exactly like a single exact match.
                                this.datagrdview_purchase["cell_id", ind].Value = (object)id4;
                                string item_id4 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                                string dup_list4 = "";
                                int dup4 = 0;
                                if (GenConfig.Config.DUPLICATE == "0")
                                {
                                    for (int i4 = 0; i4 < ind; i4++)
                                    {
                                        if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i4].Value) == item_id4)
                                        {
                                            float cell_qty4 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i4].Value);
                                            float cell_stock4 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i4].Value);
                                            if (cell_stock4 > cell_qty4)
                                            {
                                                this.datagrdview_purchase["cell_qty", i4].Value = (object)(cell_qty4 + 1f).ToString();
                                                this.datagrdview_purchase.Rows.RemoveAt(ind);
                                                this.deleteBlankRows();
                                            }
                                            else
                                            {
                                                dup_list4 = dup_list4 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i4].Value);
                                                dup4++;
                                            }
                                        }
                                        else
                                        {
                                            dup4++;
                                        }
                                    }
                                }
                                else
                                {
                                    dup4 = ind;
                                }
                                if (dup4 == ind)
                                {
                                    this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list4);
                                }
                            }
                            else if (dt_bcde.Rows.Count > 1)
                            {
                                // Several list matches open the list variant of the picker; a "0"
                                // result keeps cell_id as in the exact-match picker.
                                string id = lib_pr.frm_product_list2.showNowList(GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value));
                                this.datagrdview_purchase["cell_id", ind].Value = (id == "0") ? this.datagrdview_purchase["cell_id", ind].Value : id;
                                string item_id5 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                                string dup_list5 = "";
                                int dup5 = 0;
                                if (GenConfig.Config.DUPLICATE == "0")
                                {
                                    for (int i5 = 0; i5 < ind; i5++)
                                    {
                                        if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i5].Value) == item_id5)
                                        {
                                            float cell_qty5 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i5].Value);
                                            float cell_stock5 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i5].Value);
                                            if (cell_stock5 > cell_qty5)
                                            {
                                                this.datagrdview_purchase["cell_qty", i5].Value = (object)(cell_qty5 + 1f).ToString();
                                                this.datagrdview_purchase.Rows.RemoveAt(ind);
                                                this.deleteBlankRows();
                                            }
                                            else
                                            {
                                                dup_list5 = dup_list5 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i5].Value);
                                                dup5++;
                                            }
                                        }
                                        else
                                        {
                                            dup5++;
                                        }
                                    }
                                }
                                else
                                {
                                    dup5 = ind;
                                }
                                if (dup5 == ind)
                                {
                                    this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list5);
                                }
                            }
                            else
                            {
                                // Last stored lookup, by serial number: the first matching row
                                // gives the item id, and the scanned text is also copied into
                                // cell_slnos.
                                DataTable dt_ser = MethordLib.Method.PurchaseDataMethod.BarcodeSerialNos(GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value), GenConfig.Config.comp_id);
                                if (dt_ser.Rows.Count != 0)
                                {
                                    string id6 = dt_ser.Rows[0]["item_id"].ToString();
                                    this.datagrdview_purchase["cell_id", ind].Value = (object)id6;
                                    this.datagrdview_purchase["cell_slnos", ind].Value = this.datagrdview_purchase["cell_barcode", ind].Value;
                                    string item_id6 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                                    string dup_list6 = "";
                                    int dup6 = 0;
                                    if (GenConfig.Config.DUPLICATE == "0")
                                    {
                                        for (int i6 = 0; i6 < ind; i6++)
                                        {
                                            if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i6].Value) == item_id6)
                                            {
                                                float cell_qty6 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i6].Value);
                                                float cell_stock6 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i6].Value);
                                                if (cell_stock6 > cell_qty6)
                                                {
                                                    this.datagrdview_purchase["cell_qty", i6].Value = (object)(cell_qty6 + 1f).ToString();
                                                    this.datagrdview_purchase.Rows.RemoveAt(ind);
                                                    this.deleteBlankRows();
                                                }
                                                else
                                                {
                                                    dup_list6 = dup_list6 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i6].Value);
                                                    dup6++;
                                                }
                                            }
                                            else
                                            {
                                                dup6++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dup6 = ind;
                                    }
                                    if (dup6 == ind)
                                    {
                                        this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list6);
                                    }
                                }
                                else if (!this.load_outer(ind))
                                {
                                    // Reached only when no serial number matched and load_outer
                                    // returned false, which includes OUTERUNIT not being "1". Yes
                                    // creates an item, No picks an existing one, and Cancel offers
                                    // to link the barcode to a product.
                                    DialogResult dialogResult = MessageBox.Show("This Item Not Found !!! Create New Item ?", "Item Not Found", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                    if (dialogResult == DialogResult.Yes)
                                    {
                                        // The new-item form opens modally with its barcode box
                                        // prefilled with the scanned text; this row is not filled
                                        // after the form closes.
                                        new lib_pr.frm_newItem
                                        {
                                            txt_barcode = 
                                            {
                                                Text = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value)
                                            }
                                        }.ShowDialog();
                                    }
                                    else if (dialogResult == DialogResult.No)
                                    {
                                        // showNow is called here without the barcode; the chosen
                                        // id then goes through the same duplicate scan and
                                        // load_item as a barcode match.
                                        string id3 = lib_pr.frm_product_list2.showNow();
                                        this.datagrdview_purchase["cell_id", ind].Value = (id3 == "0") ? this.datagrdview_purchase["cell_id", ind].Value : id3;
                                        string item_id7 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                                        string dup_list7 = "";
                                        int dup7 = 0;
                                        if (GenConfig.Config.DUPLICATE == "0")
                                        {
                                            for (int i7 = 0; i7 < ind; i7++)
                                            {
                                                if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i7].Value) == item_id7)
                                                {
                                                    float cell_qty7 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i7].Value);
                                                    float cell_stock7 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i7].Value);
                                                    if (cell_stock7 > cell_qty7)
                                                    {
                                                        this.datagrdview_purchase["cell_qty", i7].Value = (object)(cell_qty7 + 1f).ToString();
                                                        this.datagrdview_purchase.Rows.RemoveAt(ind);
                                                        this.deleteBlankRows();
                                                    }
                                                    else
                                                    {
                                                        dup_list7 = dup_list7 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i7].Value);
                                                        dup7++;
                                                    }
                                                }
                                                else
                                                {
                                                    dup7++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            dup7 = ind;
                                        }
                                        if (dup7 == ind)
                                        {
                                            this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list7);
                                        }
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        // OK links the scanned barcode to a picked product through
                                        // insert_barcode, and the row is filled only when that
                                        // call returns true. Cancel on this second prompt does
                                        // nothing more to the row.
                                        DialogResult dialogResult2 = MessageBox.Show("Link With Another Product ?", "Item Not Found", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                        if (dialogResult2 == DialogResult.OK)
                                        {
                                            // The barcode text is read before the picker opens,
                                            // and it is this scanned value that insert_barcode
                                            // stores against the chosen item id.
                                            string bad = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value);
                                            string id2 = lib_pr.frm_product_list2.showNow();
                                            this.datagrdview_purchase["cell_id", ind].Value = (id2 == "0") ? this.datagrdview_purchase["cell_id", ind].Value : id2;
                                            string item_id8 = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                                            if (MethordLib.Method.ItemsMethod.insert_barcode(item_id8, GenConfig.Config.comp_id, bad))
                                            {
                                                string dup_list8 = "";
                                                int dup8 = 0;
                                                if (GenConfig.Config.DUPLICATE == "0")
                                                {
                                                    for (int i8 = 0; i8 < ind; i8++)
                                                    {
                                                        if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i8].Value) == item_id8)
                                                        {
                                                            float cell_qty8 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i8].Value);
                                                            float cell_stock8 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i8].Value);
                                                            if (cell_stock8 > cell_qty8)
                                                            {
                                                                this.datagrdview_purchase["cell_qty", i8].Value = (object)(cell_qty8 + 1f).ToString();
                                                                this.datagrdview_purchase.Rows.RemoveAt(ind);
                                                                this.deleteBlankRows();
                                                            }
                                                            else
                                                            {
                                                                dup_list8 = dup_list8 + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i8].Value);
                                                                dup8++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            dup8++;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    dup8 = ind;
                                                }
                                                if (dup8 == ind)
                                                {
                                                    this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list8);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // After any barcode edit, resolved or not, NEXTTOLINE at "1" removes blank
                    // rows, appends a fresh row and puts the cursor in its barcode cell. A failure
                    // here is swallowed so the Tab step still runs.
                    try
                    {
                        if (GenConfig.Config.NEXTTOLINE == "1")
                        {
                            this.deleteBlankRows();
                            this.datagrdview_purchase.Rows.Add();
                            this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_barcode", this.datagrdview_purchase.Rows.Count - 1];
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // BCTABCOUNT sets how many Tab keystrokes are sent to the active window
                        // after a barcode edit; e.g. 2 sends two Tabs, and zero or a negative
                        // count sends none. Each SendKeys failure is ignored on its own.
                        int times = (int)GenConfig.Math.RetrunInt(GenConfig.Config.BCTABCOUNT);
                        for (int j = 0; j < times; j++)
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
                }
                else if (colname != "cell_ratewith")
                {
                    // Typing a selling rate sets the discount to cell_Rate1 minus cell_rate.
                    // Example: Rate1 100 and rate 90 give a discount of 10, formatted through
                    // Ruppes. A rate above Rate1 gives a negative discount.
                    if (colname == "cell_rate")
                    {
                        float rate = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_rate", ind].Value);
                        float mrp = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_Rate1", ind].Value);
                        float disc = mrp - rate;
                        this.datagrdview_purchase["cell_discount", ind].Value = (object)GenConfig.Math.Ruppes((object)disc);
                    }
                    else if ("cell_disc_per" == colname)
                    {
                        // The discount percentage is applied to cell_Rate1 only: Rate1 200 at 5%
                        // gives a discount of 10. cell_rate is not changed by this edit.
                        float mrp2 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_Rate1", ind].Value);
                        float disc_per = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_disc_per", ind].Value);
                        this.datagrdview_purchase["cell_discount", ind].Value = (object)GenConfig.Math.Ruppes((object)(mrp2 * disc_per / 100f));
                    }
                    else if ("cell_profit" == colname)
                    {
                        // A profit percentage on the landing cost sets the rate, and the discount
                        // is Rate1 minus that rate. Example: landing 80 at 25% profit gives a rate
                        // of 100; with Rate1 120 the discount is 20. The unrounded float rate, not
                        // the Ruppes text, is used for the discount.
                        float prof = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_profit", ind].Value);
                        float land = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_landing", ind].Value);
                        float mrp3 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_Rate1", ind].Value);
                        float rate2 = land + land * prof / 100f;
                        this.datagrdview_purchase["cell_rate", ind].Value = (object)GenConfig.Math.Ruppes((object)rate2);
                        float disc2 = mrp3 - rate2;
                        this.datagrdview_purchase["cell_discount", ind].Value = (object)GenConfig.Math.Ruppes((object)disc2);
                    }
                    else if (colname == "cell_qty")
                    {
                        // Finishing a quantity edit with QTYTOBARCODE at "1" removes blank rows,
                        // appends a row and moves the cursor to its barcode cell; failures are
                        // ignored.
                        if (GenConfig.Config.QTYTOBARCODE == "1")
                        {
                            try
                            {
                                this.remova_All_blank_rows();
                                this.datagrdview_purchase.Rows.Add();
                                this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_barcode", this.datagrdview_purchase.Rows.Count - 1];
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (colname == "cell_free")
                    {
                        // A free-quantity edit goes through qty_changed and then calculate for
                        // this row, in that order.
                        this.qty_changed(ind);
                        this.calculate(ind);
                    }
                    else if (colname == "mrp_disc_per")
                    {
                        // The MRP discount percentage lowers cell_mrp, and the result is treated
                        // as including tax and cess, so the rate is the amount before both.
                        // Example: MRP 236 at 50% gives 118; with tax 18 and cess 0 the rate is
                        // 118 / 1.18 = 100.
                        float mrp4 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_mrp", ind].Value);
                        float mrp_disc_per = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["mrp_disc_per", ind].Value);
                        float tax_per2 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_tax_per", ind].Value);
                        float cess2 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_cess", ind].Value);
                        float new_mrp = mrp4 - mrp4 * mrp_disc_per / 100f;
                        float new_rate = new_mrp / (1f + (tax_per2 + cess2) / 100f);
                        this.datagrdview_purchase["cell_rate", ind].Value = (object)GenConfig.Math.Ruppes((object)new_rate);
                    }
                    else if (colname == "mrp_disc_amt")
                    {
                        // Same derivation with a flat MRP discount: MRP 130 less 12 gives 118;
                        // with tax 12 and cess 6 the divisor is 1.18, so the rate is 100.
                        float mrp5 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_mrp", ind].Value);
                        float mrp_disc_amt = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["mrp_disc_amt", ind].Value);
                        float tax_per3 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_tax_per", ind].Value);
                        float cess3 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_cess", ind].Value);
                        float new_mrp2 = mrp5 - mrp_disc_amt;
                        float new_rate2 = new_mrp2 / (1f + (tax_per3 + cess3) / 100f);
                        this.datagrdview_purchase["cell_rate", ind].Value = (object)GenConfig.Math.Ruppes((object)new_rate2);
                    }
                }
                // row_number runs after every column edit, including cell_ratewith and columns no
                // branch matches, but not after an exception.
                this.row_number();
            }
            catch (Exception exception)
            {
                // Only the exception message is reported, with the form's title as the source.
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        /// <summary>
        /// Resolves the barcode as an outer-pack code when OUTERUNIT is "1". It returns true
        /// whenever GetOuterBarcode yields a row, whether the scan merged into an earlier row or
        /// loaded into this one. The caller treats false as not found and falls through to the
        /// prompts.
        /// </summary>
        private bool load_outer(int ind)
        {
            bool ok = false;
            if (GenConfig.Config.OUTERUNIT == "1")
            {
                DataTable dt_bcde = MethordLib.Method.ItemsMethod.GetOuterBarcode(GenConfig.Config.comp_id, GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_barcode", ind].Value));
                if (dt_bcde.Rows.Count != 0)
                {
                    ok = true;
                    // o_p_qty is the pack's unit count, and a merge adds the whole pack instead of
                    // 1. Example: a pack of 12 on an earlier row with qty 5 and stock 40 gives qty
                    // 17.
                    float outer_qty = GenConfig.Math.RetrunFloat(dt_bcde.Rows[0]["o_p_qty"]);
                    string id = dt_bcde.Rows[0]["item_id"].ToString();
                    this.datagrdview_purchase["cell_id", ind].Value = (object)id;
                    string item_id = GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", ind].Value);
                    string dup_list = "";
                    int dup = 0;
                    if (GenConfig.Config.DUPLICATE == "0")
                    {
                        for (int i = 0; i < ind; i++)
                        {
                            if (GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value) == item_id)
                            {
                                float cell_qty = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_qty", i].Value);
                                float cell_stock = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_stock", i].Value);
                                if (cell_stock > cell_qty)
                                {
                                    this.datagrdview_purchase["cell_qty", i].Value = (object)(cell_qty + outer_qty).ToString();
                                    this.datagrdview_purchase.Rows.RemoveAt(ind);
                                    this.deleteBlankRows();
                                }
                                else
                                {
                                    dup_list = dup_list + "," + GenConfig.Math.RetrunStingString(this.datagrdview_purchase["cell_data_id", i].Value);
                                    dup++;
                                }
                            }
                            else
                            {
                                dup++;
                            }
                        }
                    }
                    else
                    {
                        dup = ind;
                    }
                    if (dup == ind)
                    {
                        // The four-argument load_item receives dt_bcde so it can take the pack
                        // quantity and pack rates from its first row.
                        this.load_item(this.datagrdview_purchase["cell_id", ind].Value.ToString(), ind, dup_list, dt_bcde);
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Fills row from the batch details of item id, then sets the row's rates from the first
        /// row of outer. Quantity becomes the pack quantity. Cess comes from the tax group unless
        /// the inter-state rule sets it to zero. The rate follows the first pricing flag that is
        /// enabled.
        /// </summary>
        private void load_item(string id, int row, string list, DataTable outer)
        {
            // This is read before the try, so an empty or unusable outer table throws to the
            // caller, where CellEndEdit's catch reports it.
            float outer_qty = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_qty"]);
            try
            {
                string party_id = (this.lbl_dealer_id.Text != "") ? this.lbl_dealer_id.Text : "";
                // SelectBatchDetails gets the item id, the company, the comma-prefixed data-id
                // list from the duplicate scan, and the INVALIDSTOCK setting. Only the first
                // returned row is used.
                DataTable dt = MethordLib.Method.SalesDataMethod.SelectBatchDetails(id,
                    GenConfig.Config.comp_id,
                    list,
                    GenConfig.Config.INVALIDSTOCK);
                if (dt.Rows.Count != 0)
                {
                    string mrp = dt.Rows[0]["MRP"].ToString();
                    string tax_per = dt.Rows[0]["tax_percentage"].ToString();
                    this.datagrdview_purchase["cell_mrp", row].Value = (object)mrp;
                    this.datagrdview_purchase["cell_item", row].Value = (object)dt.Rows[0]["item_name"].ToString();
                    this.datagrdview_purchase["cell_landing", row].Value = (object)dt.Rows[0]["rate"].ToString();
                    this.datagrdview_purchase["cell_stock", row].Value = (object)dt.Rows[0]["stock"].ToString();
                    this.datagrdview_purchase["cell_data_id", row].Value = (object)dt.Rows[0]["data_id"].ToString();
                    this.datagrdview_purchase["cell_tax", row].Value = (object)dt.Rows[0]["tax_grp_id"].ToString();
                    string tax_grp_id = dt.Rows[0]["tax_grp_id"].ToString();
                    this.datagrdview_purchase["cell_tax_per", row].Value = (object)dt.Rows[0]["tax_percentage"].ToString();
                    // The condition reduces to INTRACESS being "1" and either cb_igst being
                    // checked or txt_tin holding at least three characters; then cess is forced to
                    // "0". Otherwise the tax group's cess is used, or "0" when the group is not
                    // found.
                    if (((this.cb_igst.Checked && GenConfig.Config.INTRACESS == "1")
                        || this.txt_tin.Text.Length >= 3)
                        && GenConfig.Config.INTRACESS == "1")
                    {
                        this.datagrdview_purchase["cell_cess", row].Value = (object)"0";
                    }
                    else
                    {
                        DataTable dt_tax_grp = MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id, GenConfig.Config.comp_id);
                        if (dt_tax_grp.Rows.Count != 0)
                        {
                            this.datagrdview_purchase["cell_cess", row].Value = (object)dt_tax_grp.Rows[0]["cess"].ToString();
                        }
                        else
                        {
                            this.datagrdview_purchase["cell_cess", row].Value = (object)"0";
                        }
                    }
                    this.datagrdview_purchase["cell_batch", row].Value = (object)dt.Rows[0]["batch"].ToString();
                    this.datagrdview_purchase["cell_minRate", row].Value = (object)dt.Rows[0]["minRate"].ToString();
                    this.datagrdview_purchase["cell_date", row].Value = (object)dt.Rows[0]["date"].ToString();
                    // The row's quantity is the pack quantity, e.g. 12 for a pack of 12, not 1.
                    this.datagrdview_purchase["cell_qty", row].Value = outer_qty.ToString();
                }
                else
                {
                    // With no batch row, a message appears only for an id other than "0" when
                    // STOCK is "0", and blank rows are removed. The rate steps below still run in
                    // this case.
                    if (id != "0" && GenConfig.Config.STOCK == "0")
                    {
                        GenConfig.MyMessageBox.ShowMessage("Stock Not Available !!!", "error");
                    }
                    this.deleteBlankRows();
                }
                // Only the first flag at "1", checked in the order MRWITHOUT, MRWITH, RATE1TOMRP,
                // LASTMRP, applies; with none set, the pack rate is used unchanged. Every mode
                // writes the same value to cell_rate and cell_Rate1 and sets the discount to 0,
                // matching the cell_rate edit rule of Rate1 minus rate.
                if (GenConfig.Config.MRWITHOUT == "1")
                {
                    this.datagrdview_purchase["cell_rate", row].Value = (object)outer.Rows[0]["o_p_s_rate"].ToString();
                    this.datagrdview_purchase["cell_discount", row].Value = (object)"0";
                    this.datagrdview_purchase["cell_Rate1", row].Value = (object)outer.Rows[0]["o_p_s_rate"].ToString();
                }
                else if (GenConfig.Config.MRWITH == "1")
                {
                    // The pack rate is treated as including tax and divided by 1 + tax/100, with
                    // cess ignored: 118 at 18% gives 100. tax_per is read back from the grid; if
                    // no batch row was found it is whatever that cell held, and 0 leaves the rate
                    // unchanged.
                    float tax_per = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_tax_per", row].Value);
                    float rate = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_s_rate"]);
                    float rate1 = rate / (1f + tax_per / 100f);
                    this.datagrdview_purchase["cell_rate", row].Value = (object)GenConfig.Math.Ruppes(rate1);
                    this.datagrdview_purchase["cell_discount", row].Value = (object)"0";
                    this.datagrdview_purchase["cell_Rate1", row].Value = (object)GenConfig.Math.Ruppes(rate1);
                }
                else if (GenConfig.Config.RATE1TOMRP == "1")
                {
                    this.datagrdview_purchase["cell_rate", row].Value = (object)outer.Rows[0]["o_p_s_mrp"].ToString();
                    this.datagrdview_purchase["cell_discount", row].Value = (object)"0";
                    this.datagrdview_purchase["cell_Rate1", row].Value = (object)outer.Rows[0]["o_p_s_mrp"].ToString();
                }
                else if (GenConfig.Config.LASTMRP == "1")
                {
                    // The same tax removal applied to the pack MRP: 236 at 18% gives 200.
                    float tax_per2 = GenConfig.Math.RetrunFloat(this.datagrdview_purchase["cell_tax_per", row].Value);
                    float rate2 = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_s_mrp"]);
                    float rate3 = rate2 / (1f + tax_per2 / 100f);
                    this.datagrdview_purchase["cell_rate", row].Value = (object)GenConfig.Math.Ruppes(rate3);
                    this.datagrdview_purchase["cell_discount", row].Value = (object)"0";
                    this.datagrdview_purchase["cell_Rate1", row].Value = (object)GenConfig.Math.Ruppes(rate3);
                }
                else
                {
                    // Default mode: the pack selling rate goes into both rate cells unchanged.
                    this.datagrdview_purchase["cell_rate", row].Value = (object)outer.Rows[0]["o_p_s_rate"].ToString();
                    this.datagrdview_purchase["cell_discount", row].Value = (object)"0";
                    this.datagrdview_purchase["cell_Rate1", row].Value = (object)outer.Rows[0]["o_p_s_rate"].ToString();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
    }
}
