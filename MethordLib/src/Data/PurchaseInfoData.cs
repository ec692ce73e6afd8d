/*
 * Carries the header values of a purchase, including dealer contact fields and totals, as a plain
 * property bag. Amounts such as amt_tot, discount, roundoff and exp_amt are strings, so parsing
 * and rounding are left to whoever fills or reads the object.
 */
using System;


namespace MethordLib.Data
{
    #region class-PurchaseInfoData
    public class PurchaseInfoData
    {
        #region Variables and Properties
        public string pur_info_id { get; set; }
        public string company_id { get; set; }
        public string dealer_id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string TIN { get; set; }
        public string CST { get; set; }
        public string purchaseGroup { get; set; }
        public string book_no { get; set; }
        public string pur_no { get; set; }
        public DateTime date { get; set; }
        public string amt_tot { get; set; }
        public string discount { get; set; }
        public string roundoff { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string invno { get; set; }
        /// <summary>
        /// due, like date, is a non-nullable DateTime and defaults to DateTime.MinValue when it is
        /// not assigned.
        /// </summary>
        public DateTime due { get; set; }
        public string exp_amt { get; set; }
        #endregion
    }
    #endregion
}
