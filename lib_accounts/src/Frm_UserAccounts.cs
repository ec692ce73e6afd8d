using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_accounts
{
    /// <summary>
    /// The shop's own accounts (UserAccountsMethod): a cash or bank account, an income or expense
    /// head, each under an account group. The active ones are what Income, Expense, Transfer, the
    /// settlements and New Sales' payment offer.
    /// </summary>
    public partial class Frm_UserAccounts : Form
    {
        public Frm_UserAccounts()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void Frm_UserAccounts_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                cmb_group.DataSource = AccountMasterMethod.select_all_from_accountmaster();
                cmb_group.DisplayMember = "acc_name";
                cmb_group.ValueMember = "am_id";
                list_accounts();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void list_accounts()
        {
            datagrdview_accounts.DataSource = UserAccountsMethod.select_useraccounts_by_companyid_userstatus(Config.comp_id, "Active");
        }

        private void clear()
        {
            lbl_id.Text = "";
            txt_name.Text = "";
            txt_desc.Text = "";
            btn_delete.Enabled = false;
            txt_name.Select();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            clear();
        }

        /// <summary>
        /// An empty lbl_id adds a new account; a loaded one (picked in the list) is updated.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_name.Text.Trim() == "")
                {
                    MyMessageBox.ShowMessage("Enter Account Name", "error");
                    return;
                }
                if (cmb_group.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Account Group", "error");
                    return;
                }
                UserAccountsData data = new UserAccountsData();
                data.user_ac_id = lbl_id.Text == "" ? Config.genID() : lbl_id.Text;
                data.company_id = Config.comp_id;
                data.am_id = cmb_group.SelectedValue.ToString();
                data.acc_name = txt_name.Text.Trim();
                data.acc_desc = txt_desc.Text;
                data.date = DateTime.Now;
                data.status = "Active";
                if (lbl_id.Text == "" ? UserAccountsMethod.Insert(data) : UserAccountsMethod.Update(data))
                {
                    MyMessageBox.ShowMessage("Account Saved Successfully", "");
                    list_accounts();
                    clear();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Deactivates the account (its postings stay); it leaves the list and the entry screens.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (lbl_id.Text == "") return;
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    if (UserAccountsMethod.statusdelete(lbl_id.Text, Config.comp_id))
                    {
                        list_accounts();
                        clear();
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

        private void datagrdview_accounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                DataTable dt = UserAccountsMethod.select_useraccounts_by_useraccountid_companyid(datagrdview_accounts["col_id", e.RowIndex].Value.ToString(), Config.comp_id);
                if (dt.Rows.Count != 0)
                {
                    lbl_id.Text = dt.Rows[0]["user_ac_id"].ToString();
                    cmb_group.SelectedValue = dt.Rows[0]["am_id"].ToString();
                    txt_name.Text = dt.Rows[0]["acc_name"].ToString();
                    txt_desc.Text = dt.Rows[0]["acc_desc"].ToString();
                    btn_delete.Enabled = true;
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
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
            foreach (DataGridViewColumn c in datagrdview_accounts.Columns)
                c.HeaderText = Load_language.getWord(c.HeaderText);
        }
    }
}
