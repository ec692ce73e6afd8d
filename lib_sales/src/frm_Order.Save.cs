/*
 * Saves the bill in the order form's grid, either as a new bill or by rewriting one already
 * loaded, and then prints it or hands it on. btn_save_Click checks the grid rows, sums the amount
 * boxes, writes the header, and then writes one line for each row that has a product; if not every
 * such line goes in, DeleteSaved drops the bill. A non-empty lbl_sales_info_id sends the save to
 * update_bill, which keeps the bill's id. The virtual members from InsertInfo to SelectLines hold
 * the storage calls that a derived form replaces, while some calls go to OrederMethod directly.
 * After a save, cb_paymentDone chooses between printing (Saving_Completed, or Saving_Completed2
 * and Printsales when cb_gst is checked) and opening frm_OrdertoSale, and the shared field reset
 * decides whether the form clears.
 */
using System.Windows.Forms;

namespace lib_sales
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Data;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using GenConfig;
    using MethordLib.Data;
    using MethordLib.Method;
    using MethordLib.PrintMethod;
    using Math = GenConfig.Math;
    
    
    public partial class frm_Order : System.Windows.Forms.Form
    {
        /// <summary>
        /// Entry point for saving. A blank lbl_sales_info_id means a new bill; any other value
        /// sends the work to update_bill. Every exception inside is passed to Config.Error with the
        /// form's title, and the barcode-focus step at the end runs whatever the outcome was.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            // This runs before any check, so the grand total goes to Config.Show_second_message
            // even when the checks or the save fail below.
            Config.Show_second_message("*** THANK YOU *** ", "TOTAL : " + this.txt_grandtotal.Text);
            
            try
            {
                if (this.lbl_sales_info_id.Text == "")
                {
                    // status drops to 0 at the first bad row. type records which header call was
                    // used: 0 for InsertInfo, 1 for InsertOrderInfo2. p counts the lines inserted
                    // and av counts the rows that carry a product id, and the two must be equal at
                    // the end.
                    int status = 1;
                    int type = 0; 
                    int p = 0;
                    int av = 0;
                    for (int i = 0; i < this.datagrdview_purchase.Rows.Count; i++)
                    {
                        // The row checks run only when Config.ZEROAMOUNT is "0". With any other
                        // value, rows with no product or with a zero total pass, and only av is
                        // counted.
                        if (Config.ZEROAMOUNT == "0")
                        {
                            // A row with no product id fails only if it still has a total, so an
                            // empty trailing row (no id and no total) passes.
                            if (this.datagrdview_purchase["cell_id", i].Value == null)
                            {
                                if (this.datagrdview_purchase["cell_total", i].Value != null)
                                {
                                    status = 0;
                                    MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                    // The first bad row ends the scan. Its serial cell becomes
                                    // current so the user lands on it, and the status test below
                                    // then shows the general failure message.
                                    this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_sl", i];
                                    break;
                                }
                            }
                            else if (Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value) == "")
                            {
                                if (this.datagrdview_purchase["cell_total", i].Value != null)
                                {
                                    status = 0;
                                    MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                    this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_sl", i];
                                    break;
                                }
                            }
                            else if (Math.RetrunFloat(this.datagrdview_purchase["cell_total", i].Value) == 0)
                            {
                                // A row that has a product but whose total reads as zero is
                                // rejected as having no rate.
                                status = 0;
                                MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                                this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }

                        // This count is kept apart from the checks. A null id and an id that reads
                        // as an empty string are both skipped, which is the same test the insert
                        // loop uses, so av is the number of lines that loop will try to save.
                        if (this.datagrdview_purchase["cell_id", i].Value != null)
                            if (Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value) != "")
                            {
                                av++;
                            }

                    }
                    if (status == 1)
                    {
                        // Each box is read in its own try, so a box whose read throws adds nothing
                        // and does not stop the others. Example: total 100, tax 18 and cess 2 give
                        // 120.
                        float total_amt = 0;
                        try
                        {
                            total_amt += Math.RetrunFloat(this.txt_total.Text);
                        }
                        catch { }
                        try
                        {
                            total_amt += Math.RetrunFloat(this.txt_taxAmount.Text);
                        }
                        catch { }
                        try
                        {
                            total_amt += Math.RetrunFloat(this.txt_cessAmount.Text);
                        }
                        catch { }


                        // A sum of zero means nothing priced was entered, and no header is
                        // written.
                        if (total_amt == 0)
                        {
                            MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                        }
                        else
                        {
                            #region order info
                            SalesInfoData orderinfoitem = new MethordLib.Data.SalesInfoData();
                            // A fresh id from Config.genID. It is kept in info_id below for the
                            // lines' sales_info_id, for DeleteSaved and for the finishing calls.
                            orderinfoitem.sales_info_id = Config.genID();
                            orderinfoitem.company_id = Config.comp_id;
                            orderinfoitem.dealer_id = this.lbl_dealer_id.Text;
                            orderinfoitem.Name = this.txt_customername.Text;
                            orderinfoitem.Phone = this.txt_phone.Text;
                            orderinfoitem.Address = this.txt_address.Text;
                            orderinfoitem.TIN = this.txt_tin.Text;
                            orderinfoitem.CST = this.txt_cst.Text;
                            // If no group is selected, SelectedValue is null, ToString throws, and
                            // the outer catch reports the error before anything is written.
                            orderinfoitem.salesGroup = this.cmb_purchasegroupname.SelectedValue.ToString();
                            orderinfoitem.book_no = this.lbl_book_id.Text;
                            // When Config.DATEONLYSEARCH is "0", the picker's full date and time
                            // is stored. Any other value stores only the day, at midnight. The due
                            // date below follows the same rule.
                            orderinfoitem.date = Config.DATEONLYSEARCH == "0" ? this.dtp_purchasedate.Value : this.dtp_purchasedate.Value.Date;
                            orderinfoitem.amt_tot = total_amt.ToString();
                            orderinfoitem.discount = this.txt_discount.Text;
                            orderinfoitem.roundoff = this.txt_round.Text;
                            orderinfoitem.remark = this.txt_remarks.Text;
                            orderinfoitem.due = Config.DATEONLYSEARCH == "0" ? this.dtp_due.Value : this.dtp_due.Value.Date;

                            DataTable dt = new DataTable();

                            // cb_paymentDone chooses the header call. When checked, the call goes
                            // through the virtual InsertInfo. When unchecked,
                            // OrederMethod.InsertOrderInfo2 is called directly, so an override of
                            // InsertInfo does not change that path. type keeps the choice for the
                            // step after the lines are saved.
                            if (this.cb_paymentDone.Checked)
                            {
                                type = 0;
                                dt = InsertInfo(orderinfoitem);

                            }
                            else
                            {
                                type = 1;
                                dt = OrederMethod.InsertOrderInfo2(orderinfoitem, Config.ROUNDOFF);
                            }
                            #endregion

                            // An empty table back from the header call counts as failure. No lines
                            // are written and nothing is deleted.
                            if (dt.Rows.Count != 0)
                            {
                                string info_id = orderinfoitem.sales_info_id;
                                // One SalesDataData is made and reused for every row. Each row
                                // overwrites the fields set in the loop before InsertData is
                                // called, while company, bill id and status stay as set here.
                                SalesDataData orderItem = new MethordLib.Data.SalesDataData();
                                orderItem.company_id = Config.comp_id;
                                orderItem.sales_info_id = info_id;
                                orderItem.status = "Active";

                                // Reset so that p counts only the successful inserts of this loop.
                                p = 0;
                                for (int i = 0; i < this.datagrdview_purchase.Rows.Count; i++)
                                {
                                    if (this.datagrdview_purchase["cell_id", i].Value != null)
                                        if (Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value) != "")
                                        {
                                            string slno = "";
                                            string remark = "";

                                            // Serial numbers and remark stay empty strings when
                                            // their cells are null.
                                            if (this.datagrdview_purchase["cell_slnos", i].Value != null)
                                            {
                                                slno = Math.RetrunStingString(this.datagrdview_purchase["cell_slnos", i].Value);
                                            }
                                            if (this.datagrdview_purchase["cell_remark", i].Value != null)
                                            {
                                                remark = Math.RetrunStingString(this.datagrdview_purchase["cell_remark", i].Value);
                                            }
                                            // Pads the zero-based row index to three digits as a
                                            // suffix for a new Config.genID value. Row 5 gives
                                            // "005", row 42 gives "042" and row 123 gives "123";
                                            // from row 1000 the suffix has four digits.
                                            string pnumber = i > 9 ? (i > 99 ? i.ToString() : "0" + i.ToString()) : "00" + i.ToString();
                                            orderItem.item_id = Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value);
                                            orderItem.sales_data_id = Config.genID() + pnumber;
                                            orderItem.qty = Math.RetrunStingInt(this.datagrdview_purchase["cell_qty", i].Value);
                                            orderItem.rate = Math.RetrunStingInt(this.datagrdview_purchase["cell_rate", i].Value);
                                            orderItem.MRP = Math.RetrunStingInt(this.datagrdview_purchase["cell_mrp", i].Value);
                                            orderItem.tax_id = Math.RetrunStingInt(this.datagrdview_purchase["cell_tax", i].Value);
                                            orderItem.taxper = Math.RetrunStingInt(this.datagrdview_purchase["cell_tax_per", i].Value);
                                            orderItem.cess = Math.RetrunStingInt(this.datagrdview_purchase["cell_cess", i].Value);
                                            orderItem.free = Math.RetrunStingInt(this.datagrdview_purchase["cell_free", i].Value);
                                            orderItem.slNos = slno;
                                            orderItem.remark = remark;
                                            orderItem.landingprice = Math.RetrunStingInt(this.datagrdview_purchase["cell_landing", i].Value);
                                            orderItem.batch = Math.RetrunStingString(this.datagrdview_purchase["cell_batch", i].Value);
                                            orderItem.rate1 = Math.RetrunStingInt(this.datagrdview_purchase["cell_Rate1", i].Value);
                                            // Every line takes the form's IGST checkbox, stored as
                                            // "YES" or "NO".
                                            orderItem.ISIGST = this.cb_igst.Checked ? "YES" : "NO";
                                            orderItem.exp_date = Math.RetrunDate(this.datagrdview_purchase["cell_date", i].Value);

                                            // Only a true return is counted. A failed line does
                                            // not stop the loop, and later rows are still tried.
                                            if (InsertData(orderItem))
                                            {
                                                p++;
                                            }
                                        }

                                }

                                // Every row counted in av must have gone in. Otherwise the message
                                // below is shown and the bill is dropped through DeleteSaved.
                                if (p == av)
                                {
                                    // Type 1 means the payment box was unchecked. The saved id
                                    // goes to frm_OrdertoSale.show, and a return of 1 clears the
                                    // grid, loads a new bill through load_new, adds one empty row,
                                    // clears the discount and recomputes the totals.
                                    if (type == 1)
                                    {
                                        reset = frm_OrdertoSale.show(info_id);
                                        if (reset == 1)
                                        {
                                            this.datagrdview_purchase.Rows.Clear();
                                            this.load_new();
                                            this.datagrdview_purchase.Rows.Add(); this.txt_discount.Text = "";
                                            total_Calculate();
                                            this.button1.Select();
                                            reset = 0;
                                        }

                                    }
                                    else
                                    {
                                        // cb_gst chooses how a bill with the payment box checked
                                        // finishes. Saving_Completed2 records a payment, renders a
                                        // QR code and prints through Printsales. Saving_Completed
                                        // prints through Print.
                                        if (this.cb_gst.Checked)
                                            Saving_Completed2(info_id);
                                        else
                                            Saving_Completed(info_id);

                                        if (cb_paymentDone.Checked)
                                            reset_all();
                                    }
                                }
                                else
                                {
                                    MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                                    // DeleteSaved receives the bill's id rather than line ids, so
                                    // the drop acts on the bill as a whole, including lines that
                                    // did go in.
                                    DeleteSaved(info_id);
                                }
                            }
                            else
                            {
                                // The header call returned no rows, and nothing further was
                                // written.
                                MyMessageBox.ShowMessage("Saving Failed", "error");
                            }
                        }
                    }
                    else
                    {
                        // Reached after a row check failed. The offending row's serial cell is
                        // already current.
                        MyMessageBox.ShowMessage("Nessory Data Not available", "error");
                    }
                }
                else
                {
                    // A loaded bill, whose id sits in lbl_sales_info_id, is rewritten under that
                    // same id.
                    this.update_bill();
                }
            }
            catch (Exception ee)
            {
                Config.Error(this.Text, ee.Message);
               
            }
            // When Config.BARCODEFOCUS is "1", the grid takes focus on the last row's barcode cell
            // after any outcome. With no rows the index is -1, the setter throws, and the empty
            // catch leaves only the grid focused.
            if (Config.BARCODEFOCUS == "1")
            {
                this.datagrdview_purchase.Select();
                try
                {
                    this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_barcode", (this.datagrdview_purchase.Rows.Count - 1)];
                }
                catch { }
            }

        }

        /// <summary>
        /// Mirrors the new-order path, but keeps the existing id and number: UpdateInfo rewrites
        /// the header in this form's series and drops its lines, and the grid's lines go in again.
        /// </summary>
        private void update_bill()
        {
            try
            {

                // These are the same counters as in the new-bill path, with count taking the place
                // of av.
                int status = 1;
                int type = 0; int p = 0;
                int count = 0;

                for (int i = 0; i < this.datagrdview_purchase.Rows.Count; i++)
                {
                    // These are the same row checks as in btn_save_Click, also run only when
                    // Config.ZEROAMOUNT is "0".
                    if (Config.ZEROAMOUNT == "0")
                    {
                        if (this.datagrdview_purchase["cell_id", i].Value == null)
                        {
                            if (this.datagrdview_purchase["cell_total", i].Value != null)
                            {
                                status = 0;
                                MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if (Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            if (this.datagrdview_purchase["cell_total", i].Value != null)
                            {
                                status = 0;
                                MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if (Math.RetrunFloat(this.datagrdview_purchase["cell_total", i].Value) == 0)
                        {
                            status = 0;
                            MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                            this.datagrdview_purchase.CurrentCell = this.datagrdview_purchase["cell_sl", i];
                            break;
                        }
                    }

                    // count goes up for every row whose cell_id value is not null, whichever inner
                    // branch is taken. It is compared with p, the number of inserts, after the
                    // loop below.
                    if (this.datagrdview_purchase["cell_id", i].Value != null)
                    {
                        if (this.datagrdview_purchase["cell_id", i].Value == null)
                        {
                            count++;
                        }
                        else if (this.datagrdview_purchase["cell_id", i].Value.ToString() == "")
                        {
                            count++;
                        }
                        else
                        {
                            count++;
                        }

                    }
                }

                if (status == 1)
                {
                    // Here the sum is total plus tax only, and txt_cessAmount is not read.
                    // Example: total 100 and tax 18 give 118.
                    float total_amt = 0;
                    try
                    {
                        total_amt += Math.RetrunFloat(this.txt_total.Text);
                    }
                    catch { }
                    try
                    {
                        total_amt += Math.RetrunFloat(this.txt_taxAmount.Text);
                    }
                    catch { }


                    if (total_amt == 0)
                    {
                        MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                    }
                    else
                    {

                        #region order info

                        SalesInfoData orderinfoitem = new MethordLib.Data.SalesInfoData();
                        // The loaded bill's own id is kept, so UpdateInfo works on that header
                        // rather than creating a new one.
                        orderinfoitem.sales_info_id = this.lbl_sales_info_id.Text;
                        orderinfoitem.company_id = Config.comp_id;
                        orderinfoitem.dealer_id = this.lbl_dealer_id.Text;
                        orderinfoitem.Name = this.txt_customername.Text;
                        orderinfoitem.Phone = this.txt_phone.Text;
                        orderinfoitem.Address = this.txt_address.Text;
                        orderinfoitem.TIN = this.txt_tin.Text;
                        orderinfoitem.CST = this.txt_cst.Text;
                        orderinfoitem.salesGroup = this.cmb_purchasegroupname.SelectedValue.ToString();
                        orderinfoitem.book_no = this.lbl_book_id.Text;
                        // The header date becomes the moment of saving, not the picker's value,
                        // and due is not set on this path.
                        orderinfoitem.date = System.DateTime.Now;
                        orderinfoitem.amt_tot = total_amt.ToString();
                        orderinfoitem.discount = this.txt_discount.Text;
                        orderinfoitem.roundoff = this.txt_round.Text;
                        orderinfoitem.remark = this.txt_remarks.Text;

                        DataTable dt = new DataTable();

                        // type only decides what happens after the lines are saved. UpdateInfo is
                        // called for both states of cb_paymentDone.
                        if (this.cb_paymentDone.Checked)
                        {
                            type = 0;
                        }
                        else
                        {
                            type = 1;
                        }
                        dt = UpdateInfo(orderinfoitem);

                        #endregion

                        if (dt.Rows.Count != 0)
                        {

                            string info_id = orderinfoitem.sales_info_id;
                            // A new instance is used here, reused across rows. free, landingprice,
                            // batch and rate1 are not assigned in this loop, so they keep whatever
                            // the new instance starts with.
                            SalesDataData orderItem = new MethordLib.Data.SalesDataData();
                            // As in the new-bill path, company, bill id and status are set once,
                            // and the per-row fields are overwritten for each row in the loop.
                            orderItem.company_id = Config.comp_id;
                            orderItem.sales_info_id = info_id;
                            orderItem.status = "Active";

                            p = 0;

                            for (int i = 0; i < this.datagrdview_purchase.Rows.Count; i++)
                            {
                                // Rows with a null id or an id whose ToString is empty are
                                // skipped.
                                if (this.datagrdview_purchase["cell_id", i].Value != null)
                                    if (this.datagrdview_purchase["cell_id", i].Value.ToString() != "")
                                    {
                                        string slno = "";
                                        string remark = "";

                                        if (this.datagrdview_purchase["cell_slnos", i].Value != null)
                                        {
                                            slno = Math.RetrunStingString(this.datagrdview_purchase["cell_slnos", i].Value);
                                        }
                                        if (this.datagrdview_purchase["cell_remark", i].Value != null)
                                        {
                                            remark = Math.RetrunStingString(this.datagrdview_purchase["cell_remark", i].Value);
                                        }
                                        // This is the same three-digit row suffix as for a new
                                        // bill; row 7 gives "007".
                                        string pnumber = i > 9 ? (i > 99 ? i.ToString() : "0" + i.ToString()) : "00" + i.ToString();
                                        orderItem.item_id = Math.RetrunStingString(this.datagrdview_purchase["cell_id", i].Value);
                                        orderItem.sales_data_id = Config.genID() + pnumber;
                                        orderItem.qty = Math.RetrunStingInt(this.datagrdview_purchase["cell_qty", i].Value);
                                        orderItem.rate = Math.RetrunStingInt(this.datagrdview_purchase["cell_rate", i].Value);
                                        orderItem.MRP = Math.RetrunStingInt(this.datagrdview_purchase["cell_mrp", i].Value);
                                        orderItem.tax_id = Math.RetrunStingInt(this.datagrdview_purchase["cell_tax", i].Value);
                                        orderItem.taxper = Math.RetrunStingInt(this.datagrdview_purchase["cell_tax_per", i].Value);
                                        orderItem.cess = Math.RetrunStingInt(this.datagrdview_purchase["cell_cess", i].Value);
                                        orderItem.slNos = slno;
                                        orderItem.remark = remark;

                                        orderItem.ISIGST = this.cb_igst.Checked ? "YES" : "NO";
                                        orderItem.exp_date = Math.RetrunDate(this.datagrdview_purchase["cell_date", i].Value);

                                        // A failed insert is only left uncounted, and the loop
                                        // carries on.
                                        if (InsertData(orderItem))
                                        {
                                            p++;
                                        }
                                    }

                            }

                            // The number of lines inserted must equal count for the save to
                            // finish.
                            if (p == count)
                            {
                                // With the payment box unchecked, the bill gets the same hand-off
                                // to frm_OrdertoSale and the same reset as a new bill.
                                if (type == 1)
                                {
                                    reset = frm_OrdertoSale.show(info_id);
                                    if (reset == 1)
                                    {
                                        this.datagrdview_purchase.Rows.Clear();
                                        this.load_new();
                                        this.datagrdview_purchase.Rows.Add(); this.txt_discount.Text = "";
                                        total_Calculate();
                                        this.button1.Select();
                                        reset = 0;
                                    }
                                }
                                else
                                {
                                    // A rewritten bill with the payment box checked always
                                    // finishes through Saving_Completed, whatever cb_gst says, and
                                    // reset_all is not called here.
                                    Saving_Completed(info_id);
                                }
                            }
                            else
                            {
                                // On an insert count mismatch the whole bill under this id is
                                // deleted, not only the lines added in this pass.
                                DeleteSaved(info_id);
                                MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                            }


                        }
                        else
                        {
                            // UpdateInfo returned no rows, and no lines were inserted by this
                            // method.
                            MyMessageBox.ShowMessage("Saving Failed", "error");
                        }
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("Necessary Data Not available", "error");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
              
            }
        }

        // What a bill is saved (a new paid one), rewritten (a loaded one), dropped and numbered
        // with: an order here; frm_Estimate and frm_Estimate2 derive from this form and save an
        // estimate instead.
        protected virtual DataTable InsertInfo(SalesInfoData info)
        {
            // Writes a new header through OrederMethod.InsertOrderInfo with Config.ROUNDOFF.
            // btn_save_Click reads any non-empty table back as success.
            return OrederMethod.InsertOrderInfo(info, Config.ROUNDOFF);
        }

        protected virtual DataTable UpdateInfo(SalesInfoData info)
        {
            // update_bill treats an empty table back as failure and then writes no lines.
            return OrederMethod.UpdateOrderInfo(info);
        }

        protected virtual bool InsertData(SalesDataData line)
        {
            // Returns whether one line went in. Both save paths count the true results and compare
            // the total with their own row count.
            return OrederMethod.Insertorderdata(line);
        }

        protected virtual void DeleteSaved(string info_id)
        {
            // Called after a count mismatch, with the bill's id under Config.comp_id.
            OrederMethod.Deleteorder(Config.comp_id, info_id);
        }

        protected virtual DataTable NextNumber(string book_id)
        {
            // The number is looked up per company, book and selected group, so with no group
            // selected the ToString call throws.
            return OrederMethod.select_lastorderNo(GenConfig.Config.comp_id, book_id, cmb_purchasegroupname.SelectedValue.ToString());
        }

        // The saved bill of this form's series with that number, and its lines ("<" and ">").
        protected virtual DataTable SelectByNo(string book_id, string bill_no)
        {
            // The group also comes from cmb_purchasegroupname here, so the same book and number
            // can name different bills in different groups.
            return OrederMethod.SelectSalesInfoByBillNo(Config.comp_id, book_id, cmb_purchasegroupname.SelectedValue.ToString(), bill_no);
        }

        protected virtual DataTable SelectLines(string info_id)
        {
            // Returns the lines of one bill, found by its id under Config.comp_id.
            return OrederMethod.Select_OrderData(Config.comp_id, info_id);
        }

        /// <summary>
        /// Prints the saved bill with Print and moves focus to btn__new. It clears the form only
        /// when the field reset is 1 at that point; a 0 leaves the grid as it is. Errors go to
        /// Config.Error.
        /// </summary>
        private void Saving_Completed(string info_id)
        {
            try
            {
                Print(info_id);
                this.btn__new.Select();

                if (reset == 1)
                {
                    this.datagrdview_purchase.Rows.Clear();
                    this.load_new();
                    this.datagrdview_purchase.Rows.Add(); this.txt_discount.Text = "";
                    total_Calculate();
                    this.button1.Select();
                    reset = 0;
                }

            }
            catch (Exception ae)
            {
                Config.Error(this.Text, ae.Message);
                
            }
        }

        private void Saving_Completed2(string info_id)
        {
            try
            {
                try
                {
                    bool flag_t = true;
                    if (flag_t)
                    {
                        int d = 0;
                        // Records a payment for the bill with the current time and the cash and
                        // bank account ids from Config. Only a true result leads to the QR code
                        // and to printing; false shows a failure message.
                        bool st = MethordLib.Method.PaymentMethod.InsertOrderPayment(d, Config.ROUNDOFF, info_id, Config.comp_id, "", "0", "0", DateTime.Now, Config.cashAccountID, "N", Config.BankAccountID);

                        if (st)
                        {
                            // The QR code is rendered from the grand-total text before Printsales
                            // runs.
                            Math.RenderQrCode(this.txt_grandtotal.Text);
                            Printsales(info_id);
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Saving Failed " , "error");
                        }
                    }
                }
                catch (Exception tr)
                {
                    // A failure in the payment call or in Printsales, including the wrapped "Line
                    // Printing Failed", is logged here and does not stop reset_all.
                    Config.Error(this.Text, tr.Message);
                }
                // This runs after the inner try whatever happened there, so the form is reset even
                // when the payment or the printing failed.
                reset_all();

            }
            catch (Exception ae)
            {
                Config.Error(this.Text, ae.Message);

            }
        }

        /// <summary>
        /// Prints the saved bill through a Crystal Reports document. It gathers five texts from
        /// files, writes six XML data files, and then prints Sales2.rpt (with an optional
        /// plain-text line print) or Sales.rpt, depending on checkBox1.
        /// </summary>
        void Printsales(string info_id)
        {

            // These are the column names of the one-row parameter table built below. name[i] pairs
            // with pval[i].
            string[] name = new string[6];
            name[0] = "type";
            name[1] = "tc1";
            name[2] = "tc2";
            name[3] = "tc3";
            name[4] = "tc4";
            name[5] = "tc5";
            string tc1 = "";
            string tc2 = "";
            string tc3 = "";
            string tc4 = "";
            string tc5 = "";
            try
            {
                // Each tc value is the whole text of a file in the working directory. A missing or
                // unreadable file leaves that value empty.
                tc1  = File.ReadAllText("T1.dll");
            }
            catch
            {

            }
            try
            {
                tc2  = File.ReadAllText("T2.dll");
            }
            catch
            {

            }
            try
            {
                tc3  = File.ReadAllText("T3.dll");
            }
            catch
            {

            }
            try
            {
                tc4  = File.ReadAllText("T4.dll");
            }
            catch
            {

            }
            try
            {
                tc5  = File.ReadAllText("T5.dll");
            }
            catch
            {

            }
            
            

            // This default title is replaced by the "text" column of the first row from
            // Sales.SalesGroup when the lookup returns a row. A failing lookup keeps the default.
            string type_ = "TAX INVOICE";

            try
            {
                DataTable dptype = MethordLib.PrintMethod.Sales.SalesGroup(info_id,Config.comp_id);
                if (dptype.Rows.Count != 0)
                {
                    type_ = dptype.Rows[0]["text"].ToString();
                }
            }
            catch { }
            string[] pval = new string[6];
            pval[0] = type_;
            pval[1] = tc1;
            pval[2] = tc2;
            pval[3] = tc3;
            pval[4] = tc4;
            pval[5] = tc5;

            DataSet ds = new DataSet();
            DataTable dt1 = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
            // Builds a table from the name and pval arrays: the title in type, then tc1 to tc5.
            DataTable dt2 = GenConfig.Data_Table.CovertToDataTable(name, pval);
            DataTable dt3 = MethordLib.PrintMethod.Sales.Info(info_id, Config.comp_id);
            // The lines table is the only one that also takes Config.TOKEN.
            DataTable dt4 = MethordLib.PrintMethod.Sales.Data(info_id, Config.comp_id,Config.TOKEN);
            DataTable dt5 = MethordLib.PrintMethod.Sales.Payment(info_id, Config.comp_id);
            DataTable dt6 = MethordLib.PrintMethod.Sales.Tax(info_id, Config.comp_id);
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);
            ds.Tables.Add(dt3);
            ds.Tables.Add(dt4);
            ds.Tables.Add(dt5);
            ds.Tables.Add(dt6);
            // Each table is written as XML with its schema, in this order, to MZ1.xml through
            // MZ6.xml: company, parameters, bill info, lines, payments and taxes.
            System.IO.StringWriter strw1 = new StringWriter();
            dt1.WriteXml(strw1, XmlWriteMode.WriteSchema, true);

            // Old copies under C:\temp are removed first. A file that cannot be deleted is left in
            // place and the error is ignored.
            if (File.Exists("C:\\temp\\MZ1.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ1.xml");
                }
                catch { }

            }

            if (File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ2.xml");
                }
                catch { }

            }

            if (File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ2.xml");
                }
                catch { }

            }

            if (File.Exists("C:\\temp\\MZ3.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ3.xml");
                }
                catch { }

            }

            if (File.Exists("C:\\temp\\MZ4.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ4.xml");
                }
                catch { }

            }

            if (File.Exists("C:\\temp\\MZ5.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ5.xml");
                }
                catch { }

            }

            if (File.Exists("C:\\temp\\MZ6.xml"))
            {
                try
                {
                    File.Delete("C:\\temp\\MZ6.xml");
                }
                catch { }

            }

            // Config.write_File receives each writer with its file name. A new StringWriter is
            // made for each table, so no XML from the previous table is carried over.
            Config.write_File(strw1, "MZ1.xml");
            strw1 = new StringWriter();
            dt2.WriteXml(strw1, XmlWriteMode.WriteSchema, true);
            Config.write_File(strw1, "MZ2.xml");
            strw1 = new StringWriter();
            dt3.WriteXml(strw1, XmlWriteMode.WriteSchema, true);
            Config.write_File(strw1, "MZ3.xml");
            strw1 = new StringWriter();
            dt4.WriteXml(strw1, XmlWriteMode.WriteSchema, true);
            Config.write_File(strw1, "MZ4.xml");
            strw1 = new StringWriter();
            dt5.WriteXml(strw1, XmlWriteMode.WriteSchema, true);
            Config.write_File(strw1, "MZ5.xml");
            strw1 = new StringWriter();
            dt6.WriteXml(strw1, XmlWriteMode.WriteSchema, true);
            Config.write_File(strw1, "MZ6.xml");
            // A checked checkBox1 chooses Sales2.rpt with the line-print question. Otherwise
            // Sales.rpt is printed through frm_print.
            if (checkBox1.Checked)
            {
                // Yes asks for plain-text line printing and No prints the report normally. When
                // Config.DIGITALLINEPRINT is "1", the answer is forced to No after the question
                // has been asked.
                DialogResult result = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
             
                    ReportDocument g = new ReportDocument();
                    // The report is loaded and refreshed before the answer is checked, since both
                    // answers use it.
                    g.Load("Print\\Sales2.rpt");
                    g.Refresh();
                if (Config.DIGITALLINEPRINT == "1")
                {
                    result = DialogResult.No;
                }   
                if (result == DialogResult.No)
                    {
                        frm_print.PrintNow(g, true);
                    }
                else
                {
                    string filepath = "print.txt";
                    // The report is exported as plain text to print.txt in the working directory
                    // and read back whole.
                    g.ExportToDisk(ExportFormatType.Text, filepath);

                    String str = File.ReadAllText(filepath);

                    String body2 = "";

                    char[] ch = str.ToCharArray();
                    int prev = 0;
                    int next = 0;
                    // count tracks a run of characters in which the current or the previous
                    // character is a CR (13) or an LF (10). Any other pair resets it to 0.
                    int count = 0;
                    for (int i = 0; i < str.Length; i++)
                    {
                        int j = ch[i];
                        prev = next;
                        next = j;
                        if (prev == 10 || prev == 13 || next == 10 || next == 13)
                        {
                            count++;
                        }
                        else
                        {
                            count = 0;
                        }

                        // Example: after "A", four CR LF pairs bring count to 8 and are kept. The
                        // next character, even a letter, makes 9 because the character before it
                        // is an LF, and the copy ends there, so that character and everything
                        // after it are dropped.
                        if (count > 8)
                        {
                            break;
                        }

                        char c = (Char)j;
                        body2 += c;
                    }
                    File.WriteAllText("print_.txt", body2);

                    // The font size is read as text from FontSize.dll into the field fontSize_.
                    // Text that does not parse as an int gives 10.
                    string font = File.ReadAllText("FontSize.dll");
                    fontSize_ = 10;
                    try
                    {
                        fontSize_ = Int32.Parse(font);
                    }
                    catch
                    {
                        fontSize_ = 10;
                    }
                    // This p is a PrintDocument field, not the counter in btn_save_Click. t is
                    // attached as its PrintPage handler before Print starts.
                    p = new PrintDocument();
                    p.PrintPage += new PrintPageEventHandler(t);
                    try
                    {
                        p.Print();
                    }
                    catch (Exception tr)
                    {
                        // A print failure comes out as "Line Printing Failed" with the cause
                        // inside. When called from Saving_Completed2, it ends in that method's
                        // inner catch.
                        throw new Exception("Line Printing Failed", tr);
                    }

                }
            }
            else
            {
                    // Standard print: Sales.rpt is loaded, refreshed and passed to
                    // frm_print.PrintNow.
                    ReportDocument g = new ReportDocument();
                    g.Load("Print\\Sales.rpt");
                    g.Refresh();
                    frm_print.PrintNow(g, true);
            }
        }


        


        /// <summary>
        /// Shows the number from the last-order lookup for the chosen group and for the book in
        /// lbl_book_id. The value is shown as read, with no increment here.
        /// </summary>
        private void cmb_purchasegroupname_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Calls OrederMethod directly rather than the virtual NextNumber, so an override
                // of NextNumber does not change this number.
                System.Data.DataTable dt = MethordLib.Method.OrederMethod.select_lastorderNo(Config.comp_id, this.lbl_book_id.Text, this.cmb_purchasegroupname.SelectedValue.ToString());
                // Stays 1 when no row comes back or when bill_no does not parse as an int.
                int billno = 1;
                if (dt.Rows.Count != 0)
                {
                    try
                    {
                        billno = int.Parse(dt.Rows[0]["bill_no"].ToString());
                    }
                    catch { }
                }

                this.lbl_purchase_number.Text = billno.ToString();

            }
            catch (Exception ee)
            {
                Config.Error(this.Text, ee.Message);

            }
        }

        private void txt_netAmount_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Prints only when lbl_sales_info_id holds an id, and does so through Print;
                // otherwise a message says there is nothing to print.
                if (this.lbl_sales_info_id.Text != "")
                {
                    this.Print(this.lbl_sales_info_id.Text);
                    this.btn__new.Select();
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ee)
            {
                Config.Error(this.Text, ee.Message);
                
            }
        }
    }
}
