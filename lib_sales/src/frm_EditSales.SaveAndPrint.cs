/*
 * Saves a sale from the product grid, either as a new bill or as an update of a loaded one, and
 * then prints it through Crystal Reports, plain-text line printing, or both. Both save paths check
 * the grid rows first and add up the form totals. They then write a header record through
 * Insert/Insert2 or Update/Update2, depending on whether payment is marked done, and write one
 * sales-data record per grid row that has a product. The number of lines that saved is checked
 * against an expected count. If they match, Saving_Completed resets the form and calls Print,
 * which dumps six DataTables to XML files and sends one or more report documents to the printer.
 * Special_print and the two line-print structs share a routine that cuts the report's text export
 * at a long run of line breaks and draws it as one page in Verdana. loadOLDdata fills the form
 * from a stored bill so that it can be edited.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace lib_sales
{
    public partial class frm_EditSales : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks every grid row, writes the header, then writes each product row. It finishes only
        /// when every row with a product was stored: it may open the settlement form, then it
        /// resets, prints and closes the form. If fewer rows were stored than expected, it removes
        /// the rows stored for this bill. Any exception ends the method and is reported with the
        /// form title, and no later step runs.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                //*********Table Control;
                int allow_go = 1;
                // allow_save_info records the payment mode: 1 means payment is not done, and the
                // settlement form is opened after a successful save. allow_save_data counts the
                // product rows that saved.
                int allow_save_info = 0;
                int allow_save_data = 0;
                // valid_rows is the expected number of row inserts. It is compared with
                // allow_save_data after the insert loop.
                int valid_rows = 0;
                for (int a = 0; a < datagrdview_purchase.Rows.Count; a++)
                {
                    // The per-row validity checks run only when ZEROAMOUNT is "0". With any other
                    // setting, every row passes this stage and only the counting below applies.
                    if(GenConfig.Config.ZEROAMOUNT=="0")
                    {
                        // A row with no product id but a total is rejected. A row with neither a
                        // product id nor a total, such as the blank trailing row, is skipped
                        // silently.
                        if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value == null)
                        {
                            if (datagrdview_purchase.Rows[a].Cells["cell_total"].Value == null)
                            { }
                            else
                            {
                                allow_go = 0;
                                // The message uses a 1-based row number, so grid row index 2 is
                                // reported as "Product Number :: 3".
                                GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (a + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                // Focus moves to the serial cell of the offending row. The break
                                // means only the first bad row is reported, and the loop ends
                                // before counting the later rows.
                                datagrdview_purchase.CurrentCell = datagrdview_purchase.Rows[a].Cells["cell_sl"];
                                break;
                            }
                        }
                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_id"].Value)=="")
                        {
                            if (datagrdview_purchase.Rows[a].Cells["cell_total"].Value == null)
                            { }
                            else
                            {
                                allow_go = 0;
                                GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (a + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase.Rows[a].Cells["cell_sl"];
                                break;
                            }
                        }
                        else if (GenConfig.Math.RetrunFloat(datagrdview_purchase.Rows[a].Cells["cell_total"].Value) == 0)
                        {
                            allow_go = 0;
                            GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (a + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                            datagrdview_purchase.CurrentCell = datagrdview_purchase.Rows[a].Cells["cell_sl"];
                            break;
                        }
                    }
                    // This counting runs whatever ZEROAMOUNT is set to. It uses the same test as
                    // the insert loop below (id not null and not empty), so valid_rows equals the
                    // number of insert attempts made there.
                    if(datagrdview_purchase.Rows[a].Cells["cell_id"].Value != null)
                    {
                        if(GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_id"].Value)!="")
                        {
                            valid_rows++;
                        }
                    }
                }
                //*********Table Control;


                //*********Save Now

                if (allow_go == 1)
                {
                    // The grand total is total plus tax plus cess. Each addition has its own try,
                    // so a field that makes RetrunFloat throw adds nothing and the others still
                    // count. For example, total 100 and tax 18 with a cess field that throws give
                    // 118.
                    float gt_total = 0;
                    try
                    {
                        gt_total = gt_total + GenConfig.Math.RetrunFloat(txt_total.Text);
                    }
                    catch { }
                    try { gt_total = gt_total + GenConfig.Math.RetrunFloat(txt_taxAmount.Text); }
                    catch { }
                    try { gt_total = gt_total + GenConfig.Math.RetrunFloat(txt_cessAmount.Text); }
                    catch { }

                    // Only an exact zero blocks saving. A negative grand total passes.
                    if (gt_total == 0)
                    {
                        GenConfig.MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                    }
                    else
                    {

                        // The header id comes from the info_id_ field, not from any control on the
                        // form. The same id is used for the line records and for printing.
                        MethordLib.Data.SalesInfoData data_info = new MethordLib.Data.SalesInfoData();

                        data_info.sales_info_id = info_id_;
                        data_info.company_id = GenConfig.Config.comp_id;
                        data_info.dealer_id = lbl_dealer_id.Text;
                        data_info.Name = txt_customername.Text;
                        data_info.Phone = txt_phone.Text;
                        data_info.Address = txt_address.Text;
                        data_info.TIN = txt_tin.Text;
                        data_info.CST = txt_cst.Text;
                        // If no group is selected, SelectedValue is null and ToString throws. The
                        // outer catch then reports the error before anything is written.
                        data_info.salesGroup = cmb_purchasegroupname.SelectedValue.ToString();
                        data_info.book_no = lbl_book_id.Text;
                        // A DATEONLYSEARCH value of "0" keeps the time of day. Any other value
                        // stores midnight of the chosen day, so 14:30 becomes 00:00 of the same
                        // date. The due date below follows the same rule.
                        data_info.date = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_purchasedate.Value : dtp_purchasedate.Value.Date;
                        // The total is stored as the float's string form, not as the text of any
                        // field.
                        data_info.amt_tot = gt_total.ToString();
                        data_info.discount = txt_discount.Text;
                        data_info.roundoff = txt_round.Text;
                        data_info.remark = txt_remarks.Text;
                        data_info.due = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_due.Value : dtp_due.Value.Date;

                        DataTable dt = new DataTable();
                        // The payment checkbox chooses between Insert and Insert2. allow_save_info
                        // keeps that choice, so an unpaid sale (1) later opens the settlement
                        // form.
                        if (cb_paymentDone.Checked)
                        {
                            allow_save_info = 0;
                            dt = MethordLib.Method.SalesInfoMethod.Insert(data_info, GenConfig.Config.ROUNDOFF, GenConfig.Config.user_id);
                        }
                        else
                        {
                            allow_save_info = 1;
                            dt = MethordLib.Method.SalesInfoMethod.Insert2(data_info,GenConfig.Config.ROUNDOFF, GenConfig.Config.user_id);
                        }
                        // An empty table from the insert is treated as a failed header save, and
                        // then no line is written.
                        if (dt.Rows.Count != 0)
                        {
                            string info_id = info_id_;
                            // One data object is reused for every row. Company, bill id and status
                            // are set once, and every other field is overwritten on each pass
                            // before its insert.
                            MethordLib.Data.SalesDataData data_data = new MethordLib.Data.SalesDataData();
                            data_data.company_id = GenConfig.Config.comp_id;
                            data_data.sales_info_id = info_id;
                            data_data.status = "Active";
                            allow_save_data = 0;
                            for (int a = 0; a < datagrdview_purchase.Rows.Count; a++)
                            {
                                if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value != null)
                                {
                                    // This filter is the same one used to count valid_rows, so the
                                    // success count below can reach valid_rows only if every
                                    // insert succeeds.
                                    if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value.ToString() != "")
                                    {
                                        string slNos = "";
                                        string remarks = "";
                                        if (datagrdview_purchase.Rows[a].Cells["cell_slnos"].Value != null)
                                            slNos = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_slnos"].Value);
                                        if (datagrdview_purchase.Rows[a].Cells["cell_remark"].Value != null)
                                            remarks = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_remark"].Value);
                                        //*********Data Entry

                                        string sno = a > 9 ? a > 99 ? a.ToString() : "0" + a.ToString() : "00" + a.ToString();
                                        data_data.item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_id"].Value);

                                        data_data.sales_data_id = GenConfig.Config.genID() + sno;
                                        data_data.qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_qty"].Value);
                                        data_data.rate = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_rate"].Value);
                                        data_data.MRP = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_mrp"].Value);
                                        data_data.tax_id = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_tax"].Value);
                                        data_data.taxper = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_tax_per"].Value);
                                        data_data.cess = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_cess"].Value);
                                        data_data.slNos = slNos;
                                        data_data.remark = remarks;
                                        data_data.landingprice = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_landing"].Value);
                                        data_data.batch = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_batch"].Value);
                                        data_data.rate1 = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_Rate1"].Value);
                                        // One checkbox on the form sets the IGST flag, and it
                                        // applies to every line of the bill.
                                        data_data.ISIGST = cb_igst.Checked ? "YES" : "NO";
                                        data_data.exp_date = GenConfig.Math.RetrunDate(datagrdview_purchase.Rows[a].Cells["cell_date"].Value);
                                        data_data.free = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_free"].Value); 
                                        // A failed insert is not retried and does not stop the
                                        // loop. It only leaves the success count short.
                                        if (MethordLib.Method.SalesDataMethod.Insert(data_data,GenConfig.Config.TOKEN) == true)
                                        {
                                            allow_save_data++;
                                        }


                                        //*********Data Entry 
                                    }
                                }
                            }
                            // This is all-or-nothing on the lines. For example, with 4 valid rows
                            // and 3 successful inserts, 3 ≠ 4, so the error branch runs instead of
                            // printing.
                            if(allow_save_data==valid_rows)
                            {
                                if(allow_save_info==1)
                                {
                                    // The settlement form is opened before Saving_Completed, so it
                                    // comes before the form is reset and the bill printed.
                                    frm_SettlementWithSale.show(info_id);

                                }
                                Saving_Completed(info_id);
                                // The form closes only after Saving_Completed has cleared the grid
                                // and printed.
                                Close();
                            }
                            else
                            {
                                GenConfig.MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                                // This removes the sales-data records stored under this bill id,
                                // so a partial set of lines is not left behind.
                                MethordLib.Method.SalesDataMethod.Delete(GenConfig.Config.comp_id, info_id);
                            }

                        }
                        else
                        {
                            GenConfig.MyMessageBox.ShowMessage("Saving Failed", "error");
                        }
                    }
                    //*********Save Now
                }
                else
                {
                    // This message follows the row-specific message shown inside the loop.
                    GenConfig.MyMessageBox.ShowMessage("Nessory Data Not available", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        

        /// <summary>
        /// Re-saves a loaded bill. It uses the same row checks as btn_save_Click, but the header id
        /// comes from lbl_sales_info_id and the header is written through Update or Update2. The
        /// date is set to the current time, there is no cess or due date, and fewer line fields are
        /// filled. The form stays open after success.
        /// </summary>
        private void update_bill()
        {
            try
            {
                //*********Table Control;
                int allow_go = 1;
                // In this method the roles are swapped from btn_save_Click. allow_save_data is the
                // expected row count and allow_save_info counts successful line inserts.
                int allow_save_info = 0;
                int allow_save_data = 0;
                for (int a = 0; a < datagrdview_purchase.Rows.Count; a++)
                {
                    if(GenConfig.Config.ZEROAMOUNT=="0")
                    {
                        if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value == null)
                        {
                            if (datagrdview_purchase.Rows[a].Cells["cell_total"].Value == null)
                            { }
                            else
                            {
                                allow_go = 0;
                                GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (a + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase.Rows[a].Cells["cell_sl"];
                                break;
                            }
                        }
                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_id"].Value)=="")
                        {
                            if (datagrdview_purchase.Rows[a].Cells["cell_total"].Value == null)
                            { }
                            else
                            {
                                allow_go = 0;
                                GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (a + 1).ToString() + " is Invalid , No Product Selected !!!", "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase.Rows[a].Cells["cell_sl"];
                                break;
                            }
                        }
                        else if (GenConfig.Math.RetrunFloat(datagrdview_purchase.Rows[a].Cells["cell_total"].Value) == 0)
                        {
                            allow_go = 0;
                            GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (a + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                            datagrdview_purchase.CurrentCell = datagrdview_purchase.Rows[a].Cells["cell_sl"];
                            break;
                        }
                    }
                    // Every branch inside increments allow_save_data. It therefore equals the
                    // number of rows whose cell_id is not null, including rows whose value is an
                    // empty string.
                    if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value != null)
                    {
                        if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value == null)
                        {
                            allow_save_data++;
                        }
                        else
                        {
                            if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value.ToString() == "")
                            {
                                allow_save_data++;
                            }
                            else
                            {
                                allow_save_data++;
                            }

                        }
                    }
                }
                //*********Table Control;


                //*********Save Now

                if (allow_go == 1)
                {
                    // The grand total here is total plus tax only. The cess amount is not added.
                    float gt_total = 0;
                    try
                    { gt_total = gt_total + GenConfig.Math.RetrunFloat(txt_total.Text); }
                    catch { }

                    try
                    { gt_total = gt_total + GenConfig.Math.RetrunFloat(txt_taxAmount.Text); }
                    catch { }
                    if (gt_total == 0)
                    {
                        GenConfig.MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                    }
                    else
                    {


                        MethordLib.Data.SalesInfoData data_info = new MethordLib.Data.SalesInfoData();

                        // The id shown in lbl_sales_info_id, filled by loadOLDdata, selects which
                        // stored header is updated.
                        data_info.sales_info_id = lbl_sales_info_id.Text;
                        data_info.company_id = GenConfig.Config.comp_id;
                        data_info.dealer_id = lbl_dealer_id.Text;
                        data_info.Name = txt_customername.Text;
                        data_info.Phone = txt_phone.Text;
                        data_info.Address = txt_address.Text;
                        data_info.TIN = txt_tin.Text;
                        data_info.CST = txt_cst.Text;
                        data_info.salesGroup = cmb_purchasegroupname.SelectedValue.ToString();
                        data_info.book_no = lbl_book_id.Text;
                        // The stored date is replaced with the current date and time, not the
                        // value in the date picker.
                        data_info.date = DateTime.Now;
                        data_info.amt_tot = gt_total.ToString();
                        data_info.discount = txt_discount.Text;
                        data_info.roundoff = txt_round.Text;
                        data_info.remark = txt_remarks.Text;

                        DataTable dt = new DataTable();
                        // paymentInsert records the payment mode, as allow_save_info does in
                        // btn_save_Click: 1 opens the settlement form after success.
                        int paymentInsert = 0;
                        if (cb_paymentDone.Checked)
                        {
                            paymentInsert = 0;
                            dt = MethordLib.Method.SalesInfoMethod.Update(data_info);
                        }
                        else
                        {
                            paymentInsert = 1;                            
                            dt = MethordLib.Method.SalesInfoMethod.Update2(data_info);
                        }
                        // An empty result from the update counts as failure, and no lines are
                        // written.
                        if (dt.Rows.Count != 0)
                        {
                            string info_id = data_info.sales_info_id;
                            MethordLib.Data.SalesDataData data_data = new MethordLib.Data.SalesDataData();
                            data_data.company_id = GenConfig.Config.comp_id;
                            data_data.sales_info_id = info_id;
                            data_data.status = "Active";
                            // This counter is reset before the line loop and compared with
                            // allow_save_data afterwards.
                            allow_save_info = 0;
                            for (int a = 0; a < datagrdview_purchase.Rows.Count; a++)
                            {
                                if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value != null)
                                {
                                    if (datagrdview_purchase.Rows[a].Cells["cell_id"].Value.ToString() != "")
                                    {
                                        string slNos = "";
                                        string remarks = "";
                                        if (datagrdview_purchase.Rows[a].Cells["cell_slnos"].Value != null)
                                            slNos = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_slnos"].Value);
                                        if (datagrdview_purchase.Rows[a].Cells["cell_remark"].Value != null)
                                            remarks = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_remark"].Value);
                                        //*********Data Entry

                                        string sno = a > 9 ? a > 99 ? a.ToString() : "0" + a.ToString() : "00" + a.ToString();

                                        data_data.item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[a].Cells["cell_id"].Value);
                                        data_data.sales_data_id = GenConfig.Config.genID() + sno;

                                        data_data.qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_qty"].Value);
                                        data_data.rate = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_rate"].Value);
                                        data_data.MRP = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_mrp"].Value);
                                        data_data.tax_id = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_tax"].Value);
                                        data_data.taxper = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_tax_per"].Value);
                                        data_data.cess = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[a].Cells["cell_cess"].Value);
                                        data_data.slNos = slNos;
                                        data_data.remark = remarks;
                                        data_data.ISIGST = cb_igst.Checked ? "YES" : "NO";

                                        // Only successful inserts are counted. Rows whose id is
                                        // empty are skipped here, even though they were included
                                        // in allow_save_data.
                                        if (MethordLib.Method.SalesDataMethod.Insert(data_data,GenConfig.Config.TOKEN) == true)
                                        {
                                            allow_save_info++;
                                        }


                                        //*********Data Entry 
                                    }
                                }
                            }
                            // Success needs the number of stored lines to equal the number of rows
                            // with a non-null id.
                            if (allow_save_info == allow_save_data)
                            {
                                if(paymentInsert==1)
                                {
                                    frm_SettlementWithSale.show(info_id);
                                }
                                // Unlike btn_save_Click, the form is not closed after printing.
                                Saving_Completed(info_id);
                            }
                            else
                            {
                                // The stored lines for this bill id are removed before the failure
                                // message is shown.
                                MethordLib.Method.SalesDataMethod.Delete(GenConfig.Config.comp_id, info_id);
                                GenConfig.MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                            }

                        }
                        else
                        {
                            GenConfig.MyMessageBox.ShowMessage("Saving Failed", "error");
                        }
                    }
                    //*********Save Now
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Nessory Data Not available", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Resets the form for the next bill and prints the saved one. Printing comes last and
        /// reads everything back by info_id from the data layer, not from the grid, so clearing the
        /// grid first does not affect the printout. An error anywhere in the reset or in Print is
        /// reported with the form title.
        /// </summary>
        private void Saving_Completed(string info_id)
        {
            try
            {
                // The grid is emptied and load_new runs before a single blank row is added back,
                // which gives the user one row to start entering into.
                datagrdview_purchase.Rows.Clear();
                load_new();
                datagrdview_purchase.Rows.Add();
                txt_discount.Text = "";
                // Totals are recalculated after the discount is cleared, so the total fields show
                // the values of the empty bill.
                total_Calculate();
                button1.Select();
                Print(info_id);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text,ex.Message);
            }
        }
        /// <summary>
        /// Looks up the last bill number for the current company, book and selected group, and
        /// shows it as returned, without adding anything to it. For example, a stored bill_no of
        /// "57" shows 57. If there are no rows, or the value does not parse as an int, 1 is shown.
        /// </summary>
        private void cmb_purchasegroupname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.SalesInfoMethod.select_lastsaleseNo(GenConfig.Config.comp_id, lbl_book_id.Text, cmb_purchasegroupname.SelectedValue.ToString());
                int bill_end = 1;
                if (dt.Rows.Count != 0)
                {
                    try { bill_end = int.Parse(dt.Rows[0]["bill_no"].ToString()); }
                    catch { }
                }
                // Setting this label also copies the number into txt_billNos through
                // lbl_purchase_number_TextChanged.
                lbl_purchase_number.Text = bill_end.ToString();
            }
            catch(Exception ex)
            {
                GenConfig.Config.Error(this.Text,ex.Message);
            }
        }
        
        private void txt_netAmount_TextChanged(object sender, EventArgs e)
        {
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reprints the bill whose id is in lbl_sales_info_id. An empty id means nothing has been
        /// loaded, and the user gets a message instead.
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
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text,ex.Message);
            }
        }

        /// <summary>
        /// Holds the text and font size for plain-text line printing. It also holds the
        /// PrintDocument whose PrintPage event draws that text. A delegate made from a struct's
        /// instance method works on a boxed copy of the struct, so body2 and fontSize_ must be set
        /// before the handler is attached. Changes made afterwards are not seen.
        /// </summary>
        internal struct LinePrintState
        {
            internal string body2;
            internal int fontSize_;
            internal System.Drawing.Printing.PrintDocument p;
            /// <summary>
            /// Draws the whole text once at the top-left corner of the page. HasMorePages is never
            /// set, so each Print call produces one page, and text longer than a page is cut off at
            /// the page edge.
            /// </summary>
            internal void PrintPageHandler(object objSender, System.Drawing.Printing.PrintPageEventArgs objArgs)
            {
                // fontSize_ is used as the Verdana em size. The callers set it to 10 unless
                // FontSize.dll parses as an int.
                System.Drawing.Font f = new System.Drawing.Font("Verdana", (float)fontSize_);
                objArgs.Graphics.DrawString(body2, f, Brushes.Black, (float)0, (float)0);
            }
        }

        /// <summary>
        /// Prints the bill with the given id. It first gathers the header heading, five text blocks
        /// from T1–T5.dll, and the company, info, line, payment and tax tables. Each table is
        /// written as XML with its schema to MZ1–MZ6.xml. Then checkBox1 chooses between the Sales2
        /// report, which can also be line-printed, and the Sales report. When SECONDBILL is "1",
        /// SalesSecond is printed as well. Exceptions from the data calls, the report load and line
        /// printing leave this method.
        /// </summary>
        private void Print(string info_id)
        {
            // These are the column names of the one-row terms table: a heading in "type", then the
            // five text blocks.
            string[] column = new string[6] { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };

            string tc1, tc2, tc3, tc4, tc5;
            tc1 = ""; tc2 = ""; tc3 = ""; tc4 = ""; tc5 = "";

            // Each of the five files is read as plain text, and a missing or unreadable file
            // leaves its block as "".
            try { tc1 = File.ReadAllText("T1.dll"); }
            catch { }
            try { tc2 = File.ReadAllText("T2.dll"); }
            catch { }
            try { tc3 = File.ReadAllText("T3.dll"); }
            catch { }
            try { tc4 = File.ReadAllText("T4.dll"); }
            catch { }
            try { tc5 = File.ReadAllText("T5.dll"); }
            catch { }
            // "TAX INVOICE" is the default heading. It is replaced by the "text" column of the
            // bill's sales group when that lookup returns a row, and any error in the lookup keeps
            // the default.
            string text = "TAX INVOICE";
            try
            {
                DataTable dt_1 = MethordLib.PrintMethod.Sales.SalesGroup(info_id, GenConfig.Config.comp_id);
                if (dt_1.Rows.Count != 0)
                {
                    text = dt_1.Rows[0]["text"].ToString();
                }
            }
            catch { }
            // The values are in the same order as the column array above: heading first, then tc1
            // to tc5.
            string[] row0 = new string[6] { text, tc1, tc2, tc3, tc4, tc5 };
            DataSet ds = new DataSet();
            DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            DataTable dt_terms = GenConfig.Data_Table.CovertToDataTable(column, row0);
            DataTable dt_info = MethordLib.PrintMethod.Sales.Info(info_id, GenConfig.Config.comp_id);
            DataTable dt_data = MethordLib.PrintMethod.Sales.Data(info_id, GenConfig.Config.comp_id, GenConfig.Config.TOKEN);
            DataTable dt_payment = MethordLib.PrintMethod.Sales.Payment(info_id, GenConfig.Config.comp_id);
            DataTable dt_tax = MethordLib.PrintMethod.Sales.Tax(info_id, GenConfig.Config.comp_id);



            // The six tables are added in the same order as the file numbers used below, from
            // company (MZ1) to tax (MZ6).
            ds.Tables.Add(dt);
            ds.Tables.Add(dt_terms);
            ds.Tables.Add(dt_info);
            ds.Tables.Add(dt_data);
            ds.Tables.Add(dt_payment);
            ds.Tables.Add(dt_tax);


            System.IO.StringWriter oStringWriter = new System.IO.StringWriter();
            // WriteSchema puts the table's schema in the XML along with the rows, and the true
            // argument includes any child tables.
            dt.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, true);
            // Each old export is deleted if it exists before the new ones are written. A failed
            // delete is ignored, and writing continues.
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

            // The files pair up with the tables as follows: MZ1 company, MZ2 terms, MZ3 info, MZ4
            // data, MZ5 payment, MZ6 tax. A new StringWriter is made for each table, so each file
            // holds only one table.
            GenConfig.Config.write_File(oStringWriter, "MZ1.xml");

            oStringWriter = new System.IO.StringWriter();
            dt_terms.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(oStringWriter, "MZ2.xml");

            oStringWriter = new System.IO.StringWriter();
            dt_info.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(oStringWriter, "MZ3.xml");

            oStringWriter = new System.IO.StringWriter();
            dt_data.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(oStringWriter, "MZ4.xml");

            oStringWriter = new System.IO.StringWriter();
            dt_payment.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(oStringWriter, "MZ5.xml");

            oStringWriter = new System.IO.StringWriter();
            dt_tax.WriteXml(oStringWriter, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(oStringWriter, "MZ6.xml");



            // When checkBox1 is ticked, the Sales2 report is used and the user can choose line
            // printing. Otherwise the Sales report goes straight to normal report printing.
            if (checkBox1.Checked)
            {
                // The question is asked before the report loads. Its answer can still be
                // overridden by DIGITALLINEPRINT below.
                DialogResult dr = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                ReportDocument document = new ReportDocument();
                document.Load("Print\\Sales2.rpt");
                /*Open Print Here*/


                document.Refresh();


                // A DIGITALLINEPRINT value of "1" forces report printing, even if the user
                // answered Yes.
                if (GenConfig.Config.DIGITALLINEPRINT == "1")
                {
                    dr = DialogResult.No;
                }
                if (dr == DialogResult.No)
                {



                    // An AUTOPRINT value of "1" prints with the saved settings for printer set 0.
                    // Any other value hands the report to the shared print form.
                    if (GenConfig.Config.AUTOPRINT == "1")
                    {
                        Special_print(document, 0);
                        document.Dispose();
                    }
                    else
                    {
                        GenConfig.frm_print.PrintNow(document, true);

                        document.Dispose();
                    }

                }
                else
                {
                    // For line printing, the report is exported as plain text to print.txt and
                    // read back. The text is then cut and drawn directly with GDI+, not printed by
                    // Crystal.
                    LinePrintState line_print = new LinePrintState();
                    document.ExportToDisk(ExportFormatType.Text, "print.txt");
                    string printDetails = System.IO.File.ReadAllText("print.txt");



                    {
                        //Cut the text after a long run of line breaks
                        {
                            line_print.body2 = "";
                            char[] charData = printDetails.ToCharArray();
                            int d1 = 0; int d2 = 0; int count_line = 0;
                            // count_line goes up whenever the previous or current character is CR
                            // or LF, and goes back to 0 otherwise. The copy stops when it passes
                            // 8. With CRLF endings, a text line followed by blank lines reaches 9
                            // on the fifth CR, which is at the fourth blank line in a row. That
                            // character and everything after it are dropped. The first character
                            // after a line break still counts, because the previous character was
                            // a break.
                            for (int i = 0; i < printDetails.Length; i++)
                            {
                                int covertedInteger = charData[i];
                                d1 = d2;
                                d2 = covertedInteger;

                                if (d1 == 10 || d1 == 13 || d2 == 10 || d2 == 13)
                                {
                                    count_line++;
                                }

                                else
                                {
                                    count_line = 0;

                                }
                                if (count_line > 8)
                                {
                                    break;
                                }

                                char datachar = (char)covertedInteger;

                                // The text is built one character at a time. The result is the
                                // prefix of printDetails before the cut point.
                                line_print.body2 = line_print.body2 + datachar.ToString();
                            }
                            // The cut text is also saved to print_.txt, so the exact printed
                            // content can be seen on disk.
                            System.IO.File.WriteAllText("print_.txt", line_print.body2);
                        }



                        //User Font Configurations
                        string r = System.IO.File.ReadAllText("FontSize.dll");

                        // Size 10 is used unless the file's text parses as an int. For example,
                        // "12" gives 12 and "12.5" gives 10. Unlike Special_print, a bad value is
                        // not written back to the file here.
                        line_print.fontSize_ = 10;
                        try
                        {
                            {
                                line_print.fontSize_ = int.Parse(r);
                            }
                        }
                        catch
                        {
                            {
                                line_print.fontSize_ = 10;
                            }
                        }
                        //User Font Configurations End........


                        line_print.p = new PrintDocument();

                        // The handler is bound to a boxed copy of line_print taken at this point.
                        // The text and font size set above are what get printed.
                        line_print.p.PrintPage += new PrintPageEventHandler(line_print.PrintPageHandler);


                        try
                        {
                            // A new PrintDocument uses the default printer settings. Any failure
                            // is rethrown with the original exception kept as the inner exception.
                            line_print.p.Print();
                        }
                        catch (Exception xe)
                        {
                            throw new Exception("Line Printing Failed", xe);
                        }



                    }
                }
                document.Dispose();
            }
            else
            {
                ReportDocument document = new ReportDocument();
                document.Load("Print\\Sales.rpt");


                /*Open Print Here*/
                document.Refresh();

                if (GenConfig.Config.AUTOPRINT == "1")
                {
                    Special_print(document, 0);
                    document.Dispose();
                }
                else
                {
                    GenConfig.frm_print.PrintNow(document, true);
                    document.Dispose();
                }
            }
            // The second bill is printed after the main one, whatever path was taken above. With
            // AUTOPRINT it uses printer set 1, which reads the settings files with the "2" suffix.
            if (GenConfig.Config.SECONDBILL == "1")
            {
                ReportDocument document = new ReportDocument();
                document.Load("Print\\SalesSecond.rpt");


                /*Open Print Here*/
                document.Refresh();
                
                if (GenConfig.Config.AUTOPRINT == "1")
                {
                    Special_print(document, 1);
                    document.Dispose();
                }
                else
                {
                    GenConfig.frm_print.PrintNow(document, true);
                    document.Dispose();
                }
            }
        }
        /// <summary>
        /// Prints a report using settings read from text files. Set 0 uses the plain file names,
        /// and any other printerNo uses the names with the "2" suffix. The settings are copy count,
        /// printer name, paper, orientation, and whether to line-print. A missing file leaves its
        /// setting as "". The report is disposed at the end, after either Crystal printing or line
        /// printing.
        /// </summary>
        private void Special_print(ReportDocument document,int printerNo)
        {
            string printCount = "";
            string printPrinter = "";
            string printPaper = "";
            string printLand = "";
            string printLine = "";

            if (printerNo == 0)
            {
                try { printCount = File.ReadAllText("print_count.txt"); }
                catch { }
                try { printPrinter = File.ReadAllText("print_printer.txt"); }
                catch { }
                try { printPaper = File.ReadAllText("print_paper.txt"); }
                catch { }
                try { printLand = File.ReadAllText("print_land.txt"); }
                catch { }
                try { printLine = File.ReadAllText("print_line.txt"); }
                catch { }
            }
            else
            {
                try { printCount = File.ReadAllText("print_count2.txt"); }
                catch { }
                try { printPrinter = File.ReadAllText("print_printer2.txt"); }
                catch { }
                try { printPaper = File.ReadAllText("print_paper2.txt"); }
                catch { }
                try { printLand = File.ReadAllText("print_land2.txt"); }
                catch { }
                try { printLine = File.ReadAllText("print_line2.txt"); }
                catch { }
            }

            // The copy count is converted through RetrunFloat and cast to int, which truncates, so
            // "2.7" gives 2 copies. A zero result becomes 1 copy. A negative count makes both
            // loops below run zero times, so nothing is printed.
            int loopCount = (int)GenConfig.Math.RetrunFloat(printCount);
            if (loopCount == 0)
                loopCount = 1;
            // Only "A4", "A5" and "A6" change the paper size, and "A6" is mapped to the DL
            // envelope size. Any other value keeps the size stored in the report.
            if (printPaper == "A4")
                document.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
            else if (printPaper == "A5")
                document.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA5;
            else if (printPaper == "A6")
                document.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperEnvelopeDL;

            document.PrintOptions.PrinterName = printPrinter;
            // Only "0" gives portrait. Every other value gives landscape, including "" from a
            // missing file.
            if (printLand == "0")
                document.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            else
                document.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            // Only "0" prints through Crystal Reports. Any other value, including a missing file,
            // uses plain-text line printing.
            if (printLine == "0")
            {
                for (int a = 0; a < loopCount; a++)
                {
                    // Each call prints one copy, and the loop repeats it loopCount times.
                    document.PrintToPrinter(1, true, 0, 0);
                }
            }
            else
            {
                {
                    // This uses the same text export and cut as the line-print path in Print. With
                    // CRLF endings, the copy stops at the fourth blank line in a row.
                    SpecialLinePrintState line_print = new SpecialLinePrintState();
                    document.ExportToDisk(ExportFormatType.Text, "print.txt");
                    string printDetails = System.IO.File.ReadAllText("print.txt");



                    {
                        //Cut the text after a long run of line breaks
                        {
                            line_print.body2 = "";
                            char[] charData = printDetails.ToCharArray();
                            int d1 = 0; int d2 = 0; int count_line = 0;
                            for (int i = 0; i < printDetails.Length; i++)
                            {
                                int covertedInteger = charData[i];
                                d1 = d2;
                                d2 = covertedInteger;

                                if (d1 == 10 || d1 == 13 || d2 == 10 || d2 == 13)
                                {
                                    count_line++;
                                }

                                else
                                {
                                    count_line = 0;

                                }
                                if (count_line > 8)
                                {
                                    break;
                                }

                                char datachar = (char)covertedInteger;

                                line_print.body2 = line_print.body2 + datachar.ToString();
                            }
                            System.IO.File.WriteAllText("print_.txt", line_print.body2);
                        }



                        //User Font Configurations
                        string r = System.IO.File.ReadAllText("FontSize.dll");

                        line_print.fontSize_ = 10;
                        try
                        {
                            {
                                line_print.fontSize_ = int.Parse(r);
                            }
                        }
                        catch
                        {
                            {
                                line_print.fontSize_ = 10;
                                try
                                {
                                    File.WriteAllText("FontSize.dll", "10");
                                }
                                catch
                                {
                                }
                            }
                        }
                        //User Font Configurations End........


                        line_print.p = new PrintDocument();

                        // As in Print, the handler sees a boxed copy of line_print as it is here.
                        // The body and font size must already be set.
                        line_print.p.PrintPage += new PrintPageEventHandler(line_print.PrintPageHandler);


                        try
                        {
                            // The line-print PrintDocument keeps its default printer settings. The
                            // printer name read from the file is applied only on the Crystal path.
                            // Each Print call produces one page, loopCount times.
                            for (int a = 0; a < loopCount; a++)
                            {
                                line_print.p.Print();
                            }
                        }
                        catch (Exception xe)
                        {
                            throw new Exception("Line Printing Failed", xe);
                        }


                    }
                }
            }
            document.Dispose();
        }

        /// <summary>
        /// Has the same layout and drawing as LinePrintState and is used by Special_print. Each
        /// Print call draws the whole text once at the top-left corner in Verdana at fontSize_, on
        /// one page.
        /// </summary>
        internal struct SpecialLinePrintState
        {
            internal string body2;
            internal int fontSize_;
            internal System.Drawing.Printing.PrintDocument p;
            internal void PrintPageHandler(object objSender, System.Drawing.Printing.PrintPageEventArgs objArgs)
            {
                System.Drawing.Font f = new System.Drawing.Font("Verdana", (float)fontSize_);
                objArgs.Graphics.DrawString(body2, f, Brushes.Black, (float)0, (float)0);
            }
        }
        /// <summary>
        /// Keeps the editable bill number box in step with the displayed bill number, whichever
        /// code sets the label.
        /// </summary>
        private void lbl_purchase_number_TextChanged(object sender, EventArgs e)
        {
            txt_billNos.Text = lbl_purchase_number.Text;
        }

        private void txt_billNos_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_next_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the bill whose id is in info_id_ into the form for editing. If the bill is
        /// "Active", the form and grid are filled and the method returns true. Any other status
        /// shows a message but still returns true. A missing bill clears the grid binding and
        /// returns false. An exception is reported and returns false.
        /// </summary>
        private bool loadOLDdata(string bill_no)
        {
            try
            {
                bool allow_go = false;
                DataTable dt = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByInfo_Id(GenConfig.Config.comp_id, info_id_);
                if (dt.Rows.Count != 0)
                {
                    string status = dt.Rows[0]["status"].ToString();
                    if (status == "Active")
                    {
                        lbl_dealer_id.Text = dt.Rows[0]["cust_dlr_id"].ToString();
                        // An empty dealer id means a non-dealer customer, so cb_dealer is ticked.
                        // Any stored dealer id unticks it.
                        if (lbl_dealer_id.Text == "")
                        {
                            cb_dealer.Checked = true;
                        }
                        else
                        {
                            cb_dealer.Checked = false;
                        }
                        lbl_dealer_id.Text = dt.Rows[0]["cust_dlr_id"].ToString();
                        txt_customername.Text = dt.Rows[0]["name"].ToString();
                        txt_phone.Text = dt.Rows[0]["phone"].ToString();
                        txt_address.Text = dt.Rows[0]["address"].ToString();
                        txt_billNos.Text = dt.Rows[0]["bill_no"].ToString();
                        lbl_purchase_number.Text = dt.Rows[0]["bill_no"].ToString();
                        txt_tin.Text = dt.Rows[0]["tin"].ToString();
                        txt_cst.Text = dt.Rows[0]["cst"].ToString();
                        lbl_book_id.Text = dt.Rows[0]["book_no"].ToString();
                        // The book number box is cleared, while lbl_book_id keeps the stored book
                        // id that is used for saving.
                        txt_bookno.Text = "";
                        // DateTime.Parse uses the current culture, so the stored date text must be
                        // in a format that culture accepts, or the catch below returns false.
                        dtp_purchasedate.Value = DateTime.Parse(dt.Rows[0]["date"].ToString());
                        string sales_info_id = dt.Rows[0]["sales_info_id"].ToString();

                        txt_discount.Text = dt.Rows[0]["discount"].ToString();
                        // lbl_sales_info_id is the id that update_bill writes back to and
                        // button1_Click reprints.
                        lbl_sales_info_id.Text = dt.Rows[0]["sales_info_id"].ToString();
                        cmb_purchasegroupname.SelectedValue = dt.Rows[0]["sg_id"].ToString();
                        allow_go = true;
                        // The grid is filled from Select_SalesDataCanceled for this bill id and
                        // shown through DisplayGrid.
                        DataTable dt2 = MethordLib.Method.SalesInfoMethod.Select_SalesDataCanceled(GenConfig.Config.comp_id, sales_info_id);
                        DisplayGrid(dt2);
                    }
                    else
                    {
                        // A bill that is not Active still returns true, so callers cannot tell it
                        // apart from a successful load by the return value alone.
                        allow_go = true;
                        GenConfig.MyMessageBox.ShowMessage("Selected Bill Can't Editable.", "error");
                    }
                }
                else
                {
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "error");
                    allow_go = false;
                }
                return allow_go;
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
                return false;
            }
        }
    }
}
