/*
 * Carries one record's fields as settable properties: identifiers, party name and contact, tax
 * numbers, book and bill numbers, amounts kept as text, and two DateTime values.
 */
using System;

namespace MethordLib.Data
{
    public class SalesInfoData
    {
        public string sales_info_id { get; set; }
        public string company_id { get; set; }
        public string dealer_id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string TIN { get; set; }
        public string CST { get; set; }
        public string salesGroup { get; set; }
        public string book_no { get; set; }
        public string bill_no { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime date { get; set; }
        public string amt_tot { get; set; }
        public string discount { get; set; }
        public string roundoff { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string INVNO { get; set; }
        public DateTime due { get; set; }
    }
}
