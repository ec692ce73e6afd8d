/*
 * Records a sales return against an existing bill. On load the form fills the book and sales-group
 * lists and the bill list for the picker's date. A bill is loaded either by book, group and bill
 * number through View, or by clicking a row in the date list. load_bill fills the customer fields,
 * the hidden id labels and tin, then lists the bill's lines with a Return quantity of 0. Editing a
 * Return cell recomputes every line total and the grand total. Save checks the quantities, writes
 * one return header and one line per nonzero quantity under a new id, prints the return and clears
 * the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace lib_sales
{
    /// <summary>
    /// Sales Return: a sold bill is found by its number (book, sales group, bill no) or picked from
    /// the bills of a date (customer shown); the quantities to take back are typed in the Return
    /// column, and Save stores the return (stock comes back, the bill's customer is credited) and
    /// prints it as frm_SRSearch reprints it.
    /// </summary>
    public partial class frm_SalesReturn : Form
    {
        // The bill's customer GSTIN, stored on the credit note as New Sales stores it on the bill.
        private string tin = "";

        public frm_SalesReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates a control's caption through Load_language. DateTimePicker is skipped because
        /// its Text is the date, and any failure leaves the caption as it was.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the control tree depth first, translating each parent before its children, so
        /// nested labels and buttons are covered too.
        /// </summary>
        private void applayAll(Control control)
        {
            lang_action(control);
            foreach (Control c in control.Controls)
            {
                applayAll(c);
            }
        }

        private void frm_SalesReturn_Load(object sender, EventArgs e)
        {
            applayAll(this);
            try
            {
                cmb_bookno.DataSource = MethordLib.Method.BookMethod.select_book_by_companyid_and_status(GenConfig.Config.comp_id, "Active");
                cmb_bookno.ValueMember = "book_id";
                cmb_bookno.DisplayMember = "book_title";
                cmb_salesGroup.DataSource = MethordLib.Method.SalesGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");
                cmb_salesGroup.DisplayMember = "group_name";
                cmb_salesGroup.ValueMember = "sg_id";
                // Called directly so the bill list is filled when the form opens, because
                // ValueChanged fires only after the date changes.
                dtp_date_ValueChanged(sender, e);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                datagrdview_billsearch.AutoGenerateColumns = false;
                // The same date is used for both bounds, so only the chosen day's bills are
                // listed. AutoGenerateColumns is off so the grid keeps its designer columns, which
                // bind by DataPropertyName.
                datagrdview_billsearch.DataSource = MethordLib.Method.SalesInfoMethod.salesinfo_billsearch_bydate(GenConfig.Config.comp_id, dtp_date.Value.Date, dtp_date.Value.Date);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByBillNo(GenConfig.Config.comp_id, GenConfig.Math.RetrunStingString(cmb_bookno.SelectedValue), GenConfig.Math.RetrunStingString(cmb_salesGroup.SelectedValue), txt_billno.Text);
                // Only the first matching row is used. A bill whose status is not Active is
                // reported as not found, the same as no match.
                if (dt.Rows.Count != 0 && dt.Rows[0]["status"].ToString() == "Active")
                {
                    load_bill(dt.Rows[0]["sales_info_id"].ToString());
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored; the hidden Column1 holds the row's
            // sales_info_id.
            if (e.RowIndex >= 0)
            {
                load_bill(datagrdview_billsearch["Column1", e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Shows the bill's customer and its lines; the Return column starts at 0.
        /// </summary>
        private void load_bill(string sales_info_id)
        {
            try
            {
                // Expects at least one row; an empty result throws on Rows[0] and is reported
                // through Config.Error.
                DataTable info = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByInfo_Id(GenConfig.Config.comp_id, sales_info_id);
                // This hidden label holds the loaded bill's id; Save treats an empty value as no
                // bill selected.
                lbl_sales_info_id.Text = sales_info_id;
                lbl_dealer_id.Text = info.Rows[0]["cust_dlr_id"].ToString();
                txt_name.Text = info.Rows[0]["name"].ToString();
                txt_phone.Text = info.Rows[0]["phone"].ToString();
                // Overwritten from the record, so after a grid click the box shows the chosen
                // bill, whose number then goes into the return's remark.
                txt_billno.Text = info.Rows[0]["bill_no"].ToString();
                txt_address.Text = info.Rows[0]["address"].ToString();
                tin = info.Rows[0]["tin"].ToString();
                datagrdview_purchase.Rows.Clear();
                foreach (DataRow r in MethordLib.Method.SalesInfoMethod.Select_SalesDataCanceled(GenConfig.Config.comp_id, sales_info_id).Rows)
                {
                    // Values follow the designer column order: qty fills Sold, Return starts at 0,
                    // tax_id fills the hidden Tax column, and Total starts at 0.00.
                    datagrdview_purchase.Rows.Add(r["item_id"], r["item_name"], r["qty"], "0", r["rate"], r["tax_id"], r["taxper"], r["cess"], r["batch"], r["MRP"], r["slNos"], "0.00");
                }
                txt_grandtotal.Text = "0.00";
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            float total = 0;
            foreach (DataGridViewRow r in datagrdview_purchase.Rows)
            {
                // Example: Return 2, Rate 50, Tax % 12 and Cess % 1 give a line of 100 and a total
                // of 100 + 100 × 13 / 100 = 113.
                float line = GenConfig.Math.RetrunFloat(r.Cells["cell_qty"].Value) * GenConfig.Math.RetrunFloat(r.Cells["cell_rate"].Value);
                r.Cells["cell_total"].Value = GenConfig.Math.Ruppes(line + (line * (GenConfig.Math.RetrunFloat(r.Cells["cell_tax_per"].Value) + GenConfig.Math.RetrunFloat(r.Cells["cell_cess"].Value)) / 100));
                // The sum reads back each cell after Ruppes has formatted it, so the grand total
                // adds the formatted line totals, not the raw floats.
                total += GenConfig.Math.RetrunFloat(r.Cells["cell_total"].Value);
            }
            txt_grandtotal.Text = GenConfig.Math.Ruppes(total);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id means load_bill has not succeeded since the form opened or since the
                // last save.
                if (lbl_sales_info_id.Text == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("No Bill Selected.", "error");
                    return;
                }
                float returned = 0;
                foreach (DataGridViewRow r in datagrdview_purchase.Rows)
                {
                    float qty = GenConfig.Math.RetrunFloat(r.Cells["cell_qty"].Value);
                    // One negative quantity, or one above Sold (for example Sold 3, Return 4),
                    // stops the whole save before anything is written. The message numbers rows
                    // from 1.
                    if (qty < 0 || qty > GenConfig.Math.RetrunFloat(r.Cells["cell_sold"].Value))
                    {
                        GenConfig.MyMessageBox.ShowMessage("Product Number :: " + (r.Index + 1).ToString() + " is Invalid , Return More Than Sold !!!", "error");
                        return;
                    }
                    returned += qty;
                }
                // If every quantity is zero there is nothing to return, so no header is written.
                if (returned == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("Choose Product Before Saving", "error");
                    return;
                }
                // One generated id keys the return header, each line (id-0, id-1, …) and the print
                // call.
                string ret_id = GenConfig.Config.genID();
                // The header is written before its lines. The amount is the grand total text as
                // shown, the date is the current time rather than the picker date, and the remark
                // points back to the original bill number.
                MethordLib.Method.SalesReturnInfoMethod.Insert(new MethordLib.Data.SalesReturnInfoData
                {
                    sales_info_id = ret_id,
                    company_id = GenConfig.Config.comp_id,
                    dealer_id = lbl_dealer_id.Text,
                    Name = txt_name.Text,
                    Phone = txt_phone.Text,
                    Address = txt_address.Text,
                    TIN = tin,
                    CST = "",
                    salesGroup = GenConfig.Math.RetrunStingString(cmb_salesGroup.SelectedValue),
                    book_no = GenConfig.Math.RetrunStingString(cmb_bookno.SelectedValue),
                    date = DateTime.Now,
                    amt_tot = txt_grandtotal.Text,
                    discount = "0",
                    roundoff = "0",
                    remark = "Bill No " + txt_billno.Text
                });
                // i counts only the lines that are saved, so line ids stay consecutive when rows
                // with zero return are skipped.
                int i = 0;
                foreach (DataGridViewRow r in datagrdview_purchase.Rows)
                {
                    if (GenConfig.Math.RetrunFloat(r.Cells["cell_qty"].Value) == 0)
                    {
                        continue;
                    }
                    MethordLib.Method.SalesReturnDataMethod.Insert(new MethordLib.Data.SalesReturnDataData
                    {
                        company_id = GenConfig.Config.comp_id,
                        sales_ret_data_id = ret_id + "-" + (i++),
                        sales_ret_info_id = ret_id,
                        item_id = r.Cells["cell_id"].Value.ToString(),
                        qty = r.Cells["cell_qty"].Value.ToString(),
                        rate = GenConfig.Math.RetrunStingString(r.Cells["cell_rate"].Value),
                        tax_id = GenConfig.Math.RetrunStingString(r.Cells["cell_tax"].Value),
                        taxPer = GenConfig.Math.RetrunStingString(r.Cells["cell_tax_per"].Value),
                        cess = GenConfig.Math.RetrunStingString(r.Cells["cell_cess"].Value),
                        remark = "",
                        status = "Active",
                        slNos = GenConfig.Math.RetrunStingString(r.Cells["cell_slnos"].Value),
                        MRP = GenConfig.Math.RetrunStingString(r.Cells["cell_mrp"].Value),
                        ISIGST = "NO",
                        batch = GenConfig.Math.RetrunStingString(r.Cells["cell_batch"].Value),
                        date = DateTime.Now
                    });
                }
                GenConfig.MyMessageBox.ShowMessage("Sales Return Saved Successfully", "");
                // Printing looks up the return by its id, so it runs only after all inserts.
                frm_SRSearch.Print(ret_id);
                // Clearing the grid and the id label stops the same return from being saved twice;
                // the customer fields and the bill list are left as they are.
                datagrdview_purchase.Rows.Clear();
                lbl_sales_info_id.Text = "";
                txt_grandtotal.Text = "0.00";
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
