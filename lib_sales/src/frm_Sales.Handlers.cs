/*
 * Event handlers for a sales-entry form. They open pop-up keyboards, keypads, calendars and remark
 * pickers according to string flags in GenConfig.Config, where "1" means enabled. They also manage
 * the rows of the datagrdview_purchase item grid, add items picked from touch icons, and move
 * between customers. Most handlers share the grid and lbl_dealer_id, which holds the current
 * customer id. The touch handlers also reset lib_pr.LibValues.touch_item_id to "0" when they
 * finish.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_Sales : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose(true), not from
            // finalization; the base call then releases the window itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void txt_tin_Click(object sender, EventArgs e)
        {
            // Both keyboard flags can be on at once: the Windows keyboard opens first, then the
            // modal soft keyboard replaces the text. The read-only check below guards only the
            // soft keyboard.
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_tin.ReadOnly == true)
                {
                    return;
                }
                txt_tin.Text = GenConfig.frmKeyboard.show(txt_tin.Text);
            }
        }

        private void txt_cst_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_cst.ReadOnly == true)
                {
                    return;
                }
                txt_cst.Text = GenConfig.frmKeyboard.show(txt_cst.Text);
            }
        }

        private void txt_remarks_Click(object sender, EventArgs e)
        {
            // A remark picker takes precedence over either keyboard. When REMARKSELECT or
            // REMARKWINDOW is "1", neither keyboard branch runs and only the picker below opens.
            if ((GenConfig.Config.WINDOWSKEYBOARD == "1") && (GenConfig.Config.REMARKSELECT != "1") && (GenConfig.Config.REMARKWINDOW != "1"))
            {
                if (txt_remarks.ReadOnly == false)
                {
                    GenConfig.Config.showWinKeyBoard();
                }
            }
            else
            {
                // Reached only when the Windows-keyboard branch is not taken. When that flag is
                // "1" but the box is read-only, the first branch is still taken, so the soft
                // keyboard is not tried as a fallback.
                if ((GenConfig.Config.SOFTKEYBOARD == "1") && (GenConfig.Config.REMARKSELECT != "1") && (GenConfig.Config.REMARKWINDOW != "1"))
                {
                    if (txt_remarks.ReadOnly == true)
                    {
                        return;
                    }
                    txt_remarks.Text = GenConfig.frmKeyboard.show(txt_remarks.Text);
                }
            }

            // The picker result is written without checking ReadOnly, because the read-only return
            // above sits only on the soft-keyboard path.
            if (GenConfig.Config.REMARKSELECT == "1")
            {
                txt_remarks.Text = GenConfig.frm_Remarks.show(txt_remarks.Text);
            }
            else if (GenConfig.Config.REMARKWINDOW == "1")
            {
                txt_remarks.Text = GenConfig.frm_RemarkWindow.show(txt_remarks.Text);
            }
        }

        private void datagrdview_purchase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // A new row is added only when the last row already holds an item id, so the grid
                // keeps at most one trailing blank row. Any exception from the check is discarded
                // and no row is added.
                if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) != "")
                {
                    datagrdview_purchase.Rows.Add();
                    row_number();
                }
            }catch(Exception ex){}
        }

        private void button3_Click(object sender, EventArgs e)
        {try
            {
            // CurrentRow is the selected row; if there is none, the exception is swallowed and
            // nothing changes.
            int index = datagrdview_purchase.CurrentRow.Index;
            datagrdview_purchase.Rows.RemoveAt(index);
            // A blank row is put back when the last row is removed, so the grid never becomes
            // empty. Row numbers and totals are then recomputed in that order.
            if (datagrdview_purchase.Rows.Count == 0)
            {
                datagrdview_purchase.Rows.Add();
            }
            row_number();
            total_Calculate();
            }
            catch (Exception ex)
            { }

        }

        private void txt_total_TextChanged(object sender, EventArgs e)
        {
        }

        private void btn_s_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer picker opens only while cb_dealer is unchecked. The id it returns
                // is stored in lbl_dealer_id before load_dealer_info() is called.
                if (cb_dealer.Checked == false)
                {
                    string dealer_id = lib_pr.frm_Dealers.Show("Customer");
                    lbl_dealer_id.Text = dealer_id;
                    load_dealer_info();
                }
            }catch(Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
    
        private void txt_taxAmount_TextChanged(object sender, EventArgs e)
        {
        }

        private void cb_roundoff_CheckedChanged(object sender, EventArgs e)
        {
            calculate2();
        }

        private void btn_n_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer stepping works only when NEXTCUSTOMER is "1". cb_dealer is cleared
                // first so that a found customer can be loaded.
                if (GenConfig.Config.NEXTCUSTOMER == "1")
                {
                    cb_dealer.Checked = false;
                    // Looks up the customer that follows the current id for this company. When no
                    // customer is found, cb_dealer is checked instead of loading anyone.
                    System.Data.DataTable dt = MethordLib.Method.SalesInfoMethod.select_NextCustomer(GenConfig.Config.comp_id, (lbl_dealer_id.Text != "") ? lbl_dealer_id.Text : "", "Customer");
                    if (dt.Rows.Count != 0)
                    {
                        string dist_id = dt.Rows[0]["cust_dlr_id"].ToString();
                        load_dealer_info(dist_id);

                    }
                    else
                    {
                        cb_dealer.Checked = true;

                    }
                }
            }catch(Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_p_Click(object sender, EventArgs e)
        {
            try
            {
                if (GenConfig.Config.NEXTCUSTOMER == "1")
                {
                    cb_dealer.Checked = false;
                    // Mirror of btn_n_Click that steps to the previous customer instead of the
                    // next one.
                    System.Data.DataTable dt = MethordLib.Method.SalesInfoMethod.select_PrevCustomer(GenConfig.Config.comp_id, (lbl_dealer_id.Text != "") ? lbl_dealer_id.Text : "", "Customer");
                    if (dt.Rows.Count != 0)
                    {
                        string dist_id = dt.Rows[0]["cust_dlr_id"].ToString();
                        load_dealer_info(dist_id);

                    }
                    else
                    {
                        cb_dealer.Checked = true;

                    }
                }
                
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_item2();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void get_item(int row, string item_id)
        {
            try
            {
                // The id is written into the cell before it is read back, so the scan below
                // compares the normalised string form.
                datagrdview_purchase["cell_id", row].Value = item_id;

                string itemid = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);
                string itemcodes = "";
                int itemcolindex = 0;
                // With DUPLICATE "0", rows before this one that hold the same item are examined.
                // itemcolindex counts the earlier rows that did not absorb the new item.
                if (GenConfig.Config.DUPLICATE == "0")
                {
                    for (int k = 0; k < row; k++)
                    {
                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", k].Value) == itemid)
                        {
                            float qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", k].Value);
                            float stock = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", k].Value);
                            // Example: the new item is on row 3 and row 1 holds the same item with
                            // qty 2 and stock 5. Row 1 becomes qty 3, row 3 is removed, and
                            // itemcolindex ends at 2, so load_item is skipped.
                            if (stock  > qty)
                            {
                                datagrdview_purchase["cell_qty", k].Value = (qty + 1).ToString();
                                datagrdview_purchase.Rows.RemoveAt(row);
                                deleteBlankRows();
                            }
                            else
                            {
                                // A matching row with no stock left is kept, and its cell_data_id
                                // is appended with a leading comma. load_item receives these
                                // collected codes. Example: for one such row, itemcodes becomes
                                // "," followed by that id.
                                itemcodes = itemcodes + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", k].Value);
                                itemcolindex = itemcolindex + 1;
                            }
                        }
                        else
                        {
                            itemcolindex = itemcolindex + 1;
                        }
                    }
                }
                else
                {
                    // When duplicates are allowed, the count is forced equal to row, so load_item
                    // always runs.
                    itemcolindex = row;
                }
                // Equal only when no earlier row absorbed the item, so a fresh row is loaded only
                // in that case.
                if (itemcolindex == row)
                {
                    load_item(datagrdview_purchase["cell_id", row].Value.ToString(), row, itemcodes);
                }
            }catch(Exception ex)
            {}

        }

        private void txt_discount_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (txt_discount.ReadOnly == true)
                {
                    return;
                }
                // The numeric keypad's second argument is passed as an empty string here and in
                // txt_Percentage_Click.
                txt_discount.Text = GenConfig.frmKeyboardNewmeric.show(txt_discount.Text, "");
            }
        }

        private void txt_Percentage_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (txt_Percentage.ReadOnly == true)
                {
                    return;
                }
                txt_Percentage.Text = GenConfig.frmKeyboardNewmeric.show(txt_Percentage.Text, "");
            }
        }

        private void uc_B1_Click(Object sender, lib_pr.small_uc_itemIconCreate.ItemEventArgs e)
        {
            int v = 0;
            int u = 0;
            int i = 0;
            try
            {
                // An id of "0" marks no item and is ignored.
                if (e.ITemID != "0")
                {
                    i = 0;
                    // Every row is scanned without breaking, so v ends at the last blank row, not
                    // the first.
                    for (i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            u = 1;
                            v = i;
                        }
                    }
                    // With no blank row, i equals the old row count after the loop, which is the
                    // index of the row just added. Example: 4 filled rows give i = 4, and the new
                    // row sits at index 4.
                    if (u != 1)
                    {
                        datagrdview_purchase.Rows.Add();
                        v = i;
                    }
                    get_item(v, e.ITemID);
                }
            }
            catch { }
            // Reset after the try block, so it also runs when adding the item fails.
            lib_pr.LibValues.touch_item_id = "0";

        }

        private void uc_B1_Click(Object sender, lib_pr.small_uc_PG.ItemEventArgs e)
        {
            try
            {
                if (e.GID != "0")
                {
                    try
                    {
                        string gid = e.GID;
                        // Disposing a child control removes it from the collection, so the loop
                        // runs from the end to keep the remaining indexes valid.
                        for (int c = this.flowLayoutPanel1.Controls.Count - 1; c >= 0; c--)
                            this.flowLayoutPanel1.Controls[c].Dispose();
                        this.flowLayoutPanel1.Controls.Clear();
                        // Loads the active items of the chosen group and builds one icon per item.
                        System.Data.DataTable dt = MethordLib.Method.ItemsMethod.ItemsAllFromList(GenConfig.Config.comp_id, "Active", gid);
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            lib_pr.small_uc_itemIconCreate item = new lib_pr.small_uc_itemIconCreate();

                            item.lbl_item.Text = dt.Rows[k]["item_name"].ToString();
                            item.create = false;
                            item.item_id = dt.Rows[k]["item_id"].ToString();
                            // Items whose name starts with "*" get no click handler, so their
                            // icons are shown but cannot add to the grid. An empty name makes
                            // Substring throw; the inner catch reports it and stops building the
                            // remaining icons.
                            if (item.lbl_item.Text.Substring(0, 1) != "*")
                            {
                                item.ButtonMouseDown += new EventHandler<lib_pr.small_uc_itemIconCreate.ItemEventArgs>(uc_B1_Click);

                            }
                            // Images are skipped when ONSCREENNOIMAGE is "1". Otherwise an icon
                            // uses IMG/<item_id>.jpg under the current directory, or N0.jpg when
                            // that file is missing.
                            if (GenConfig.Config.ONSCREENNOIMAGE != "1")
                            {
                                if (System.IO.File.Exists((System.IO.Directory.GetCurrentDirectory() + @"/IMG/" + item.item_id + ".jpg")))
                                {
                                    item.button1.BackgroundImage = System.Drawing.Image.FromFile((System.IO.Directory.GetCurrentDirectory() + @"/IMG/" + item.item_id + ".jpg"));
                                }
                                else
                                {
                                    item.button1.BackgroundImage = System.Drawing.Image.FromFile((System.IO.Directory.GetCurrentDirectory() + @"/N0.jpg"));

                                }
                            }

                            this.flowLayoutPanel1.Controls.Add(item);
                        }
                    }
                    catch (Exception ex)
                    {
                        GenConfig.Config.Error(this.Text, ex.Message);
                    }
                }
            }
            catch (Exception ex)
            { }
            lib_pr.LibValues.touch_item_id = "0";


        }

        private void frm_Sales_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txt_grandtotal_TextChanged(object sender, EventArgs e)
        {
            // With LEDDISPITEM "1", the grand total is also sent to the secondary display.
            if (GenConfig.Config.LEDDISPITEM == "1")
            {
                GenConfig.Config.Show_second_message("Total Amount", txt_grandtotal.Text);
            }
            // label8 shows "Total = " followed by whatever GenConfig.Math.Ruppes returns for the
            // total text.
            label8.Text = "Total = " + GenConfig.Math.Ruppes(txt_grandtotal.Text);
        }
        private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void dtp_purchasedate_MouseDown(object sender, MouseEventArgs e)
        {
            // The pop-up calendar replaces the date only when the flag is on and the picker is
            // enabled; dtp_due_MouseDown applies the same rule.
            if (GenConfig.Config.DATEPICKER == "1" && dtp_purchasedate.Enabled == true)
            {
                dtp_purchasedate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_due_MouseDown(object sender, MouseEventArgs e)
        {
            if (GenConfig.Config.DATEPICKER == "1" && dtp_due.Enabled == true)
            {
                dtp_due.Value = GenConfig.frmCalender.show();
            }
        }

        private void txt_remarks_Enter(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            lib_pr.frm_Purchase purchase = new lib_pr.frm_Purchase();
            // Modal, so the sales form waits until the purchase form closes.
            purchase.ShowDialog();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Reads cb_fiedRate even though the handler is named for checkBox3. Unchecking it
            // leaves the combo as it is.
            if (cb_fiedRate.Checked == true)
            {
                // Fixed rates and customer groups exclude each other, so the group option is
                // cleared first.
                if (cb_customerGroup.Checked == true)
                {
                    cb_customerGroup.Checked = false;
                }
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("gr_name");
                dt.Columns.Add("gr_id");
                // Builds FIXEDSALESCOUNT entries, for example 3 gives "Rate 1".."Rate 3" with
                // values "1".."3". A count of zero leaves the list empty.
                for (int k = 1; k <= GenConfig.Math.RetrunInt(GenConfig.Config.FIXEDSALESCOUNT); k++)
                {
                    dt.Rows.Add();
                    dt.Rows[k - 1][0] = "Rate " + k.ToString();
                    dt.Rows[k - 1][1] = k.ToString();
                }
                // DataSource is set before the display and value members, then those two members
                // name the table's columns.
                cmb_customerGroup.DataSource = dt;
                cmb_customerGroup.DisplayMember = "gr_name";
                cmb_customerGroup.ValueMember = "gr_id";
            }
        }

        private void txt_Percentage_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_cessAmount_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
