/*
 * Points the inherited estimate search form at the second estimate series, so the base form's
 * search, cancel and print steps run unchanged over that data. Each override passes its arguments
 * to a single call and returns that call's table or flag as it is. The Status argument of both
 * cancel hooks is passed to nothing.
 */
using System;
using System.Data;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Estimate II Search: Estimate Search (lib_reports.frm_estimatesearch) over the second estimate
    /// series: Estimate2SearchMethod finds, Estimate2Method.Cancel cancels, PrintMethod.Estimate2
    /// prints.
    /// </summary>
    public partial class frm_EstimateSearch2 : lib_reports.frm_estimatesearch
    {
        public frm_EstimateSearch2()
        {
            InitializeComponent();
        }

        protected override DataTable estimatesalesinfo_billsearch_bydate(string comp_id, DateTime date1, DateTime date2)
        {
            return Estimate2SearchMethod.SearchByDate(comp_id, date1, date2);
        }

        protected override DataTable estimatesalesinfo_bybillsearch(string comp_id, string estimateno, string estbillno)
        {
            return Estimate2SearchMethod.SearchByNo(comp_id, estimateno, estbillno);
        }

        protected override DataTable select_estimatebillsearch_customer_billno(string comp_id, string id)
        {
            return Estimate2SearchMethod.SelectData(comp_id, id);
        }

        protected override DataTable estimatecustomer_sales_billsearch_date(string comp_id, string id)
        {
            return Estimate2SearchMethod.SelectInfo(comp_id, id);
        }

        /// <summary>
        /// Same query as select_estimatebillsearch_customer_billno, so both base hooks get
        /// identical rows for one id.
        /// </summary>
        protected override DataTable select_estimate_billsearch_customer_billno(string comp_id, string id)
        {
            return Estimate2SearchMethod.SelectData(comp_id, id);
        }

        // Cancelling by number cancels the estimate that number finds.
        protected override bool estimate_update_billno_bookno(string comp_id, string b1, string b2, string Status)
        {
            // Same lookup as the search-by-number hook. If several rows match, only the first
            // row's estimate is cancelled.
            DataTable dt = Estimate2SearchMethod.SearchByNo(comp_id, b1, b2);
            // On zero rows, && short-circuits, so Cancel is never called and the hook returns
            // false.
            return dt.Rows.Count != 0 && Estimate2Method.Cancel(comp_id, dt.Rows[0]["Estimate_info_id"].ToString());
        }

        protected override bool estimateupdate_billcancel_date(string comp_id, string id, string Status)
        {
            return Estimate2Method.Cancel(comp_id, id);
        }

        /// <summary>
        /// Both print hooks take info_id before comp_id, the reverse of the other hooks, so swapped
        /// arguments still compile.
        /// </summary>
        protected override DataTable Print_info(string info_id, string comp_id)
        {
            return MethordLib.PrintMethod.Estimate2.Info(info_id, comp_id);
        }

        protected override DataTable Print_data(string info_id, string comp_id)
        {
            return MethordLib.PrintMethod.Estimate2.Data(info_id, comp_id);
        }
    }
}
