/*
 * Carries one item's fields as seventeen string auto-properties with no logic or validation. A new
 * instance has every property null, so code that reads it must handle null and do any conversion
 * itself.
 */
namespace MethordLib.Data
{
    public class ItemsData
    {
        public string item_id { get; set; }
        public string company_id { get; set; }
        public string item_grp_id { get; set; }
        public string item_name { get; set; }
        public string tax_grp_id { get; set; }
        public string item_desc { get; set; }
        public string  opening_stock{get;set;}
        public string unit { get; set; }
        public string tax_percentage { get; set; }
        public string status { get; set; }
        public string MRP { get; set; }
        public string itemCode { get; set; }
        public string barCode { get; set; }
        public string purchaseAt { get; set; }
        public string minrate { get; set; }
        public string Reorder { get; set; }
        public string item_desc2 { get; set; }
    }
}
