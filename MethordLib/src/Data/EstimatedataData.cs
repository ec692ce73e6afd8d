/*
 * Carries one estimate line as text-only properties linking company, estimate ids, item and tax.
 * Quantity, rate, tax percent and MRP stay strings, so any arithmetic needs parsing first.
 */
namespace MethordLib.Data
{
    public class EstimatedataData
    {
        public string company_id { get; set; }
        public string Estimate_data_id { get; set; }
        public string Estimate_info_id { get; set; }
        public string item_id { get; set; }
        public string qty { get; set; }
        public string rate { get; set; }
        public string tax_id { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string slNos { get; set; }
        public string taxper { get; set; }
        public string MRP { get; set; }
    }
}
