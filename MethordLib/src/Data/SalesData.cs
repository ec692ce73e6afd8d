/*
 * Holds one sold item for a company entirely as strings, so qty, amount, amt_tot, both dates and
 * stock_balance must be parsed by whoever uses them.
 */
namespace MethordLib.Data
{
   public class SalesData
    {
        public string company_id { get; set; }
        public string batch { get; set; }
        public string item_name { get; set; }
        public string unit { get; set; }
        public string qty { get; set; }
        public string amount { get; set; }
        public string amt_tot { get; set; }
        public string manuf_date { get; set; }
        public string expiry_Date { get; set; }
        public string stock_balance { get; set; }
    }
}
