/*
 * Reuses the purchase-return search screen for purchases: every data hook goes to
 * PurchaseInfoMethod or the Purchase print methods, scoped to Config.comp_id. The date,
 * bill-number and header tables pass through Numbered so their pur_no column carries the name
 * pur_ret_no; the line table is returned unchanged.
 */
using System;
using System.Data;

namespace lib_pr
{
    /// <summary>
    /// Purchase Search: purchases found by date or by number, their lines shown, reprinted or
    /// cancelled. It is the purchase return search (PRSearch) with the purchase calls.
    /// </summary>
    public class frm_PurchaseSearch : PRSearch
    {
        public frm_PurchaseSearch()
        {
            Name = "frm_PurchaseSearch";
            Text = "Purchase Search";
        }

        protected override string Heading { get { return "PURCHASE"; } }

        protected override string Report { get { return "Purchase"; } }

        // The search reads a bill's number as pur_ret_no.
        static DataTable Numbered(DataTable dt)
        {
            // Renames in place and returns the same table; if a result has no pur_no column the
            // indexer yields null and this line throws, so every table passed here must carry one.
            dt.Columns["pur_no"].ColumnName = "pur_ret_no";
            return dt;
        }

        protected override DataTable Bills(DateTime d1, DateTime d2)
        {
            return Numbered(MethordLib.Method.PurchaseInfoMethod.Purchaseinfo_billsearch_bydate(GenConfig.Config.comp_id, d1, d2));
        }

        protected override DataTable BillByNo(string book_id, string group, string bill_no)
        {
            return Numbered(MethordLib.Method.PurchaseInfoMethod.SelectPurchaseInfoByBillNo(GenConfig.Config.comp_id, book_id, group, bill_no));
        }

        protected override DataTable Info(string info_id)
        {
            return Numbered(MethordLib.Method.PurchaseInfoMethod.PurchaseInfo_load(GenConfig.Config.comp_id, info_id));
        }

        protected override DataTable Lines(string info_id)
        {
            return MethordLib.Method.PurchaseInfoMethod.PurchaseDataby_InfoId(GenConfig.Config.comp_id, info_id);
        }

        protected override bool Cancel(string info_id)
        {
            return MethordLib.Method.PurchaseInfoMethod.Cancel(GenConfig.Config.comp_id, info_id);
        }

        protected override DataTable PrintInfo(string info_id)
        {
            // The print calls take info_id first and the company second, the reverse order of the
            // PurchaseInfoMethod calls above.
            return MethordLib.PrintMethod.Purchase.Info(info_id, GenConfig.Config.comp_id);
        }

        protected override DataTable PrintData(string info_id)
        {
            return MethordLib.PrintMethod.Purchase.Data(info_id, GenConfig.Config.comp_id);
        }
    }
}
