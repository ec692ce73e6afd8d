/*
 * Holds one tax group as strings, with tax_percentage and cess kept as text; TaxGroupMethod.Insert
 * and Update read these values.
 */
namespace MethordLib.Data
{
    public class TaxGroupData
    {
        public string tax_grp_id { get; set; }
        public string company_id { get; set; }
        public string taxname { get; set; }
        public string tax_percentage { get; set; }
        public string tax_grp_desc { get; set; }
        public string status { get; set; }
        public string cess { get; set; }
    }
}
