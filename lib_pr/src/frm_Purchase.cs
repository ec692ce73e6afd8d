using System.Data;

namespace lib_pr
{
    /// <summary>
    /// New Purchase: a bill from a dealer. It is the purchase return form (frm_PurchaseReturn, its
    /// mirror) with the purchase calls: its lines come into the stock, each as a batch, and the
    /// bill is owed to the dealer; it prints as Print\Purchase.rpt.
    /// </summary>
    public class frm_Purchase : frm_PurchaseReturn
    {
        public frm_Purchase()
        {
            Name = "frm_Purchase";
            Text = "Purchase";
            label12.Text = "Purchase";
            // The bill-number prompt lists returns only; purchases are found by Purchase Search.
            btn_search.Visible = false;
        }

        protected override string Heading { get { return "PURCHASE"; } }

        protected override string Report { get { return "Purchase"; } }

        protected override DataTable LastNo(string company_id, string book_id)
        {
            return MethordLib.Method.PurchaseInfoMethod.select_lastPurchaseNo(company_id, book_id);
        }

        protected override DataTable InsertInfo(MethordLib.Data.PurchaserReturnInfoData r)
        {
            MethordLib.Data.PurchaseInfoData p = new MethordLib.Data.PurchaseInfoData();
            p.pur_info_id = r.pur_ret_info_id;
            p.company_id = r.company_id;
            p.dealer_id = r.dealer_id;
            p.Name = r.Name;
            p.Phone = r.Phone;
            p.Address = r.Address;
            p.TIN = r.TIN;
            p.CST = r.CST;
            p.purchaseGroup = r.purchaseGroup;
            p.book_no = r.book_no;
            p.date = r.date;
            p.due = r.date;
            p.amt_tot = r.amt_tot;
            p.discount = r.discount;
            p.roundoff = r.roundoff;
            p.remark = r.remark;
            // The box the form labels "Invoice No" (txt_remarks) is the dealer's invoice number.
            p.invno = r.remark;
            p.exp_amt = "0";
            return MethordLib.Method.PurchaseInfoMethod.Insert(p, GenConfig.Config.ROUNDOFF);
        }

        protected override bool InsertData(MethordLib.Data.PurchaseReturnDataData r, int row)
        {
            MethordLib.Data.PurchaseDataData d = new MethordLib.Data.PurchaseDataData();
            d.pur_data_id = r.pur_ret_data_id;
            d.company_id = r.company_id;
            d.pur_info_id = r.pur_ret_info_id;
            d.item_id = r.item_id;
            d.qty = r.qty;
            d.rate = r.rate;
            d.tax_id = r.tax_id;
            d.remark = r.remark;
            d.status = r.status;
            d.slNos = r.slNos;
            d.taxper = r.taxper;
            d.ISIGST = r.ISIGST;
            d.MRP = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_mrp", row].Value);
            d.rate1 = r.rate1;
            d.batch = r.batch;
            d.date = r.date;
            d.pk = r.pk;
            d.cess = r.cess;

            // The line's batch: its expiry date (the line's date) and its selling price (MRP).
            MethordLib.Data.BatchData b = new MethordLib.Data.BatchData();
            b.company_id = d.company_id;
            b.data_id = d.pur_data_id;
            b.info_id = d.pur_info_id;
            b.item_id = d.item_id;
            b.batch = d.batch;
            b.exp_date = d.date;
            b.man_date = d.date;
            b.best_before = d.date;
            b.m_p1 = d.MRP;
            return MethordLib.Method.PurchaseDataMethod.Insert(d, b, "0");
        }

        protected override void DeleteData(string company_id, string info_id)
        {
            MethordLib.Method.PurchaseDataMethod.Delete(company_id, info_id);
        }

        protected override DataTable PrintInfo(string info_id)
        {
            return MethordLib.PrintMethod.Purchase.Info(info_id, GenConfig.Config.comp_id);
        }

        protected override DataTable PrintData(string info_id)
        {
            return MethordLib.PrintMethod.Purchase.Data(info_id, GenConfig.Config.comp_id);
        }

        protected override DataTable BillByNo(string company_id, string book_id, string group, string bill_no)
        {
            DataTable dt = MethordLib.Method.PurchaseInfoMethod.SelectPurchaseInfoByBillNo(company_id, book_id, group, bill_no);
            // Read under the return's column names.
            dt.Columns["pur_no"].ColumnName = "pur_ret_no";
            dt.Columns["pur_info_id"].ColumnName = "pur_ret_info_id";
            return dt;
        }

        protected override DataTable BillLines(string company_id, string info_id)
        {
            return MethordLib.Method.PurchaseInfoMethod.Select_PurchaseData(company_id, info_id);
        }
    }
}
