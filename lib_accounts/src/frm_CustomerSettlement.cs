using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Method;

namespace lib_accounts
{
    /// <summary>
    /// Customer settlement: a customer pays what he owes. His open balance is shown; the payment is
    /// posted to the ledger (the cash or bank account debited, the customer credited) and applied
    /// to his open bills (LedgerMethodcs.Updateledger), so his balance and the pending receipts
    /// (lib_reports.frm_Due, the main window's Receivable counts) go down. frm_DealerSettlement is
    /// this screen for dealers.
    /// </summary>
    public partial class frm_CustomerSettlement : Form
    {
        /// <summary>The party type: "Customer" here, "Dealer" in frm_DealerSettlement.</summary>
        protected string party_ = "Customer";

        public frm_CustomerSettlement()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void frm_CustomerSettlement_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                cmb_party.DataSource = CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, party_, "Active");
                cmb_party.DisplayMember = "cust_name";
                cmb_party.ValueMember = "cust_dlr_id";
                DataTable acc = PaymentMethod.Get_Accounts(Config.comp_id, Config.cashAccountID);
                acc.Merge(PaymentMethod.Get_Accounts(Config.comp_id, Config.BankAccountID));
                cmb_account.DataSource = acc;
                cmb_account.DisplayMember = "acc_name";
                cmb_account.ValueMember = "acc_id";
                clear();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void clear()
        {
            cmb_party.SelectedIndex = -1;
            cmb_account.SelectedIndex = -1;
            txt_balance.Text = "";
            txt_amount.Text = "";
            txt_remark.Text = "";
        }

        /// <summary>The picked party's open balance (his bills less what he has paid).</summary>
        private void load_balance()
        {
            txt_balance.Text = "";
            if (cmb_party.SelectedValue == null) return;
            DataTable dt = CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, cmb_party.SelectedValue.ToString());
            if (dt.Rows.Count != 0)
            {
                txt_balance.Text = dt.Rows[0]["balance2"].ToString();
            }
        }

        private void cmb_party_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                load_balance();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Posts the payment as the ledger row ledger_id and applies it to the party's bills. A
        /// customer's payment debits the account and credits him.
        /// </summary>
        protected virtual bool post(string ledger_id, string party, string account, DateTime date, string particulars, string amount)
        {
            return LedgerMethodcs.InsertLedger(ledger_id, Config.comp_id, account, party, date, particulars, amount, "Settlement")
                && LedgerMethodcs.Updateledger(ledger_id, Config.comp_id, party);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_party.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select " + party_, "error");
                    return;
                }
                if (cmb_account.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Account", "error");
                    return;
                }
                if (GenConfig.Math.RetrunFloat(txt_amount.Text) <= 0)
                {
                    MyMessageBox.ShowMessage("Enter Amount", "error");
                    return;
                }
                string particulars = party_ + " Settlement : " + cmb_party.Text + (txt_remark.Text == "" ? "" : " : " + txt_remark.Text);
                if (post(Config.genID(), cmb_party.SelectedValue.ToString(), cmb_account.SelectedValue.ToString(), dtp_date.Value, particulars, txt_amount.Text))
                {
                    MyMessageBox.ShowMessage("Settlement Saved Successfully", "");
                    txt_amount.Text = "";
                    txt_remark.Text = "";
                    load_balance();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void load_language()
        {
            lbl_party.Text = party_;
            this.Text = Load_language.getWord(this.Text);
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
        }
    }
}
