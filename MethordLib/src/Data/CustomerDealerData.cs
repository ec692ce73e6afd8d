/*
 * Carries one record's fields as plain string properties, which CustomerDealerMethod copies into
 * stored procedure parameters of the same names.
 */
namespace MethordLib.Data
{
    public class CustomerDealerData
    {
        public string cust_dlr_id { get; set; }
        public string company_id { get; set; }
        public string cust_name { get; set; }
        public string cust_adrs { get; set; }
        public string cust_phone { get; set; }
        public string tin { get; set; }
        public string cst { get; set; }
        public string reg_no { get; set; }
        public string cust_type { get; set; }
        /// <summary>
        /// Insert and the two-argument Update send this value, but Update(data) leaves it out.
        /// </summary>
        public string status { get; set; }
        public string days { get; set; }
        public string limit { get; set; }
    }
}
