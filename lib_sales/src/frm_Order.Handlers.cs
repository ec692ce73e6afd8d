/*
 * Runs the order form's row pricing, touch-screen item entry and on-screen keyboard prompts. A
 * product-group tile click rebuilds flowLayoutPanel1 with item tiles. An item tile click picks or
 * appends a grid row and passes it to get_item. get_item either adds one to the quantity of an
 * earlier row with the same item or hands the row to load_item. Every handler works on the cells
 * of datagrdview_purchase and reads Config switches, which count as on only when they equal the
 * string "1". Both touch handlers reset lib_pr.LibValues.touch_item_id to "0" when they finish.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using System.Data.OleDb;
using System.IO;
using MethordLib;

namespace lib_sales
{
    public partial class frm_Order : Form
    {

        /// <summary>
        /// Reprices row i from the customer-group percentage, and only when cb_customerGroup is
        /// checked. lbl_type.Text picks which base column is used, whether the percentage is taken
        /// off or added on, and whether the result goes to cell_ratewith or cell_rate. A type that
        /// matches no branch leaves the row unchanged.
        /// </summary>
        void CalculateGroupValue(int i)
        {
            // disc is a whole percentage, so a label of 10 means ten percent.
            float disc = GenConfig.Math.RetrunFloat(lbl_Percentage.Text);
            if (cb_customerGroup.Checked == true)
            {
                if (lbl_type.Text == "MRP")
                {
                    // Every branch clears the four line-level discount cells, so the group
                    // percentage is the only change left on the row's price.
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";

                    float mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", i].Value);
                    // The percentage is taken off MRP: an MRP of 200 with disc 10 gives 200 - 20 =
                    // 180, which is written to cell_ratewith.
                    mrp = mrp - ((mrp * disc) / 100);

                    datagrdview_purchase["cell_ratewith", i].Value = GenConfig.Math.Ruppes(mrp.ToString());
                }
                else if (lbl_type.Text == "RATE1")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";

                    // RATE1 starts from cell_Rate1 and writes to cell_rate, not cell_ratewith.
                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", i].Value);
                    rate = rate - ((rate * disc) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(rate.ToString());
                }
                else if (lbl_type.Text == "MIN WITH")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";

                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_minRate", i].Value);
                    // The MIN types add the percentage as a markup: a cell_minRate of 100 with
                    // disc 10 gives 110. MIN WITH writes it to cell_ratewith and MIN WITHOUT
                    // writes it to cell_rate.
                    rate = rate + ((rate * disc) / 100);
                    datagrdview_purchase["cell_ratewith", i].Value = GenConfig.Math.Ruppes(rate.ToString());
                }
                else if (lbl_type.Text == "MIN WITHOUT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";

                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_minRate", i].Value);
                    rate = rate + ((rate * disc) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(rate.ToString());
                }
                else if (lbl_type.Text == "PROFIT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    // PROFIT marks up the landing cost: a landing of 50 with disc 20 gives 60 in
                    // cell_rate.
                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_landing", i].Value);
                    rate = rate + ((rate * disc) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(rate.ToString());
                }
                // This is a separate if rather than else-if, but lbl_type.Text holds one string,
                // so it cannot run together with an earlier branch. It takes the percentage off
                // MRP like the MRP branch, but writes to cell_rate.
                if (lbl_type.Text == "MRP WITHOUT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_mrp", i].Value);
                    mrp = mrp - ((mrp * disc) / 100);
                    datagrdview_purchase["cell_rate", i].Value = GenConfig.Math.Ruppes(mrp.ToString());
                }
            }
        }

        
        /// <summary>
        /// The Windows and soft keyboards are checked one after the other, so both can open when
        /// both switches are "1". If the name box is read-only, the soft-keyboard setting opens the
        /// customer picker instead of the keyboard.
        /// </summary>
        private void txt_customername_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_customername.ReadOnly)
                {
                    try
                    {
                       // The picker opens only when cb_dealer is unchecked. The returned id is
                       // stored in lbl_dealer_id before load_dealer_info runs.
                       if(cb_dealer.Checked == false)
	                    {
		                 string id = lib_pr.frm_Dealers.Show("Customer");
                         lbl_dealer_id.Text = id;
                         load_dealer_info();
                       }
                     
                    }
                    catch (Exception ex)
                    {
                        // A picker or load failure is shown through Config.Error under the form's
                        // caption and does not reach the caller.
                        Config.Error(this.Text, ex.Message);
                    }
                }
                else
                {
                    txt_customername.Text = GenConfig.frmKeyboard.show(txt_customername.Text);
                }
            }
        }

        /// <summary>
        /// Phone, address, TIN and CST use the same pattern: the Windows keyboard opens whenever
        /// its switch is on, and the soft keyboard replaces the text only when the box is editable.
        /// </summary>
        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly == false)
                {
                    txt_phone.Text = GenConfig.frmKeyboard.show(txt_phone.Text);
                }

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
                if (txt_address.ReadOnly == false)
                {
                    txt_address.Text = GenConfig.frmKeyboard.show(txt_address.Text);
                }
            }
        }

        private void txt_tin_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_tin.ReadOnly == false)
                {
                    txt_tin.Text = GenConfig.frmKeyboard.show(txt_tin.Text);
                }
               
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
                if (txt_cst.ReadOnly == false)
                {
                    txt_cst.Text = GenConfig.frmKeyboard.show(txt_cst.Text);
                }
                
            }
        }

        /// <summary>
        /// The numeric fields use the SOFTKEYPAD switch with the numeric keypad and never open the
        /// Windows keyboard.
        /// </summary>
        private void txt_discount_Click(object sender, EventArgs e)
        {
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_discount.ReadOnly == false)
                {
                    txt_discount.Text = GenConfig.frmKeyboardNewmeric.show(txt_discount.Text,"");
                }
               
            }
            
        }
        private void txt_Percentage_Click(object sender, EventArgs e)
        {
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_Percentage.ReadOnly == false)
                {
                    txt_Percentage.Text = GenConfig.frmKeyboardNewmeric.show(txt_Percentage.Text, "");
                }

            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
           
            
        }
        /// <summary>
        /// Puts the item id into the row, then decides whether that row becomes a new line or is
        /// merged into an earlier one.
        /// </summary>
        private void get_item(int row, String item)
        {
            // The id is written first because load_item is later given this cell's value.
            datagrdview_purchase["cell_id", row].Value = item;
            string item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", row].Value);
            string isselect = "";
            int selectid = 0;
            // When DUPLICATE is "0", each earlier row is checked for the same item id. selectid
            // counts the rows that did not take the new item, and the new row is loaded only if
            // that count reaches row.
            if (Config.DUPLICATE == "0")
            {
                for (int i = 0; i < row; i++)
                {
                    if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == item_id)
                    {
                        float pqty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value);
                        float tqty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_stock", i].Value);
                        // If stock is above the current quantity, that row's quantity goes up by
                        // one and the new row is removed, which leaves selectid below row.
                        // Example: row 3 is added and row 1 holds the item with quantity 2 and
                        // stock 5, so row 1 becomes 3, row 3 is deleted and load_item is skipped.
                        if (tqty > pqty)
                        {
                            datagrdview_purchase["cell_qty", i].Value = (pqty + 1).ToString();
                            datagrdview_purchase.Rows.RemoveAt(row);
                            deleteBlankRows();
                        }
                        else
                        {
                            // A match with no stock left is counted as not taking the item, and
                            // its cell_data_id is appended to isselect, which begins with a comma,
                            // for example ",17".
                            isselect = isselect + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_data_id", i].Value);
                            selectid++;
                        }
                       
                    }
                    else
                    {
                        selectid++;
                    }
                }
            }
            else
            {
                // With duplicates allowed the scan is skipped, so load_item always runs with an
                // empty isselect.
                selectid = row;
            }
            if (selectid == row)
            {
                load_item(datagrdview_purchase["cell_id", row].Value.ToString(), row, isselect);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_item2();
        }

        private void load_item2()
        {

        }
        private void cb_roundoff_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling round-off recalculates the totals through calculate2.
            calculate2();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A row is appended only when the last row already has an item, so the grid gains at
            // most one trailing blank row.
            if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) != "")
            {
                datagrdview_purchase.Rows.Add();
                row_number();
            }
        }

        /// <summary>
        /// Deletes the current row, then renumbers and recalculates the totals. Any exception ends
        /// the handler silently.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                int row = datagrdview_purchase.CurrentRow.Index;
                datagrdview_purchase.Rows.RemoveAt(row);
                // The grid is never left empty, because button2_Click reads the last row by index.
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

        private void txt_remarks_Click(object sender, EventArgs e)
        {
            // A typing keyboard opens only when neither remark picker is enabled. If both keyboard
            // switches are on, the Windows keyboard takes precedence.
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
                    txt_remarks.Text = GenConfig.frmKeyboard.show(txt_remarks.Text);
                }
            }
            // The remark pickers ignore ReadOnly. REMARKSELECT is checked before REMARKWINDOW, so
            // the list picker wins when both are "1".
            if (Config.REMARKSELECT == "1")
            {
                txt_remarks.Text = GenConfig.frm_Remarks.show(txt_remarks.Text);
            }
            else if (Config.REMARKWINDOW == "1")
            {
                txt_remarks.Text = GenConfig.frm_RemarkWindow.show(txt_remarks.Text);
            }
        }
        /// <summary>
        /// Handles a tap on an item tile. An id of "0" means no item. The item goes into a blank
        /// row if there is one, otherwise into a new last row.
        /// </summary>
        private void uc_B1_Click(object sender, lib_pr.small_uc_itemIconCreate.ItemEventArgs e)
        {
            int selectedrow = 0, rowno=0,ineditable=0;
            try
            {
                if (e.ITemID != "0")
                {
                    // The scan does not stop at the first match, so when several rows are blank
                    // the last of them is used.
                    for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            ineditable = 1;
                            selectedrow = i;
                        }
                    }

                    if (ineditable != 1)
                    {
                        // The index of the appended row equals the row count before Add, for
                        // example 4 rows give new row index 4.
                        rowno = datagrdview_purchase.Rows.Count;
                        datagrdview_purchase.Rows.Add();
                        selectedrow = rowno;
                    }
                     get_item(selectedrow, e.ITemID);
                    
                }
            }
            catch
            {

            }
            // touch_item_id is reset even when get_item threw.
            lib_pr.LibValues.touch_item_id = "0";
        }

        private void txt_grandtotal_TextChanged(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Handles a tap on a product-group tile. It replaces the item panel with one tile for each
        /// active item of that group in the current company.
        /// </summary>
        private void uc_B1_Click(object sender, lib_pr.small_uc_PG.ItemEventArgs e)
        {
            
            try
            {
                if (e.GID != "0")
                {
                    try
                    {
                        string g_id = e.GID;
                        // Disposing a control also takes it out of its parent's Controls, so the
                        // loop runs from the end to keep the remaining indexes valid. Clear then
                        // empties anything still left.
                        for (int c = flowLayoutPanel1.Controls.Count - 1; c >= 0; c--)
                            flowLayoutPanel1.Controls[c].Dispose();
                        flowLayoutPanel1.Controls.Clear();
                        DataTable tb_Item = MethordLib.Method.ItemsMethod.ItemsAllFromList(Config.comp_id,"Active",g_id);
                        for (int i = 0; i < tb_Item.Rows.Count; i++)
                        {
                            lib_pr.small_uc_itemIconCreate Item_icon = new lib_pr.small_uc_itemIconCreate();
                            Item_icon.lbl_item.Text = tb_Item.Rows[i]["item_name"].ToString();
                            Item_icon.create = false;
                            Item_icon.item_id = tb_Item.Rows[i]["item_id"].ToString();
                            // Items whose name starts with "*" are shown without a click handler,
                            // so tapping them adds nothing. An empty name makes Substring throw,
                            // which is reported through Config.Error.
                            if (Item_icon.lbl_item.Text.Substring(0, 1) != "*")
                            {
                                Item_icon.ButtonMouseDown += new EventHandler<lib_pr.small_uc_itemIconCreate.ItemEventArgs>(uc_B1_Click);
                            }
                            // Tile images are loaded unless ONSCREENNOIMAGE is "1". Each image is
                            // read from IMG/<item_id>.jpg under the working directory, and N0.jpg
                            // is used when that file is absent.
                            if (Config.ONSCREENNOIMAGE != "1")
                            {

                                if (File.Exists(Directory.GetCurrentDirectory() + "/IMG/" + Item_icon.item_id + ".jpg"))
                                {
                                    Item_icon.button1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "/IMG/" + Item_icon.item_id + ".jpg");
                                }
                                else
                                {
                                    Item_icon.button1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "/N0.jpg");
                                }
                            }
                            flowLayoutPanel1.Controls.Add(Item_icon);
                        }

                    }
                    catch (Exception er)
                    {

                        Config.Error(this.Text, er.Message);
                    }
                }

            }
            catch
            {
            }
            lib_pr.LibValues.touch_item_id = "0";
        }

        private void dtp_purchasedate_MouseDown(object sender, MouseEventArgs e)
        {
           
            // When the control is enabled and DATEPICKER is "1", the value picked in the calendar
            // dialog replaces the date on mouse down.
            if (dtp_purchasedate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_purchasedate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_due_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_due.Enabled && Config.DATEPICKER == "1")
            {
                dtp_due.Value = GenConfig.frmCalender.show();
            }
        }

        /// <summary>
        /// Releases the designer's components container, when one exists, before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
    }
}
