namespace lib_accounts
{
    /// <summary>
    /// Expense (payment) vouchers: frm_Income's screen with the type "Expense" (its heads, its
    /// list, and the ledger posted the other way round: the head debited, the account credited).
    /// </summary>
    public partial class frm_Expence : frm_Income
    {
        public frm_Expence()
        {
            type_ = "Expense";
            Text = "Expense (Payment)";
        }
    }
}
