/*
 * Holds one purchase return line as settable properties; quantities, rates and tax figures are
 * kept as strings, while date is a DateTime and pk a float.
 */
using System;

namespace MethordLib.Data
{
    public class PurchaseReturnDataData
    {
        public System.String pur_ret_data_id { get; set; }
        public System.String company_id { get; set; }
        public System.String pur_ret_info_id { get; set; }
        public System.String item_id { get; set; }
        public System.String qty { get; set; }
        public System.String rate { get; set; }
        public System.String tax_id { get; set; }
        public System.String remark { get; set; }
        public System.String status { get; set; }
        public System.String slNos { get; set; }
        public System.String taxper { get; set; }
        public System.String ISIGST { get; set; }
        public System.String rate1 { get; set; }
        public System.String batch { get; set; }
        public DateTime date { get; set; }
        /// <summary>
        /// Being a float, pk defaults to 0 and holds about seven significant digits.
        /// </summary>
        public float pk { get; set; }
        public System.String cess { get; set; }

    }
}
