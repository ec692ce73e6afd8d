/*
 * Holds the header of one purchase return, linking a company and dealer with the dealer's contact
 * and tax details, book and return numbers, totals, remark and status. Every value is a string
 * except date, which is a DateTime and so holds its default value until it is set.
 */
using System;

namespace MethordLib.Data
{
    public class PurchaserReturnInfoData
    {
        public string pur_ret_info_id { get; set; }
        public string company_id { get; set; }
        public string dealer_id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string TIN { get; set; }
        public string CST { get; set; }
        public string purchaseGroup { get; set; }
        public string book_no { get; set; }
        public string pur_ret_no { get; set; }
        public DateTime date { get; set; }
        public string amt_tot { get; set; }
        public string discount { get; set; }
        public string roundoff { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
    }
}
