/*
 * Holds one company's service status row as strings: an id, a name, three description fields and
 * its own status value.
 */
namespace MethordLib.Data
{
    public class ServiceStatusData
    {
        public string company_id { get; set; }
        public string status_id { get; set; }
        public string status_name { get; set; }
        public string status_description1 { get; set; }
        public string status_description2 { get; set; }
        public string status_description3 { get; set; }
        public string status_status { get; set; }
    }
}
