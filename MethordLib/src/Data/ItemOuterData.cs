/*
 * Carries one outer item record as plain strings: ids, unit, prices and rates, purchase rate,
 * quantity, description, status and up to three barcodes. Every value is text, including the
 * numeric ones, so callers parse and format them themselves.
 */
namespace MethordLib.Data
{
    public class ItemOuterData
    {
        public string o_id { get; set; }
        public string o_item_id { get; set; }
        public string o_company_id { get; set; }
        public string o_unit { get; set; }
        public string o_p_s_mrp { get; set; }
        public string o_p_s_rate { get; set; }
        public string o_full_rate { get; set; }
        public string o_full_mrp { get; set; }
        public string o_barcode1 { get; set; }
        public string o_barcode2 { get; set; }
        public string o_barcode3 { get; set; }
        public string o_p_pur_rate { get; set; }
        public string o_p_qty { get; set; }
        public string o_discription { get; set; }
        public string o_status { get; set; }
    }
}
