/*
 * Records transfers between the company's cash and bank accounts. Load binds both account pickers,
 * clears the fields and lists every transfer ledger row of the company, with no filter by date.
 * Save checks the fields and posts one new ledger row, then resets and re-lists. Clicking a row
 * shows that transfer and turns Save off, so it can only be viewed until New turns Save back on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Method;

namespace lib_accounts
{
    /// <summary>
    /// Cash transfer (contra): an amount moved from one cash or bank account to another, posted as
    /// one double-entry ledger row (LedgerMethodcs.InsertLedger: the "to" account debited, the
    /// "from" account credited) of the transaction "Transfer"; the transfers are listed, and a
    /// picked one is shown.
    /// </summary>
    public partial class frm_Transfer : Form
    {
        /// <summary>
        /// The same transaction name is used for writing and for listing, so a row saved under any
        /// other name would not appear in the grid.
        /// </summary>
        private const string TRANSACTION = "Transfer";

        public frm_Transfer()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void frm_Transfer_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                // Each combo gets its own table from accounts(); if both shared one DataSource
                // they would share a binding position and move together.
                cmb_from.DataSource = accounts();
                cmb_from.DisplayMember = "acc_name";
                cmb_from.ValueMember = "acc_id";
                cmb_to.DataSource = accounts();
                cmb_to.DisplayMember = "acc_name";
                cmb_to.ValueMember = "acc_id";
                // Runs after binding so neither picker starts with the first account selected.
                clear();
                list_transfers();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>The cash accounts and then the bank accounts.</summary>
        private DataTable accounts()
        {
            DataTable acc = PaymentMethod.Get_Accounts(Config.comp_id, Config.cashAccountID);
            acc.Merge(PaymentMethod.Get_Accounts(Config.comp_id, Config.BankAccountID));
            return acc;
        }

        private void list_transfers()
        {
            datagrdview_transfer.DataSource = LedgerMethodcs.select_ledger_by_companyId_transactionId(Config.comp_id, TRANSACTION);
        }

        private void clear()
        {
            // A new transfer defaults to the current date and time.
            dtp_date.Value = DateTime.Now;
            cmb_from.SelectedIndex = -1;
            cmb_to.SelectedIndex = -1;
            txt_amount.Text = "";
            txt_remark.Text = "";
            // Turns Save back on after a row click has turned it off.
            btn_save.Enabled = true;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            clear();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_from.SelectedValue == null || cmb_to.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Account", "error");
                    return;
                }
                if (GenConfig.Math.RetrunFloat(txt_amount.Text) <= 0)
                {
                    MyMessageBox.ShowMessage("Enter Amount", "error");
                    return;
                }
                // The "to" account is passed before the "from" account, and the row click reads
                // them back from DR and CR, so both places must keep this order.
                if (LedgerMethodcs.InsertLedger(Config.genID(), Config.comp_id, cmb_to.SelectedValue.ToString(), cmb_from.SelectedValue.ToString(),
                                                dtp_date.Value, txt_remark.Text, txt_amount.Text, TRANSACTION))
                {
                    MyMessageBox.ShowMessage("Transfer Saved Successfully", "");
                    clear();
                    list_transfers();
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

        /// <summary>Shows the picked transfer; New starts another one.</summary>
        private void datagrdview_transfer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the header row gives RowIndex -1.
                if (e.RowIndex < 0) return;
                // The full ledger row is fetched by the ledger_id in the hidden col_id column.
                DataTable dt = LedgerMethodcs.select_ledger_by_ledgerId_companyId(datagrdview_transfer["col_id", e.RowIndex].Value.ToString(), Config.comp_id);
                if (dt.Rows.Count != 0)
                {
                    // Convert.ToDateTime throws on a null date, and the catch below reports it.
                    dtp_date.Value = Convert.ToDateTime(dt.Rows[0]["date"]);
                    cmb_from.SelectedValue = dt.Rows[0]["CR"].ToString();
                    cmb_to.SelectedValue = dt.Rows[0]["DR"].ToString();
                    txt_amount.Text = dt.Rows[0]["amount"].ToString();
                    txt_remark.Text = dt.Rows[0]["particulars"].ToString();
                    // Save is turned off so the shown transfer cannot be posted again as a new row
                    // under a fresh genID.
                    btn_save.Enabled = false;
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
            foreach (DataGridViewColumn c in datagrdview_transfer.Columns)
                c.HeaderText = Load_language.getWord(c.HeaderText);
        }
    }
}
