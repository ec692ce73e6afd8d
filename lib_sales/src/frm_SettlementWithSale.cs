/*
 * Shows a modal dialog that loads a bill's grand total and its customer's balance. It lets the
 * user split a payment over a cash account and a bank account, then stores it. show sets lbl_id
 * before load_bill, and load_bill fills txt_billAmount before load_old_balance subtracts it; the
 * Load event later fills both account lists and presets the checkboxes from configuration. Changes
 * to either paid amount or to cb_total recompute txt_balance, and Save passes both amounts, both
 * account ids and the partial flag to PaymentMethod.Insert.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lib_sales
{
    /// <summary>
    /// Payment of a saved sales bill, opened by frm_Sales / frm_EditSales after an unpaid bill is
    /// saved. The screen is frm_OrdertoSale's settlement screen; the payment is stored through
    /// PaymentMethod.Insert against the bill.
    /// </summary>
    public partial class frm_SettlementWithSale : Form
    {
        public static void show(string sales_info_id)
        {
            using (frm_SettlementWithSale frm = new frm_SettlementWithSale())
            {
                // The id must be set before load_bill, which reads the bill through lbl_id.Text.
                frm.lbl_id.Text = sales_info_id;
                frm.load_bill();
                // ShowDialog blocks until the form closes; the using block then disposes the form.
                frm.ShowDialog();
            }
        }
        public frm_SettlementWithSale()
        {
            InitializeComponent();
        }
        public void load_bill()
        {
            try
            {
                DataTable dt = MethordLib.Method.SalesInfoMethod.Select_Sales_infoMin(GenConfig.Config.comp_id, lbl_id.Text);
                // Only the first row's GrandTotal is used; with no rows the bill amount stays as
                // it was.
                if (dt.Rows.Count != 0)
                {
                    txt_billAmount.Text = dt.Rows[0]["GrandTotal"].ToString();
                }
                DataTable info = MethordLib.Method.SalesInfoMethod.SelectSalesInfoByInfo_Id(GenConfig.Config.comp_id, lbl_id.Text);
                // The old balance is loaded after txt_billAmount is set, because load_old_balance
                // subtracts the bill amount. When no bill matches, an empty customer id is passed
                // to the lookup.
                load_old_balance(info.Rows.Count != 0 ? info.Rows[0]["cust_dlr_id"].ToString() : "");
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void load_old_balance(string dealer_id)
        {
            try
            {
                DataTable dt = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, dealer_id);
                if (dt.Rows.Count != 0)
                {
                    // balance2 already holds the saved bill: the old balance is what came before it.
                    txt_oldBalance.Text = GenConfig.Math.Ruppes(dt.Rows[0]["balance2"]);
                    // Example: a balance2 of 1500.00 and a bill of 400.00 give a previous balance
                    // of 1100, rounded to two places and then passed through Ruppes.
                    txt_prev_balance.Text = GenConfig.Math.Ruppes(Math.Round(GenConfig.Math.RetrunFloat(txt_oldBalance.Text) - GenConfig.Math.RetrunFloat(txt_billAmount.Text), 2).ToString());
                }
                else
                {
                    // With no customer row both balances read zero, so ticking cb_total makes the
                    // amount due zero.
                    txt_oldBalance.Text = "0.00";
                    txt_prev_balance.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void load_accounts()
        {
            try
            {
                // Cash accounts come from cashAccountID and bank accounts from BankAccountID;
                // their acc_id values become the two account ids the payment is saved with.
                cmb_acc_id.DataSource = MethordLib.Method.PaymentMethod.Get_Accounts(GenConfig.Config.comp_id, GenConfig.Config.cashAccountID);
                cmb_acc_id.DisplayMember = "acc_name";
                cmb_acc_id.ValueMember = "acc_id";
                cmb_acc_id2.DataSource = MethordLib.Method.PaymentMethod.Get_Accounts(GenConfig.Config.comp_id, GenConfig.Config.BankAccountID);
                cmb_acc_id2.DisplayMember = "acc_name";
                cmb_acc_id2.ValueMember = "acc_id";
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void frm_SettlementWithSale_Load(object sender, EventArgs e)
        {
            load_accounts();
            if (GenConfig.Config.CUSTOMEROUTSTANDING == "1")
            {
                cb_total.Checked = true;
            }
            if (GenConfig.Config.PARTIALPAYMENT == "1")
            {
                cb_partial.Checked = true;
            }
            // Moving btn_tab to (1000, 1000) keeps it on the form but out of sight.
            btn_tab.Location = new Point(1000, 1000);
        }
        private void calculate()
        {
            // Example: cash 300 and bank 200 against a bill of 450, with cb_total clear, give a
            // balance of 50. A negative result means the amount paid falls short of the amount
            // due.
            float paid = GenConfig.Math.RetrunFloat(txt_paid_amount.Text) + GenConfig.Math.RetrunFloat(txt_paid_amount2.Text);
            // cb_total switches the amount due from this bill alone to the customer's whole old
            // balance.
            float due = cb_total.Checked ? GenConfig.Math.RetrunFloat(txt_oldBalance.Text) : GenConfig.Math.RetrunFloat(txt_billAmount.Text);
            txt_balance.Text = Math.Round(paid - due, 2).ToString();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A form opened without a bill id cannot be saved.
                if (lbl_id.Text == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("Invalid Bill Selected", "error");
                }
                else if (GenConfig.Math.RetrunFloat(txt_paid_amount.Text) + GenConfig.Math.RetrunFloat(txt_paid_amount2.Text) == 0 && MessageBox.Show("Continue with Amount 0 ?", "Invalid Amount", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                }
                else if (MethordLib.Method.PaymentMethod.Insert(lbl_id.Text, GenConfig.Config.comp_id, txt_remark.Text, txt_paid_amount.Text, txt_paid_amount2.Text, DateTime.Now, cmb_acc_id.SelectedValue.ToString(), cmb_acc_id2.SelectedValue.ToString(), (cb_partial.Checked ? "Y" : "N")))
                {
                    // The form closes only when Insert reports success; the partial flag is sent
                    // as Y or N from cb_partial.
                    this.Close();
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Saving Failed ", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Moves focus forward to the next tab stop, including controls inside nested containers,
        /// and wraps around after the last one.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            ((Button)sender).Parent.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }
        private void txt_paid_amount_TextChanged(object sender, EventArgs e)
        {
            calculate();
        }
        private void txt_paid_amount2_TextChanged(object sender, EventArgs e)
        {
            calculate();
        }
        private void cb_total_CheckedChanged(object sender, EventArgs e)
        {
            calculate();
        }
        private void txt_billAmount_Click(object sender, EventArgs e)
        {
            // Clicking the bill amount copies it into the cash paid field.
            txt_paid_amount.Text = txt_billAmount.Text;
        }
        private void txt_oldBalance_Click(object sender, EventArgs e)
        {
            // Clicking the old balance copies the whole balance into the cash paid field.
            txt_paid_amount.Text = txt_oldBalance.Text;
        }
        private void txt_remark_Click(object sender, EventArgs e)
        {
        }
        private void txt_paid_amount_Click(object sender, EventArgs e)
        {
        }
        private void txt_paid_amount2_Click(object sender, EventArgs e)
        {
        }
    }
}
