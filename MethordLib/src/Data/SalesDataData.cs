/*
 * Carries one sales line as settable properties, tied to its parent record through sales_info_id
 * and company_id. Quantity, rates, tax, MRP, cess and free are all kept as strings that callers
 * must parse; exp_date is the only typed value.
 */
using System;

namespace MethordLib.Data
{
    public class SalesDataData
    {
        public string sales_data_id { get; set; }
        public string company_id { get; set; }
        public string sales_info_id { get; set; }
        public string item_id { get; set; }
        public string qty { get; set; }
        public string rate { get; set; }
        public string tax_id { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string slNos { get; set; }
        public string taxper { get; set; }
        public string MRP { get; set; }
        public string ISIGST { get; set; }
        public string batch { get; set; }
        public string landingprice { get; set; }
        public string itemName { get; set; }
        public string row_index { get; set; }
        public string emp_id { get; set; }
        public string rate1 { get; set; }
        public string cess { get; set; }
        /// <summary>
        /// exp_date is a non-nullable DateTime, so it reads as DateTime.MinValue when left
        /// unassigned.
        /// </summary>
        public DateTime exp_date { get; set; }
        public string free { get; set; }
    }
}
