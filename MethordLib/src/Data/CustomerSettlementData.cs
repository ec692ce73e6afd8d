/*
 * Carries one customer settlement entry in which every value, including the date, balances and
 * credit and debit amounts, is held as a string, so any parsing or arithmetic is left to the code
 * that reads it.
 */
namespace MethordLib.Data
{
    public class CustomerSettlementData
    {
        public string companyid { get; set; }
        public string curr_date { get; set; }
        public string cust_acc { get; set; }
        public string current_acc_bal { get; set; }
        public string desc { get; set; }
        public string cust_amount { get; set; }
        public string credit { get; set; }
        public string debit { get; set; }
        public string tot_credit { get; set; }
        public string tot_debit { get; set; }
        public string totbal_amt { get; set; }

    }
}
