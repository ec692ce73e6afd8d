/*
 * Carries one manufacture sales line as plain auto-properties with no logic or validation. Every
 * property except exp_date is a string and starts out null.
 */
using System;

namespace MethordLib.Data
{
    public class ManufactureSalesData
    {
        public string  sales_data_id{get;set;}
        public string  company_id{get;set;}
        public string  manufact_info_id{get;set;}
        public string  item_id{get;set;}
        public string  qty{get;set;}
        public string  rate{get;set;}
        public string  tax_id{get;set;}
        public string  remark{get;set;}
        public string  status{get;set;}
        public string slNos { get; set; }
        public string taxper { get; set; }
        public string MRP { get; set; }
        public string batch { get; set; }
        public string landingprice { get; set; }
        public string itemName { get; set; }
        public string row_index { get; set; }
        public string emp_id { get; set; }
        public string rate1{get;set;}
        /// <summary>
        /// This is the only non-string property, so when it is never set it holds DateTime.MinValue
        /// rather than null, and readers cannot tell an unset date from a real one by a null check.
        /// </summary>
        public DateTime exp_date { get; set; }
        public string free { get; set; }
    }
}
