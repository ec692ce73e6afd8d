/*
 * Holds the values of one purchase record, linked to a manufact_info_id and an item_id, as a plain
 * property bag with no behaviour. Every property except date is a string, so qty, rate, rate1, the
 * tax fields and mrp arrive unparsed, and any conversion or validation falls to the code that
 * reads them.
 */
using System;

namespace MethordLib.Data
{
    public class ManufacturingPurchaseData
    {
        public string company_id { get; set; }
        public string pur_data_id { get; set; }
        public DateTime date { get; set; }
        public string manufact_info_id { get; set; }
        public string item_id { get; set; }
        public string qty { get; set; }
        public string rate { get; set; }
        public string rate1 { get; set; }
        public string tax_id { get; set; }

        public string remark { get; set; }
        public string status { get; set; }
        public string slNos { get; set; }
        public string taxper { get; set; }
        public string batch { get; set; }
        public string igst { get; set; }
        public string cgst { get; set; }
        public string sgst { get; set; }
        public string mrp { get; set; }
        public string pk { get; set; }

    }
}
