/*
 * Holds one company's record as plain settable properties with no validation; every field is a
 * string except company_date.
 */
using System;

namespace MethordLib.Data
{
    public class CompanyData
    {
        public string company_id { get; set; }
        public string company_name { get; set; }
        /// <summary>
        /// company_date defaults to DateTime.MinValue when unset, which lies below the SQL Server
        /// datetime range.
        /// </summary>
        public DateTime company_date { get; set; }
        public string company_desc { get; set; }
        public string billing_t1 { get; set; }
        public string billing_t2 { get; set; }
        public string billing_t3 { get; set; }
        public string billing_t4 { get; set; }
        public string billing_t5 { get; set; }
        public string pro_code { get; set; }
        public string pro_id { get; set; }
        public string act_code { get; set; }
        public string status { get; set; }
        public string TIN { get; set; }
        public string CST { get; set; }
        public string REG { get; set; }
    }
}
