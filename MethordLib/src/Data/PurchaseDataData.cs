/*
 * Holds one line of purchase values as plain properties with no logic. Every value is text except
 * date, which is a DateTime, and pk, which is a float. Any arithmetic on qty, rate, MRP or taxper
 * therefore needs the caller to parse the value first.
 */
using System;


namespace MethordLib.Data
{
    public class PurchaseDataData
    {
        #region Variables and Properties
        public string pur_data_id { get; set; }
        public string company_id { get; set; }
        public string pur_info_id { get; set; }
        public string item_id { get; set; }
        public string qty { get; set; }
        public string rate { get; set; }
        public string tax_id { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string slNos { get; set; }
        public string taxper { get; set; }
        public string ISIGST { get; set; }
        public string MRP { get; set; }
        public string rate1 { get; set; }
        public string batch { get; set; }
        /// <summary>
        /// date is a non-nullable DateTime, so it reads as DateTime.MinValue until it is set.
        /// </summary>
        public DateTime date { get; set; }
        public float pk { get; set; }
        public string cess { get; set; }
        #endregion
    }
}
