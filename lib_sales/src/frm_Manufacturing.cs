using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// New Production: the items consumed (out of stock) and the products made (into stock), each
    /// scanned by barcode into its grid, saved under the book's next number and printed. Search
    /// (frm_Search) loads an earlier production of the book, which Save then stores again.
    /// </summary>
    public partial class frm_Manufacturing : Form
    {
        public frm_Manufacturing()
        {
            InitializeComponent();
        }

        void load_language()
        {
            try
            {
                foreach (DataGridView g in new[] { datagrdview_purchase, datagrdview_sales })
                    foreach (DataGridViewColumn c in g.Columns)
                    {
                        // Each header has its own try, so one word that fails does not stop the
                        // other columns.
                        try { c.HeaderText = Load_language.getWord(c.HeaderText); }
                        catch { }
                    }
            }
            catch { }
            applayAll(this);
        }

        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch { }
        }

        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its date and is not translated.
                if (c.GetType().Name != "DateTimePicker")
                { c.Text = Load_language.getWord(c.Text); }
                // Types are compared by name. The form itself is skipped only when its Name equals
                // its class name. List boxes, text boxes and date pickers keep their own font.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch { }
        }

        private void frm_Manufacturing_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                // clear() runs after the book list is bound, so the first number comes from the
                // selected book.
                cmb_bookno.DataSource = BookMethod.select_book_by_companyid_and_status(Config.comp_id, "Active");
                cmb_bookno.ValueMember = "book_id"; cmb_bookno.DisplayMember = "book_title";
                clear();
            }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        // A new production: empty grids and the book's next number.
        private void clear()
        {
            lbl_manufact_info_id.Text = "";
            datagrdview_purchase.Rows.Clear(); datagrdview_purchase.Rows.Add();
            datagrdview_sales.Rows.Clear(); datagrdview_sales.Rows.Add();
            txt_description.Text = ""; txt_remark.Text = ""; txt_expense.Text = "0";
            dtp_date.Value = DateTime.Now;
            totals();
            // With no active book there is no selected value, and the number box is left
            // unchanged.
            if (cmb_bookno.SelectedValue != null)
            {
                DataTable dt = ManufactureMethod.select_ManufatureNextNo(Config.comp_id, cmb_bookno.SelectedValue.ToString());
                // A book without a next number starts at 1.
                txt_no.Text = dt.Rows.Count != 0 ? dt.Rows[0]["manuf_No"].ToString() : "1";
            }
        }

        private void cmb_bookno_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the book discards the current entry and takes the new book's next number.
            try { clear(); }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        private void datagrdview_purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            cell_end_edit(datagrdview_purchase, "pur_", e);
        }

        private void datagrdview_sales_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            cell_end_edit(datagrdview_sales, "sal_", e);
        }

        // A barcode loads its item into the row (a consumed item from its first batch with stock,
        // at its last consumed rate; a product at its last produced rate); a quantity or rate
        // recomputes the line and the totals.
        private void cell_end_edit(DataGridView g, string p, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                if (g.Columns[e.ColumnIndex].Name == p + "barcode")
                {
                    object code = g[p + "barcode", row].Value;
                    if (code == null || code.ToString() == "") return;
                    DataTable item = ManufactureMethod.Barcode(code.ToString(), Config.comp_id);
                    if (item.Rows.Count == 0)
                    {
                        MyMessageBox.ShowMessage("Item Not Found", "error");
                        g[p + "barcode", row].Value = "";
                        return;
                    }
                    string item_id = item.Rows[0]["item_id"].ToString();
                    g[p + "item_id", row].Value = item_id;
                    g[p + "item", row].Value = item.Rows[0]["item_name"].ToString();
                    g[p + "tax", row].Value = item.Rows[0]["tax_grp_id"].ToString();
                    g[p + "mrp", row].Value = item.Rows[0]["MRP"].ToString();
                    // Products keep an empty batch. Only the consumed grid fills this from stock.
                    g[p + "batch", row].Value = "";
                    g[p + "tax_per", row].Value = item.Rows[0]["tax_percentage"].ToString();
                    string rate = item.Rows[0]["purchaseAt"].ToString();
                    DataTable last;
                    if (g == datagrdview_purchase)
                    {
                        // The batches already taken on earlier rows of this item are left out.
                        string list = "";
                        for (int i = 0; i < g.Rows.Count; i++)
                            if (i != row && Convert.ToString(g[p + "item_id", i].Value) == item_id)
                                list += "," + Convert.ToString(g[p + "data_id", i].Value);
                        DataTable batch = ManufactureMethod.SelectBatchDetails(item_id, Config.comp_id, list, Config.INVALIDSTOCK);
                        if (batch.Rows.Count == 0)
                        {
                            MyMessageBox.ShowMessage("Stock Not Available", "error");
                            // The whole row is emptied, barcode included, so the row stays blank
                            // for another scan.
                            foreach (DataGridViewCell c in g.Rows[row].Cells) c.Value = null;
                            return;
                        }
                        g[p + "batch", row].Value = batch.Rows[0]["batch"].ToString();
                        g[p + "data_id", row].Value = batch.Rows[0]["data_id"].ToString();
                        g[p + "tax_per", row].Value = batch.Rows[0]["tax_percentage"].ToString();
                        g[p + "mrp", row].Value = batch.Rows[0]["MRP"].ToString();
                        rate = batch.Rows[0]["rate"].ToString();
                        last = ManufactureMethod.SelectLastRatePurchase(item_id, Config.comp_id);
                    }
                    else
                    {
                        last = ManufactureMethod.SelectLastRate(item_id, Config.comp_id);
                    }
                    // The last recorded rate wins when there is one. Otherwise consumed items keep
                    // their batch rate and products keep purchaseAt.
                    if (last.Rows.Count != 0) rate = last.Rows[0]["rate"].ToString();
                    // The rate is held at two decimals, so "12.5" becomes "12.50".
                    g[p + "rate", row].Value = GenConfig.Math.RetrunFloat(rate).ToString("0.00");
                    // A quantity typed before the barcode is kept. Only an empty quantity becomes
                    // 1.
                    if (g[p + "qty", row].Value == null || g[p + "qty", row].Value.ToString() == "")
                        g[p + "qty", row].Value = "1";
                    // The next barcode goes into a new blank row.
                    if (row == g.Rows.Count - 1) g.Rows.Add();
                }
                // Rows without an item get no total, so a quantity typed into the blank row waits
                // for its barcode. For example, 3 × 12.50 gives 37.50.
                if (g[p + "item_id", row].Value != null)
                {
                    double total = GenConfig.Math.RetrunFloat(Convert.ToString(g[p + "qty", row].Value)) * GenConfig.Math.RetrunFloat(Convert.ToString(g[p + "rate", row].Value));
                    g[p + "total", row].Value = total.ToString("0.00");
                }
                totals();
            }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        private static double sum(DataGridView g, string column)
        {
            double s = 0;
            for (int i = 0; i < g.Rows.Count; i++)
                s += GenConfig.Math.RetrunFloat(Convert.ToString(g[column, i].Value));
            return s;
        }

        private void totals()
        {
            txt_purchasetotal.Text = sum(datagrdview_purchase, "pur_total").ToString("0.00");
            txt_salestotal.Text = sum(datagrdview_sales, "sal_total").ToString("0.00");
        }

        private static int lines(DataGridView g, string p)
        {
            int n = 0;
            for (int i = 0; i < g.Rows.Count; i++)
                if (g[p + "item_id", i].Value != null && g[p + "item_id", i].Value.ToString() != "") n++;
            return n;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Products are checked before consumed items, so a production with neither reports
                // the missing product.
                if (lines(datagrdview_sales, "sal_") == 0)
                {
                    MyMessageBox.ShowMessage("No Product Added.", "error");
                    return;
                }
                if (lines(datagrdview_purchase, "pur_") == 0)
                {
                    MyMessageBox.ShowMessage("No Consumed Item Added.", "error");
                    return;
                }
                // Totals are recomputed here because the header stores the text of the total
                // boxes.
                totals();
                // A production loaded through Search is stored again under its own id and number.
                string id = lbl_manufact_info_id.Text;
                // The production keeps its id and number, so Print and later searches find the
                // stored copy. Delete runs before any insert, and only for a production loaded
                // through Search.
                if (id != "")
                    ManufactureMethod.Delete(Config.comp_id, id);
                else
                    id = Config.genID();
                MethordLib.Data.ManufactureInfoData info = new MethordLib.Data.ManufactureInfoData();
                info.company_id = Config.comp_id; info.manufact_info_id = id; info.date = dtp_date.Value;
                info.manuf_Book = cmb_bookno.SelectedValue.ToString(); info.manuf_Description = txt_description.Text;
                info.manuf_salesTotal = txt_salestotal.Text; info.manuf_salesDiscount = "0"; info.manuf_salesDiscPer = "0";
                info.manuf_salesRound = "0"; info.manuf_Remark = txt_remark.Text; info.manuf_PurchaseTotal = txt_purchasetotal.Text;
                info.manuf_Purchasediscount = "0"; info.manuf_PurchaseRound = "0";
                // The expense is stored at two decimals, so "12.5" is saved as "12.50".
                info.manuf_exp_amt = GenConfig.Math.RetrunFloat(txt_expense.Text).ToString("0.00");
                info.manuf_status = "Active"; info.sg_id = "";
                DataTable saved = ManufactureMethod.InsertInfo(info);
                // The stored number is shown while the saved message is up. The clear() that
                // follows replaces it with the book's next number.
                if (saved.Rows.Count != 0) txt_no.Text = saved.Rows[0]["manuf_No"].ToString();
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    // Convert.ToString gives "" for a null cell, so the trailing blank row is
                    // skipped.
                    if (Convert.ToString(datagrdview_purchase["pur_item_id", i].Value) == "") continue;
                    MethordLib.Data.ManufacturingPurchaseData d = new MethordLib.Data.ManufacturingPurchaseData();
                    d.pur_data_id = Config.genID(); d.company_id = Config.comp_id; d.manufact_info_id = id;
                    d.item_id = datagrdview_purchase["pur_item_id", i].Value.ToString();
                    d.qty = Convert.ToString(datagrdview_purchase["pur_qty", i].Value);
                    d.rate = Convert.ToString(datagrdview_purchase["pur_rate", i].Value); d.rate1 = d.rate;
                    d.tax_id = Convert.ToString(datagrdview_purchase["pur_tax", i].Value);
                    d.taxper = Convert.ToString(datagrdview_purchase["pur_tax_per", i].Value);
                    d.mrp = Convert.ToString(datagrdview_purchase["pur_mrp", i].Value);
                    d.batch = Convert.ToString(datagrdview_purchase["pur_batch", i].Value);
                    d.remark = ""; d.status = "Active"; d.slNos = ""; d.pk = "1"; d.date = dtp_date.Value;
                    ManufactureMethod.InsertPurchaseData(d);
                }
                for (int i = 0; i < datagrdview_sales.Rows.Count; i++)
                {
                    if (Convert.ToString(datagrdview_sales["sal_item_id", i].Value) == "") continue;
                    MethordLib.Data.ManufactureSalesData d = new MethordLib.Data.ManufactureSalesData();
                    d.sales_data_id = Config.genID(); d.company_id = Config.comp_id; d.manufact_info_id = id;
                    d.item_id = datagrdview_sales["sal_item_id", i].Value.ToString();
                    d.qty = Convert.ToString(datagrdview_sales["sal_qty", i].Value);
                    d.rate = Convert.ToString(datagrdview_sales["sal_rate", i].Value); d.rate1 = d.rate; d.landingprice = d.rate;
                    d.tax_id = Convert.ToString(datagrdview_sales["sal_tax", i].Value);
                    d.taxper = Convert.ToString(datagrdview_sales["sal_tax_per", i].Value);
                    d.MRP = Convert.ToString(datagrdview_sales["sal_mrp", i].Value);
                    d.batch = Convert.ToString(datagrdview_sales["sal_batch", i].Value);
                    d.remark = ""; d.status = "Active"; d.slNos = ""; d.exp_date = dtp_date.Value; d.free = "0";
                    ManufactureMethod.Insert(d);
                }
                // The report reads the stored rows, so printing comes only after every line is
                // inserted.
                Print(id);
                MyMessageBox.ShowMessage("Production Saved Successfully", "");
                clear();
            }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        // The production's header, consumed and produced lines handed to the report as MZ1..MZ4.
        internal static void Print(string id)
        {
            // The tables are written before the report is loaded, so the report reads this
            // production's data.
            Config.write_Tables(MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id),
                                MethordLib.PrintMethod.Manufacturing.Info(id, Config.comp_id),
                                MethordLib.PrintMethod.Manufacturing.PurchaseData(id, Config.comp_id),
                                MethordLib.PrintMethod.Manufacturing.SalesData(id, Config.comp_id));
            ReportDocument oRpt = new ReportDocument();
            // The path is relative to the working directory.
            oRpt.Load("Print\\rep_manufacture.rpt");
            oRpt.Refresh();
            frm_print.PrintNow(oRpt);
            oRpt.Dispose();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // After a save clear() empties the id, so reprinting needs the production loaded
                // through Search.
                if (lbl_manufact_info_id.Text != "")
                    Print(lbl_manufact_info_id.Text);
                else
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
            }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        // Search: the picker returns an earlier production's number ("0" for none) in the
        // current book; its lines come back into the grids.
        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                string no = frm_Search.show();
                // "0" means the picker was closed without a choice.
                if (no == "0") return;
                DataTable dt = ManufactureMethod.SelectManufactureInfoByBillNo(Config.comp_id, cmb_bookno.SelectedValue.ToString(), "", no);
                if (dt.Rows.Count == 0)
                {
                    MyMessageBox.ShowMessage("Production Information Not Found.", "");
                    return;
                }
                // clear() empties the grids and the id before the loaded values go in. The next
                // number it fetches is overwritten just below.
                clear();
                string id = dt.Rows[0]["manufact_info_id"].ToString();
                lbl_manufact_info_id.Text = id;
                txt_no.Text = dt.Rows[0]["manuf_No"].ToString();
                dtp_date.Value = Convert.ToDateTime(dt.Rows[0]["date"]);
                txt_description.Text = dt.Rows[0]["manuf_Description"].ToString();
                txt_remark.Text = dt.Rows[0]["manuf_Remark"].ToString();
                txt_expense.Text = dt.Rows[0]["manuf_exp_amt"].ToString();
                fill(datagrdview_purchase, "pur_", ManufactureMethod.Select_PurchaseData(Config.comp_id, id));
                fill(datagrdview_sales, "sal_", ManufactureMethod.Select_SalesData(Config.comp_id, id));
                totals();
            }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        private static void fill(DataGridView g, string p, DataTable dt)
        {
            foreach (DataRow r in dt.Rows)
            {
                // fill does not set data_id, so a loaded row has no batch id for the exclusion
                // list used on the next scan.
                int i = g.Rows.Count - 1;   // the blank row is filled, a new one follows
                g.Rows.Add();
                g[p + "item_id", i].Value = r["item_id"].ToString();
                g[p + "item", i].Value = r["item_name"].ToString();
                g[p + "qty", i].Value = r["qty"].ToString();
                g[p + "rate", i].Value = r["rate"].ToString();
                g[p + "total", i].Value = r["total"].ToString();
                g[p + "batch", i].Value = r["batch"].ToString();
                g[p + "tax", i].Value = r["tax_id"].ToString();
                g[p + "tax_per", i].Value = r["taxper"].ToString();
                g[p + "mrp", i].Value = r["mrp"].ToString();
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            try { clear(); }
            catch (Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            // The calendar form replaces the drop-down only when the DATEPICKER setting is "1".
            if (dtp_date.Enabled && Config.DATEPICKER == "1")
            {
                dtp_date.Value = frmCalender.show();
            }
        }
    }
}
