/*
 * Holds one manufacturing record as settable properties with no behaviour. Only date is a
 * DateTime; every amount, including the sales and purchase totals, discounts and rounding values,
 * is a string, so a caller must parse them before doing any arithmetic.
 */
using System;
using System.Data.SqlClient;

namespace MethordLib.Data
{
    public class ManufactureInfoData
    {
        #region Properties
        public string company_id { get; set; }
        public string manufact_info_id { get; set; }
        public DateTime date { get; set; }
        public string manuf_No { get; set; }
        public string manuf_Book { get; set; }
        public string manuf_Description { get; set; }
        public string manuf_salesTotal { get; set; }
        public string manuf_salesDiscount { get; set; }
        /// <summary>
        /// The sales side carries both manuf_salesDiscount and this percentage, while the purchase
        /// side has only manuf_Purchasediscount.
        /// </summary>
        public string manuf_salesDiscPer { get; set; }
        public string manuf_salesRound { get; set; }
        public string manuf_Remark { get; set; }
        public string manuf_PurchaseTotal { get; set; }
        public string manuf_Purchasediscount { get; set; }
        public string manuf_PurchaseRound { get; set; }
        public string manuf_exp_amt { get; set; }
        public string manuf_status { get; set; }
        public string sg_id { get; set; } 
        #endregion
    }
}
