using GenConfig;
using MethordLib.Method;

namespace lib_accounts
{
    /// <summary>
    /// Dealer settlement: frm_CustomerSettlement's screen for dealers. The shop's payment debits the
    /// dealer and credits the cash or bank account, and is applied to his open purchase bills
    /// (LedgerMethodcs.Updateledger_dealer), so the pending payments go down.
    /// </summary>
    public partial class frm_DealerSettlement : frm_CustomerSettlement
    {
        public frm_DealerSettlement()
        {
            party_ = "Dealer";
            Text = "Dealer Settlement";
        }

        protected override bool post(string ledger_id, string party, string account, System.DateTime date, string particulars, string amount)
        {
            return LedgerMethodcs.InsertLedger(ledger_id, Config.comp_id, party, account, date, particulars, amount, "Settlement")
                && LedgerMethodcs.Updateledger_dealer(ledger_id, Config.comp_id, party, amount);
        }
    }
}
