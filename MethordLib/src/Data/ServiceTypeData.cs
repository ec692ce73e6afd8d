/*
 * Holds one service type for a company as string properties: id, name, description, a tax id,
 * status and three free remark slots, with no behavior.
 */
namespace MethordLib.Data
{
  public  class ServiceTypeData
    {
        public string company_id { get; set; }
        public string service_type_id { get; set; }
        public string service_type_name { get; set; }
        public string service_type_description { get; set; }
        public string service_type_taxid { get; set; }
        public string service_type_status { get; set; }
        public string service_type_remark1 { get; set; }
        public string service_type_remark2 { get; set; }
        public string service_type_remark3 { get; set; }
    }
}
