/*
 * Keeps the current company's vouchers of the type held in type_, one day at a time. Load fills
 * the head and account pickers, then lists the vouchers of the picked date. Clicking a grid row
 * loads that voucher into the fields and sets lbl_id. Save and Cancel read lbl_id to tell a new
 * voucher from a picked one. Once a save or cancel reports success, clear() empties lbl_id and the
 * list is reread, so the form returns to new-voucher mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;
using MethordLib.AdvancedReport;

namespace lib_accounts
{
    /// <summary>
    /// Income (receipt) vouchers: an amount against an income head, received into a cash or bank
    /// account, with a remark (IncomeMethod); the day's vouchers listed with their sum, a picked one
    /// edited or cancelled. Saving posts the voucher to the ledger (sp_insert_into_income).
    /// frm_Expence is this screen with the type "Expense".
    /// </summary>
    public partial class frm_Income : Form
    {
        /// <summary>The voucher type: "Income" here, "Expense" in frm_Expence.</summary>
        protected string type_ = "Income";

        public frm_Income()
        {
            InitializeComponent();
            // The minimize box is turned on only when the setting is exactly the string "1";
            // otherwise it stays as designed.
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void frm_Income_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                // Heads are filtered by type_ as it stands at Load, so a subclass must set type_
                // before the form loads.
                cmb_head.DataSource = AccountMethod.GetIncomeExpence(type_);
                cmb_head.DisplayMember = "acc_name";
                cmb_head.ValueMember = "acc_id";
                // The cash accounts and then the bank accounts.
                DataTable acc = PaymentMethod.Get_Accounts(Config.comp_id, Config.cashAccountID);
                // Merge appends the bank rows to the cash table, so one DataTable backs the combo.
                acc.Merge(PaymentMethod.Get_Accounts(Config.comp_id, Config.BankAccountID));
                cmb_account.DataSource = acc;
                cmb_account.DisplayMember = "acc_name";
                cmb_account.ValueMember = "acc_id";
                // Binding a DataSource selects the first item, so clear() runs afterwards to leave
                // both pickers empty and let the save checks catch a missing choice.
                clear();
                list_vouchers();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>The vouchers of the chosen day and their sum.</summary>
        private void list_vouchers()
        {
            // Only rows with status "Active" are listed, and the sum below uses the same filter.
            datagrdview_income.DataSource = IncomeMethod.select_income_by_date_companyid_type_status(dtp_date.Value, Config.comp_id, type_, "Active");
            DataTable sum = IncomeMethod.select_income_by_date_companyid_type_statusSum(dtp_date.Value, Config.comp_id, type_, "Active");
            // With no sum row the label shows "0.00"; otherwise the total is parsed and shown with
            // two decimals, e.g. "1250.5" becomes "1250.50".
            lbl_total.Text = sum.Rows.Count != 0 ? GenConfig.Math.RetrunFloat(sum.Rows[0]["total"].ToString()).ToString("0.00") : "0.00";
        }

        private void clear()
        {
            // An empty lbl_id puts the form in new-voucher mode, which btn_save and btn_cancel
            // both check.
            lbl_id.Text = "";
            txt_amount.Text = "";
            txt_remark.Text = "";
            cmb_head.SelectedIndex = -1;
            cmb_account.SelectedIndex = -1;
            // Unlocks the pickers that a row click disables.
            cmb_head.Enabled = true;
            cmb_account.Enabled = true;
            // Cancel stays off until a voucher is picked from the grid.
            btn_cancel.Enabled = false;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            clear();
        }

        /// <summary>
        /// An empty lbl_id saves a new voucher; a picked one is updated (its date, remark and
        /// amount: head and account stay as saved).
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null while SelectedIndex is -1, as clear() leaves it.
                if (cmb_head.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select " + type_ + " Head", "error");
                    return;
                }
                if (cmb_account.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Account", "error");
                    return;
                }
                // Zero, negative and text that parses to zero are rejected; the raw text, not the
                // parsed number, is what gets stored below.
                if (GenConfig.Math.RetrunFloat(txt_amount.Text) <= 0)
                {
                    MyMessageBox.ShowMessage("Enter Amount", "error");
                    return;
                }
                IncomeData data = new IncomeData();
                data.company_id = Config.comp_id;
                // A new voucher gets a fresh id from genID; an edited one keeps its id so Update
                // targets the same voucher.
                data.income_id = lbl_id.Text == "" ? Config.genID() : lbl_id.Text;
                data.date = dtp_date.Value;
                data.income_desc = txt_remark.Text;
                data.amount = txt_amount.Text;
                data.type = type_;
                data.status = "Active";
                data.refno = "";
                data.accCash = cmb_account.SelectedValue.ToString();
                data.accInEx = cmb_head.SelectedValue.ToString();
                // On a false result nothing is reset, so the entered values stay on screen to
                // retry.
                if (lbl_id.Text == "" ? IncomeMethod.Insert(data) : IncomeMethod.Update(data))
                {
                    MyMessageBox.ShowMessage(type_ + " Saved Successfully", "");
                    clear();
                    list_vouchers();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>Cancels the picked voucher and its ledger row.</summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            if (lbl_id.Text == "") return;
            // Only a Yes answer goes on to cancel.
            if (MessageBox.Show("Conform Cancel ?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    if (AccountMethod.CancelTransaction(Config.comp_id, lbl_id.Text))
                    {
                        clear();
                        list_vouchers();
                    }
                }
                catch (Exception ex)
                {
                    Config.Error(this.Text, ex.Message);
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-lists for the new day; a voucher already picked stays in lbl_id, so saving
                // then updates it with the new date.
                list_vouchers();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_income_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the header row gives RowIndex -1.
                if (e.RowIndex < 0) return;
                // The full voucher is fetched by the id in the clicked row's col_id cell.
                DataTable dt = IncomeMethod.GetIncomeByID(Config.comp_id, datagrdview_income["col_id", e.RowIndex].Value.ToString());
                if (dt.Rows.Count != 0)
                {
                    lbl_id.Text = dt.Rows[0]["income_id"].ToString();
                    cmb_head.SelectedValue = dt.Rows[0]["accInEx"].ToString();
                    cmb_account.SelectedValue = dt.Rows[0]["accCash"].ToString();
                    txt_amount.Text = dt.Rows[0]["amount"].ToString();
                    txt_remark.Text = dt.Rows[0]["income_desc"].ToString();
                    // Head and account are locked while a saved voucher is shown.
                    cmb_head.Enabled = false;
                    cmb_account.Enabled = false;
                    btn_cancel.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void load_language()
        {
            this.Text = Load_language.getWord(this.Text);
            // Only the form's direct children are reached, so labels or buttons inside containers
            // keep their text.
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
            foreach (DataGridViewColumn c in datagrdview_income.Columns)
                c.HeaderText = Load_language.getWord(c.HeaderText);
        }
    }
}
