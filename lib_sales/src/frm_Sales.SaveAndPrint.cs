/*
 * Saves a sales bill from the grid and header fields, then prints it. btn_save_Click picks the
 * path: an empty lbl_sales_info_id means a new bill with a fresh id, and otherwise update_bill
 * rewrites the existing one. Both paths check the grid rows, add up the totals, write one info
 * record and insert one data record per product row, then compare the number of successful inserts
 * with the number of product rows. When the counts match, Saving_Completed resets the form and
 * calls Print, which loads the bill's tables by info id, writes them out as XML and sends a
 * Crystal report to a preview dialog or, through Special_print, straight to a printer. The
 * bill-number handlers keep txt_billNos in step with lbl_purchase_number and let btn_next_Click
 * move to the following bill.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GenConfig;
using System.Drawing.Printing;
using Math = GenConfig.Math;

namespace lib_sales
{
    public partial class frm_Sales : Form
    {
        /// <summary>
        /// Save button handler. Any exception from either save path, including one raised while
        /// printing, is caught at the end and reported through Config.Error with only its message.
        /// The customer-facing second message and the barcode focus are then reset whatever the
        /// outcome.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Shows the grand total on the second message display before anything is saved. The
            // display keeps this text until the closing message near the end of the handler
            // replaces it.
            Config.Show_second_message("*** THANK YOU *** ", "TOTAL : " + txt_grandtotal.Text);
            try
            {
                // An empty id label means the bill has never been saved, so a new id is generated.
                // A loaded bill keeps its id and goes through update_bill.
                if (lbl_sales_info_id.Text == "")
                {


                    #region OLD BILL

                    // cana starts at 1 and drops to 0 on the first invalid row. cash is set later
                    // from the payment checkbox. iteCo counts the product rows expected to be
                    // inserted. sa counts the inserts that succeeded.
                    int cana = 1;
                    int cash = 0;
                    int iteCo = 0;
                    int sa = 0;
                    // Walks every grid row, including the blank row kept at the end for new entry.
                    // The validation part stops at the first bad row. The counting part runs for
                    // every row visited.
                    for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        // Rows are only checked when Config.ZEROAMOUNT is "0". With any other
                        // setting, rows with no product or a zero total pass straight through to
                        // saving.
                        if (Config.ZEROAMOUNT == "0")
                        {
                            // A row with no product id is accepted only if its total cell is also
                            // null, which lets the empty entry row through. A row with a total but
                            // no product is rejected, and its serial cell is focused so the user
                            // sees which row failed. Example: row 3 holding a total but no product
                            // gives "Product Number :: 3".
                            if (datagrdview_purchase["cell_id", i].Value == null)
                            {
                                if (datagrdview_purchase["cell_total", i].Value == null)
                                { }
                                else
                                {
                                    cana = 0;
                                    MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                    datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                    break;
                                }
                            }
                            else if (Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                            {
                                if (datagrdview_purchase["cell_total", i].Value == null)
                                { }
                                else
                                {
                                    cana = 0;
                                    MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                    datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                    break;
                                }
                            }
                            else if (Math.RetrunFloat(datagrdview_purchase["cell_total", i].Value) == 0)
                            {
                                cana = 0;
                                MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        // Counts every row whose id cell is non-null and not empty, whether or not
                        // the row was checked above. The insert loop later uses the same test, so
                        // sa and iteCo count the same rows.
                        if (datagrdview_purchase["cell_id", i].Value != null)
                        {
                            if (Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) != "")
                            {
                                iteCo++;
                            }
                        }
                    }
                    if (cana == 1)
                    {
                        // The bill amount is the sum of total, tax and cess. Each addition has its
                        // own try, so one text that throws while parsing still lets the others
                        // count. Example: "100", "18" and a cess text that throws give 118.
                        float amt = 0;
                        try
                        {
                            amt += Math.RetrunFloat(txt_total.Text);
                        }
                        catch { }
                        try
                        {
                            amt += Math.RetrunFloat(txt_taxAmount.Text);
                        }
                        catch { }
                        try
                        {
                            amt += Math.RetrunFloat(txt_cessAmount.Text);
                        }
                        catch { }
                        // A zero sum is taken to mean that no product has been entered. In that
                        // case nothing is written.
                        if (amt == 0)
                        {
                            MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                        }
                        else
                        {
                            MethordLib.Data.SalesInfoData info = new MethordLib.Data.SalesInfoData();

                            // A new id comes from Config.genID. The same value is reused below as
                            // the sales_info_id on every data row and as the key for printing.
                            info.sales_info_id = Config.genID();
                            info.company_id = Config.comp_id;
                            info.dealer_id = lbl_dealer_id.Text;
                            info.Name = txt_customername.Text;
                            info.Phone = txt_phone.Text;
                            info.Address = txt_address.Text;
                            info.TIN = txt_tin.Text;
                            info.CST = txt_cst.Text;
                            // Throws if the group combo has no selected value. The outer catch
                            // then reports the error, and nothing has been written yet at this
                            // point.
                            info.salesGroup = cmb_purchasegroupname.SelectedValue.ToString();
                            info.book_no = lbl_book_id.Text;
                            // When Config.DATEONLYSEARCH is "0", the picker's full date and time
                            // is stored. Otherwise only the date part is stored, with the time at
                            // midnight. The due date below follows the same rule.
                            info.date = (Config.DATEONLYSEARCH == "0") ? dtp_purchasedate.Value : dtp_purchasedate.Value.Date;
                            info.amt_tot = amt.ToString();
                            info.discount = txt_discount.Text;
                            info.roundoff = txt_round.Text;
                            info.remark = txt_remarks.Text;
                            info.due =(Config.DATEONLYSEARCH == "0") ? dtp_due.Value: dtp_due.Value.Date;
                            DataTable dt1 = new DataTable();
                            // A bill marked as paid is written with Insert and cash stays 0. An
                            // unpaid bill is written with Insert2 and sets cash to 1, which later
                            // opens the settlement form for this bill.
                            if (cb_paymentDone.Checked)
                            {
                                cash = 0;
                                dt1 = MethordLib.Method.SalesInfoMethod.Insert(info,Config.ROUNDOFF,Config.user_id);
                            }
                            else
                            {
                                cash = 1;
                                dt1 = MethordLib.Method.SalesInfoMethod.Insert2(info, Config.ROUNDOFF, Config.user_id); ;
                            }

                            // Sales Info save

                            if (dt1.Rows.Count != 0)
                            {
                                // The info insert returning at least one row is taken as success.
                                // Only then are the product rows written under this info id.
                                string infoIDSAles = info.sales_info_id;
                                MethordLib.Data.SalesDataData data = new MethordLib.Data.SalesDataData();
                                data.company_id = Config.comp_id;
                                data.sales_info_id = infoIDSAles;
                                data.status = "Active";
                                // One data object is reused for every row. Each row overwrites its
                                // fields before Insert. slnos and remark are reset to empty for
                                // each row, so a row without them never inherits the previous
                                // row's values.
                                sa = 0;
                                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                                {
                                    if (datagrdview_purchase["cell_id", i].Value != null)
                                    {
                                        if (Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) != "")
                                        {
                                            string slnos = "";
                                            string remark = "";
                                            if (datagrdview_purchase["cell_slnos", i].Value != null)
                                            {
                                                slnos = Math.RetrunStingString(datagrdview_purchase["cell_slnos", i].Value);
                                            }
                                           
                                                if (datagrdview_purchase["cell_remark", i].Value != null)
                                                {
                                                    remark = Math.RetrunStingString(datagrdview_purchase["cell_remark", i].Value);
                                                }

                                                // Pads the row index to three digits. For example,
                                                // index 5 becomes "005", 42 becomes "042" and 123
                                                // stays "123". The padded index is appended to a
                                                // fresh genID value so that each line gets its own
                                                // sales_data_id, even if two genID calls return the
                                                // same value.
                                                string ids = i > 9 ? i > 99 ? i.ToString() : "0" + i.ToString() : "00" + i.ToString();
                                            data.item_id = Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value);
                                            data.sales_data_id = Config.genID() + ids;
                                            data.qty = Math.RetrunStingInt(datagrdview_purchase["cell_qty", i].Value);
                                            data.rate = Math.RetrunStingInt(datagrdview_purchase["cell_rate", i].Value);
                                            data.MRP = Math.RetrunStingInt(datagrdview_purchase["cell_mrp", i].Value);
                                            data.tax_id = Math.RetrunStingInt(datagrdview_purchase["cell_tax", i].Value);
                                            data.taxper = Math.RetrunStingInt(datagrdview_purchase["cell_tax_per", i].Value);
                                            data.cess = Math.RetrunStingInt(datagrdview_purchase["cell_cess_per", i].Value);
                                            data.free = Math.RetrunStingInt(datagrdview_purchase["cell_free", i].Value);
                                            data.slNos = slnos;
                                            data.remark = remark;
                                            data.landingprice = Math.RetrunStingInt(datagrdview_purchase["cell_landing", i].Value);
                                            data.batch = Math.RetrunStingString(datagrdview_purchase["cell_batch", i].Value);
                                            data.rate1 = Math.RetrunStingInt(datagrdview_purchase["cell_Rate1", i].Value);
                                            // The IGST flag is set at bill level from the
                                            // checkbox. Every row of this bill carries the same
                                            // "YES" or "NO".
                                            data.ISIGST = (cb_igst.Checked) ? "YES" : "NO";
                                            data.exp_date = Math.RetrunDate(datagrdview_purchase["cell_date", i].Value);
                                                // Only a successful insert raises sa. A failed row
                                                // is skipped silently here and is detected by the
                                                // count check after the loop.
                                                if (MethordLib.Method.SalesDataMethod.Insert(data,Config.TOKEN))
                                            {
                                                sa++;
                                            }
                                        }
                                    }
                                }
                                // Equal counts mean every product row was stored. An unpaid bill
                                // then opens the settlement form first, and the form is reset and
                                // printed afterwards.
                                if (sa == iteCo)
                                {
                                    if (cash == 1)
                                    {
                                        frm_SettlementWithSale.show(infoIDSAles);
                                    }
                                    Saving_Completed(infoIDSAles);
                                }
                                else
                                {
                                    // On a shortfall, the user is told, the data rows already
                                    // written under this info id are deleted, and the application
                                    // is closed. The info record itself is not removed by this
                                    // code.
                                    MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                                    MethordLib.Method.SalesDataMethod.Delete(Config.comp_id, infoIDSAles);
                                    Application.Exit();
                                }
                            }
                            else
                            {
                                MyMessageBox.ShowMessage("Saving Failed", "error");
                            }
                        }


                    }
                    else
                    {
                        MyMessageBox.ShowMessage("Necessary Data Not available", "error");
                    }

                    #endregion
                }
                else
                {
                    // An existing bill id sends the save through update_bill, which keeps that id
                    // instead of generating a new one.
                    update_bill();
                }

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // Replaces the total on the second display with the closing message. This runs after
            // both success and failure.
            Config.Show_second_message("*** THANK YOU *** ", " Welvetro ");
            // When Config.BARCODEFOCUS is "1", focus returns to the barcode cell of the last grid
            // row, ready for the next scan. The try ignores the case where that cell cannot be
            // selected, for example when the grid has no rows.
            if (Config.BARCODEFOCUS == "1")
            {
                datagrdview_purchase.Select();
                try
                {
                    datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", (datagrdview_purchase.Rows.Count - 1)];
                }
                catch { }
            }
        }
        /// <summary>
        /// Rewrites an already saved bill under its existing id. Row checks and insert counting
        /// follow btn_save_Click. Differences: the amount leaves out cess, the date is the current
        /// time rather than the picker value, the due date is not set, and Update or Update2 are
        /// used instead of Insert or Insert2.
        /// </summary>
        private void update_bill()
        {
            try
            {
                #region comman
                int cana = 1;
                int cash = 0;
                int iteCo = 0;
                int sa = 0;
                // Uses the same row checks as a new bill, which also run only when
                // Config.ZEROAMOUNT is "0", and stops at the first bad row.
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    if (Config.ZEROAMOUNT == "0")
                    {
                        if (datagrdview_purchase["cell_id", i].Value == null)
                        {
                            if (datagrdview_purchase["cell_total", i].Value == null)
                            { }
                            else
                            {
                                cana = 0;
                                MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if (Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            if (datagrdview_purchase["cell_total", i].Value == null)
                            { }
                            else
                            {
                                cana = 0;
                                MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if (Math.RetrunFloat(datagrdview_purchase["cell_total", i].Value) == 0)
                        {
                            cana = 0;
                            MyMessageBox.ShowMessage("Product Number :: " + (i + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                            break;
                        }
                    }
                    // All three inner branches increment iteCo. iteCo therefore counts every row
                    // whose id cell is non-null, including one holding an empty string. The insert
                    // loop below skips empty-string ids, so such a row makes sa fall short of
                    // iteCo.
                    if (datagrdview_purchase["cell_id", i].Value != null)
                    {
                        if (datagrdview_purchase["cell_id", i].Value == null)
                        {
                            iteCo++;
                        }
                        else if (datagrdview_purchase["cell_id", i].Value.ToString() == "")
                        {
                            iteCo++;
                        }
                        else
                        {
                            iteCo++;
                        }
                    }
                }
                #endregion

                if (cana == 1)
                {
                    // Only total and tax are summed here. Unlike the new-bill path, the cess
                    // amount is not part of amt_tot.
                    float amt = 0;
                    try
                    {
                        amt += Math.RetrunFloat(txt_total.Text);
                    }
                    catch { }
                    try
                    {
                        amt += Math.RetrunFloat(txt_taxAmount.Text);
                    }
                    catch { }

                    if (amt == 0)
                    {
                        MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                    }
                    else
                    {
                        MethordLib.Data.SalesInfoData info = new MethordLib.Data.SalesInfoData();
                        // Reuses the loaded bill's id, so the update and the new data rows are
                        // keyed to the same record that was printed before.
                        info.sales_info_id = lbl_sales_info_id.Text;
                        info.company_id = Config.comp_id;
                        info.dealer_id = lbl_dealer_id.Text;
                        info.Name = txt_customername.Text;
                        info.Phone = txt_phone.Text;
                        info.Address = txt_address.Text;
                        info.TIN = txt_tin.Text;
                        info.CST = txt_cst.Text;
                        info.salesGroup = cmb_purchasegroupname.SelectedValue.ToString();
                        info.book_no = lbl_book_id.Text;
                        // The stored date becomes the moment of this update, not the value in the
                        // date picker.
                        info.date = DateTime.Now;
                        info.amt_tot = amt.ToString();
                        info.discount = txt_discount.Text;
                        info.roundoff = txt_round.Text;
                        info.remark = txt_remarks.Text;
                        DataTable dt1 = new DataTable();
                        // The payment checkbox chooses Update or Update2, just as it chooses the
                        // insert method for a new bill. cash set to 1 again opens the settlement
                        // form after a successful save.
                        if (cb_paymentDone.Checked)
                        {
                            cash = 0;
                            dt1 = MethordLib.Method.SalesInfoMethod.Update(info);
                        }
                        else
                        {
                            cash = 1;
                            dt1 = MethordLib.Method.SalesInfoMethod.Update2(info); ;
                        }

                        // Sales Info save

                        if (dt1.Rows.Count != 0)
                        {
                            string infoIDSAles = info.sales_info_id;
                            #region savedat
                            // Fills a new data object for each product row. Free quantity, landing
                            // price, batch and rate1 are not set on this path, so they keep the
                            // object's default values.
                            MethordLib.Data.SalesDataData data = new MethordLib.Data.SalesDataData();
                            data.company_id = Config.comp_id;
                            data.sales_info_id = infoIDSAles;
                            data.status = "Active";
                            sa = 0;
                            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                            {
                                if (datagrdview_purchase["cell_id", i].Value != null)
                                {
                                    if (datagrdview_purchase["cell_id", i].Value.ToString() != "")
                                    {
                                        string slnos = "";
                                        string remark = "";
                                        if (datagrdview_purchase["cell_slnos", i].Value != null)
                                        {
                                            slnos = Math.RetrunStingString(datagrdview_purchase["cell_slnos", i].Value);
                                        }
                                        if (datagrdview_purchase["cell_remark", i].Value != null)
                                        {
                                            remark = Math.RetrunStingString(datagrdview_purchase["cell_remark", i].Value);
                                        }

                                        // Same three-digit row suffix as for a new bill. For
                                        // example, index 7 gives "007".
                                        string ids = i > 9 ? i > 99 ? i.ToString() : "0" + i.ToString() : "00" + i.ToString();
                                        data.item_id = Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value);
                                        data.sales_data_id = Config.genID() + ids;
                                        data.qty = Math.RetrunStingInt(datagrdview_purchase["cell_qty", i].Value);
                                        data.rate = Math.RetrunStingInt(datagrdview_purchase["cell_rate", i].Value);
                                        data.MRP = Math.RetrunStingInt(datagrdview_purchase["cell_mrp", i].Value);
                                        data.tax_id = Math.RetrunStingInt(datagrdview_purchase["cell_tax", i].Value);
                                        data.taxper = Math.RetrunStingInt(datagrdview_purchase["cell_tax_per", i].Value);
                                        data.cess = Math.RetrunStingInt(datagrdview_purchase["cell_cess_per", i].Value);
                                        data.slNos = slnos;
                                        data.remark = remark;
                                        data.ISIGST = (cb_igst.Checked) ? "YES" : "NO";
                                        data.exp_date = Math.RetrunDate(datagrdview_purchase["cell_date", i].Value);
                                        if (MethordLib.Method.SalesDataMethod.Insert(data,Config.TOKEN))
                                        {
                                            sa++;
                                        }
                                    }
                                }
                            }
                            #endregion
                            // Equal counts mean every counted row was inserted. The bill then goes
                            // on to settlement if unpaid, and to reset and printing.
                            if (sa == iteCo)
                            {
                                if (cash == 1)
                                {
                                    frm_SettlementWithSale.show(infoIDSAles);
                                }
                                Saving_Completed(infoIDSAles);
                            }
                            else
                            {
                                // On a shortfall, the data rows for this bill id are deleted
                                // before the message is shown. Unlike the new-bill path, the
                                // application keeps running.
                                MethordLib.Method.SalesDataMethod.Delete(Config.comp_id, infoIDSAles);
                                MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                            }
                        }
                        else
                        {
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
        /// <summary>
        /// Runs after a fully successful save. The QR code is built from the grand total text while
        /// the form still shows it. The grid and fields are then reset for the next bill, and the
        /// saved bill is printed last. Print works only from info_id and settings, so the reset
        /// does not affect what is printed. Any print error is caught here.
        /// </summary>
        private void Saving_Completed(string info_id)
        {
            try
            {
                Math.RenderQrCode(txt_grandtotal.Text);
                // Clears all rows, reloads the new-bill state, then adds the one blank row that
                // the row checks accept as empty.
                datagrdview_purchase.Rows.Clear();
                load_new();
                datagrdview_purchase.Rows.Add();
                txt_discount.Text = "";
                total_Calculate();
                Print(info_id);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Loads the stored bill number for the current company, book and selected sales group. It
        /// defaults to 1 when no row comes back or the bill_no value does not parse. The number is
        /// shown as returned, without adding one here.
        /// </summary>
        private void cmb_purchasegroupname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt_bill_number = MethordLib.Method.SalesInfoMethod.select_lastsaleseNo(Config.comp_id, lbl_book_id.Text, cmb_purchasegroupname.SelectedValue.ToString());
                int b_no = 1;
                if (dt_bill_number.Rows.Count != 0)
                {
                    try
                    {
                        b_no = int.Parse(dt_bill_number.Rows[0]["bill_no"].ToString());
                    }
                    catch { }
                }
                // Setting this label raises lbl_purchase_number_TextChanged, which copies the
                // number into txt_billNos.
                lbl_purchase_number.Text = b_no.ToString();

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void txt_netAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reprints the bill currently loaded in the form. It needs a non-empty id label, which is
        /// set only when a saved bill is loaded. Afterwards focus moves to the new-bill button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl_sales_info_id.Text != "")
                {
                    Print(lbl_sales_info_id.Text);
                    btn__new.Select();
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);

            }
        }
        /// <summary>
        /// Builds the print data for one bill and prints it. Five text values are read from files
        /// T1.dll to T5.dll, each defaulting to empty if the read fails. These values and an
        /// invoice heading are packed into a small table alongside the company, info, line,
        /// payment, tax and special-line tables, and each table is written out as XML. Report
        /// choice then follows checkBox1, Config.DIGITALLINEPRINT, Config.AUTOPRINT and
        /// Config.SECONDBILL. This method does not catch errors itself, so failures reach the
        /// caller's catch.
        /// </summary>
        private void Print(string info_id)
        {
            #region
            // These six column names line up by position with the six values in vls below. The
            // first column carries the invoice heading, and the rest carry the file texts.
            string[] cols = new string[] { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };
            string tc_1 = "";
            string tc_2 = "";
            string tc_3 = "";
            string tc_4 = "";
            string tc_5 = "";
            try
            {
                tc_1 = System.IO.File.ReadAllText("T1.dll");
            }
            catch
            { }
            try
            {
                tc_2 = System.IO.File.ReadAllText("T2.dll");
            }
            catch
            { }
            try
            {
                tc_3 = System.IO.File.ReadAllText("T3.dll");
            }
            catch
            { }
            try
            {
                tc_4 = System.IO.File.ReadAllText("T4.dll");
            }
            catch
            { }
            try
            {
                tc_5 = System.IO.File.ReadAllText("T5.dll");
            }
            catch
            { }
            // The heading defaults to "TAX INVOICE". It is replaced by the text column of the
            // first row the sales group query returns. Either no row or an exception keeps the
            // default.
            string invoiceType = "TAX INVOICE";
            try
            {

                DataTable dtInvoiceNO = MethordLib.PrintMethod.Sales.SalesGroup(info_id,Config.comp_id);
                if (dtInvoiceNO.Rows.Count != 0)
                {
                    invoiceType = dtInvoiceNO.Rows[0]["text"].ToString();
                }
            }
            catch { }
            string[] vls = new string[] { invoiceType,tc_1, tc_2, tc_3, tc_4, tc_5 };
            DataSet ds = new DataSet();
            // The tables are added to ds in a fixed order: company, header values, info, lines,
            // payment, tax and special lines. The XML writes below follow the same order as MZ1 to
            // MZ7.
            DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
            DataTable dt1 = GenConfig.Data_Table.CovertToDataTable(cols, vls);

            DataTable dt2 = MethordLib.PrintMethod.Sales.Info(info_id,Config.comp_id);
            DataTable dt3 = MethordLib.PrintMethod.Sales.Data(info_id, Config.comp_id,Config.TOKEN);
            DataTable dt5 = MethordLib.PrintMethod.Sales.Payment(info_id, Config.comp_id);
            DataTable dt6 = MethordLib.PrintMethod.Sales.Tax(info_id, Config.comp_id);
            DataTable dt7 = MethordLib.PrintMethod.Sales.DataSpecial(info_id, Config.comp_id);
            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);
            ds.Tables.Add(dt3);
            ds.Tables.Add(dt5);
            ds.Tables.Add(dt6);
            ds.Tables.Add(dt7);

            // Old MZ files in C:\temp are deleted first, each in its own try so that one locked
            // file does not stop the rest. Then each table is serialized with its schema through
            // Config.write_File. sw is replaced before every table, so each file holds exactly one
            // table.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            dt.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ1.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ3.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ4.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ5.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ6.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ7.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ7.xml");
                }
                catch { }
            }
            Config.write_File(sw, "MZ1.xml");
            sw = new System.IO.StringWriter();
            dt1.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            Config.write_File(sw, "MZ2.xml");
            sw = new System.IO.StringWriter();
            dt2.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            Config.write_File(sw, "MZ3.xml");
            sw = new System.IO.StringWriter();
            dt3.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            Config.write_File(sw, "MZ4.xml");
            sw = new System.IO.StringWriter();
            dt5.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            Config.write_File(sw, "MZ5.xml");
            sw = new System.IO.StringWriter();
            dt6.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            Config.write_File(sw, "MZ6.xml");
            sw = new System.IO.StringWriter();
            dt7.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
            Config.write_File(sw, "MZ7.xml");
            #endregion
            // When checkBox1 is checked, the Sales2 report is used and the user may choose text
            // line printing. Otherwise the Sales report goes to the auto printer or the preview
            // dialog.
            if (checkBox1.Checked)
            {
                // The question is asked before the Config.DIGITALLINEPRINT check. When that
                // setting is "1", the answer is overridden to No, so the graphical report path is
                // taken even after a Yes.
                DialogResult diresult = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                ReportDocument rd = new ReportDocument();
                rd.Load(@"Print\Sales2.rpt");
                rd.Refresh();
                if (Config.DIGITALLINEPRINT == "1")
                {
                    diresult = DialogResult.No;
                }
                // No leads to the normal report output: Special_print with printer 0 settings when
                // Config.AUTOPRINT is "1", otherwise the preview dialog.
                if (diresult == DialogResult.No)
                {
                    if (Config.AUTOPRINT == "1")
                    {
                        Special_print(rd, 0);
                        rd.Dispose();
                    }
                    else
                    {
                        frm_print.PrintNow(rd, true);
                        rd.Dispose();
                    }
                }
                else
                {
                    // Yes leads to line printing. The report is exported as plain text to
                    // print.txt and read back, and its trailing run of line breaks is trimmed
                    // before the text is printed.
                    rd.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");
                    string read_data = System.IO.File.ReadAllText("print.txt");
                    p_s ps = new p_s();
                    ps.body2 = "";
                    char[] cha = read_data.ToCharArray();
                    int last2 = 0;
                    int last1 = 0;
                    int cn = 0;
                    // cn counts consecutive characters where either the current or the previous
                    // character is CR or LF. A normal character right after a newline still
                    // counts, so cn drops to 0 only after two plain characters in a row. The loop
                    // stops before appending the ninth such position. Example: "AB" followed by
                    // five CRLF pairs keeps "AB" plus eight newline characters.
                    for (int i = 0; i < read_data.Length; i++)
                    {
                        int val = cha[i];
                        last2 = last1;
                        last1 = val;
                        if (last2 == 10 || last2 == 13 || last1 == 10 || last1 == 13)
                        {
                            cn = cn + 1;
                        }
                        else
                        {
                            cn = 0;
                        }
                        if (cn > 8)
                        {
                            break;
                        }
                        char c = (char)val;
                        ps.body2 = ps.body2 + c.ToString();
                    }

                    // The trimmed text is also saved to print_.txt.
                    System.IO.File.WriteAllText("print_.txt", ps.body2);
                    // The font size comes from FontSize.dll. This read is not guarded, so a
                    // missing file throws out of Print. Text that does not parse falls back to 10.
                    string fontSize__ = System.IO.File.ReadAllText("FontSize.dll");
                    ps.fontSize_ = 10;
                    try
                    {
                        ps.fontSize_ = int.Parse(fontSize__);
                    }
                    catch
                    {
                        ps.fontSize_ = 10;
                    }
                    // A new PrintDocument gets the handler z on ps as its PrintPage event. A print
                    // failure is rethrown wrapped as "Line Printing Failed", with the original
                    // exception kept inside.
                    ps.p = new PrintDocument();
                    ps.p.PrintPage += new PrintPageEventHandler(ps.z);

                    try
                    {
                        ps.p.Print();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Line Printing Failed", ex);
                    }
                }
                rd.Dispose();
            }
            else
            {
                // Without checkBox1, the Sales report is printed directly through Special_print
                // with printer 0 settings when Config.AUTOPRINT is "1", and otherwise shown in the
                // preview dialog.
                ReportDocument rd = new ReportDocument();
                rd.Load(@"Print\Sales.rpt");
                rd.Refresh();
                if (Config.AUTOPRINT == "1")
                {
                    Special_print(rd,0);
                    rd.Dispose();
                }
                else
                {
                    frm_print.PrintNow(rd, true);
                    rd.Dispose();
                }
            }


            // When Config.SECONDBILL is "1", a further SalesSecond report is output after the main
            // one. With Config.AUTOPRINT it goes through Special_print using the second settings
            // files (printer 1) and the method returns. Otherwise it is opened in the preview
            // dialog.
            if (Config.SECONDBILL == "1")
            {
                ReportDocument rd = new ReportDocument();
                rd.Load(@"Print\SalesSecond.rpt");
                rd.Refresh();
                if (Config.AUTOPRINT == "1")
                {
                    Special_print(rd,1);
                    rd.Dispose();
                    return;
                }
                frm_print.PrintNow(rd, true);
                rd.Dispose();
            }
        }

        // print

        private void Special_print(ReportDocument document, int printerNo)
        {
            // Sends a loaded report to a printer using settings read from text files. The
            // print_*.txt files are used for printer 0, and the print_*2.txt files for any other
            // printerNo. Each setting file read that fails leaves its value empty. The values are
            // copy count (n), printer name (ss), paper (t), landscape flag (L) and line-print flag
            // (e). The method disposes the document when it finishes.
            string n = "";
            string ss = "";
            string t = "";
            string L = "";
            string e = "";
            if (printerNo == 0)
            {
                try
                {
                     n = System.IO.File.ReadAllText("print_count.txt");
                }
                catch { }
                try
                {
                    ss = System.IO.File.ReadAllText("print_printer.txt");
                }
                catch { }
                try
                {
                    t = System.IO.File.ReadAllText("print_paper.txt");
                }
                catch { }
                try
                {
                    L = System.IO.File.ReadAllText("print_land.txt");
                }
                catch { }
                try
                {
                    e = System.IO.File.ReadAllText("print_line.txt");
                }
                catch { }
            }
            else
            {
                try
                {
                    n = System.IO.File.ReadAllText("print_count2.txt");
                }
                catch { }
                try
                {
                    ss = System.IO.File.ReadAllText("print_printer2.txt");
                }
                catch { }
                try
                {
                    t = System.IO.File.ReadAllText("print_paper2.txt");
                }
                catch { }
                try
                {
                    L = System.IO.File.ReadAllText("print_land2.txt");
                }
                catch { }
                try
                {
                    e = System.IO.File.ReadAllText("print_line2.txt");
                }
                catch { }
            }
            // The copy count is cast to int after the helper reads it as a number, so a value of
            // 2.7 prints 2 copies. A count of 0, which includes an empty or missing file if the
            // helper reads that as 0, is raised to 1.
            int count_ = (int)Math.RetrunFloat(n);
            if (count_ == 0)
            {
                count_ = 1;
            }
            // Only "A4", "A5" and "A6" change the paper size, and "A6" is mapped to the DL
            // envelope size. Any other text, including an empty one, leaves the report's own paper
            // setting.
            if (t == "A4")
            {
                document.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
            }
            else if (t == "A5")
            {
                document.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA5;
            }
            else if (t == "A6")
            {
                document.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperEnvelopeDL;
            }
            
                // The printer name is set even when its file was missing, in which case it is set
                // to an empty string.
                document.PrintOptions.PrinterName = ss;
           
            // Only the exact text "0" gives portrait. Any other value, including an empty one from
            // a missing file, gives landscape.
            if (L == "0")
            {
                document.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                document.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }

            // Only the exact text "0" uses the report's own printing. Any other value, including
            // empty, takes the text line-printing path below.
            if (e == "0")
            {

                for (int i = 0; i < count_; i++)
                {
                    // Each pass prints one collated copy of all pages, since a start and end page
                    // of 0 means the whole report. Looping count_ times yields the configured
                    // number of copies.
                    document.PrintToPrinter(1, true, 0, 0);
                }
            }
            else
            {
                // Same text export and trailing line-break trimming as in Print, where the loop
                // stops at the ninth consecutive newline-related character.
                document.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");
                string read_data = System.IO.File.ReadAllText("print.txt");
                p_s ps = new p_s();
                ps.body2 = "";
                char[] cha = read_data.ToCharArray();
                int last2 = 0;
                int last1 = 0;
                int cn = 0;
                for (int i = 0; i < read_data.Length; i++)
                {
                    int val = cha[i];
                    last2 = last1;
                    last1 = val;
                    if (last2 == 10 || last2 == 13 || last1 == 10 || last1 == 13)
                    {
                        cn = cn + 1;
                    }
                    else
                    {
                        cn = 0;
                    }
                    if (cn > 8)
                    {
                        break;
                    }
                    char c = (char)val;
                    ps.body2 = ps.body2 + c.ToString();
                }

                System.IO.File.WriteAllText("print_.txt", ps.body2);
                // The FontSize.dll read is not guarded and throws if the file is missing. A value
                // that does not parse falls back to 10 and is written back to the file as "10", so
                // later runs read a valid size.
                string fontSize__ = System.IO.File.ReadAllText("FontSize.dll");
                ps.fontSize_ = 10;
                try
                {
                    ps.fontSize_ = int.Parse(fontSize__);
                }
                catch
                {
                    ps.fontSize_ = 10;
                    try
                    {
                        System.IO.File.WriteAllText("FontSize.dll", "10");
                    }
                    catch { }
                }
                ps.p = new PrintDocument();
                // This path attaches the handler aa on ps, not the z handler used by Print. It
                // then prints count_ times, and any failure is rethrown as "Line Printing Failed".
                ps.p.PrintPage += new PrintPageEventHandler(ps.aa);

                try
                {
                    for (int i = 0; i < count_; i++)
                    {
                        ps.p.Print();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Line Printing Failed", ex);
                }
            }

            document.Dispose();
        }

        private void lbl_purchase_number_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the loaded or next bill number into the editable bill-number box.
            txt_billNos.Text = lbl_purchase_number.Text;

        }

        /// <summary>
        /// Allows an empty box. Any text that does not parse as an int is replaced with the label's
        /// number. That assignment raises this handler again, and it stops there if the label holds
        /// a valid number.
        /// </summary>
        private void txt_billNos_TextChanged(object sender, EventArgs e)
        {
            if (txt_billNos.Text != "")
            {
                try
                {
                    int s = int.Parse(txt_billNos.Text);
                }
                catch
                {
                    txt_billNos.Text = lbl_purchase_number.Text;
                }
            }
        }

        /// <summary>
        /// Moves to the next bill number. Empty, non-numeric or zero text leaves s at 0, so nothing
        /// happens. Otherwise it tries s + 1 and updates the box only if loadOLDdata reports that
        /// it loaded that bill. Example: with 41 in the box and no bill 42, the box stays at 41.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                int s = 0;
                if (txt_billNos.Text != "")
                {
                    try
                    {
                        s = int.Parse(txt_billNos.Text);
                    }
                    catch
                    { }
                }
                if (s != 0)
                {
                    s = s + 1;
                    if (loadOLDdata(s))
                    {
                        txt_billNos.Text = s.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);

            }

        }
    }
}
