/*
 * Carries one item group row as string properties, tax_percentage included, so numbers stay text
 * and parsing is left to whoever reads them.
 */
using System;

namespace MethordLib.Data
{
    public class ItemGroupData
    {
        public System.String item_grp_id  { get; set; }
        public System.String company_id  { get; set; }
        public System.String item_grp_name  { get; set; }
        public System.String tax_grp_id  { get; set; }
        public System.String item_grp_desc  { get; set; }
        public System.String status  { get; set; }
        public System.String tax_percentage { get; set; }
    }
}
