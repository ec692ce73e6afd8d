/*
 * Carries one record's fields as string properties, and ServiceCustomerMethod.Insert sends every
 * one of them as the stored procedure parameter of the same name.
 */
namespace MethordLib.Data
{
    public class ServiceCustomerData
    {
        /// <summary>
        /// The caller supplies this value and Insert passes it on unchanged; nothing in this type
        /// generates it.
        /// </summary>
        public string cust_id { get; set; }
        public string cust_type { get; set; }
        public string company_id { get; set; }
        public string cust_name { get; set; }
        public string cust_address { get; set; }
        public string cust_phone1 { get; set; }
        public string cust_phone2 { get; set; }
        public string cust_gstno { get; set; }
        public string cust_location { get; set; }
        public string cust_regno { get; set; }
        public string cust_status { get; set; }
        public string cust_remark1 { get; set; }
        public string cust_remark2 { get; set; }
        public string cust_remark3 { get; set; }
        public string cust_remark4 { get; set; }
    }
}
