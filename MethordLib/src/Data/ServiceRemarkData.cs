/*
 * Holds one service remark as strings: an id and name, three separate description fields and a
 * status, each null until set.
 */
namespace MethordLib.Data
{
    public class ServiceRemarkData
    {
        public string company_id { get; set; }
        public string remark_id { get; set; }
        public string remark_name { get; set; }
        public string remark_description1 { get; set; }
        public string remark_description2 { get; set; }
        public string remark_description3 { get; set; }
        public string remark_status  { get; set; }
    }
}
