/*
 * Holds one customer group record for a company as plain string properties, including cg_per and
 * cg_status, with no logic.
 */
namespace MethordLib.Data
{
   public  class CustomerGroupData
    {
       public string cg_id { get; set; }
       public string company_id { get; set; }
       public string cg_name { get; set; }
       public string cg_per { get; set; }
       public string cg_type { get; set; }
       public string cg_status { get; set; }
       public string cg_discription { get; set; }
    }
}
