using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lib_accounts;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Accounts (lib_accounts): User Accounts, Income, Expense, Cash Transfer and the customer and
    // dealer settlements, each driven as a user fills it: pick, type, click Save; the message boxes
    // they raise are collected (Ui.DriveBill).
    public class AccountsTests
    {
        const string Comp = "ACT";

        static AccountsTests()
        {
            GenConfig.Config.comp_id = Comp;
        }

        static List<string> Drive<F>(Action<F> act) where F : Form, new()
        {
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.MULTIWINDOW = "0";
            return DriveBill(act);
        }

        // A cash account of the company added straight into the table (for the entry screens).
        static string Account(string am_id, string name)
        {
            string id = GenConfig.Config.genID();
            Sql("INSERT INTO user_accounts (user_ac_id, company_id, am_id, acc_name, acc_desc, `date`, status) VALUES ('" + id + "','" + Comp + "','" + am_id + "','" + name + "','',NOW(),'Active')");
            return id;
        }

        static List<string> Offered(ComboBox c)
        {
            List<string> names = new List<string>();
            foreach (DataRowView r in c.Items) names.Add(r["acc_name"].ToString());
            return names;
        }

        [Fact]
        public void Account_added_edited_and_deleted_in_user_accounts_is_listed_while_active()
        {
            string name = "BANK " + GenConfig.Config.genID();
            List<string> boxes = Drive<Frm_UserAccounts>(f =>
            {
                Field<ComboBox>(f, "cmb_group").SelectedValue = GenConfig.Config.BankAccountID;
                Field<TextBox>(f, "txt_name").Text = name;
                Field<TextBox>(f, "txt_desc").Text = "current account";
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new List<string> { "Account Saved Successfully" }, boxes);
            DataTable acc = Query("SELECT user_ac_id, am_id, acc_desc, status FROM user_accounts WHERE company_id='ACT' AND acc_name='" + name + "'");
            Assert.Equal(1, acc.Rows.Count);
            Assert.Equal("2", acc.Rows[0]["am_id"]);
            Assert.Equal("Active", acc.Rows[0]["status"]);
            string id = acc.Rows[0]["user_ac_id"].ToString();


            boxes = Drive<Frm_UserAccounts>(f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_accounts");
                int row = -1;
                foreach (DataGridViewRow r in g.Rows) if (name.Equals(r.Cells["col_name"].Value)) row = r.Index;
                Assert.True(row >= 0);
                Call(f, "datagrdview_accounts_CellClick", g, new DataGridViewCellEventArgs(0, row));
                Assert.Equal("current account", Field<TextBox>(f, "txt_desc").Text);
                Field<TextBox>(f, "txt_name").Text = name + " X";
                Field<Button>(f, "btn_save").PerformClick();
                Call(f, "datagrdview_accounts_CellClick", g, new DataGridViewCellEventArgs(0, row));
                Field<Button>(f, "btn_delete").PerformClick();
            });
            Assert.Equal(new List<string> { "Account Saved Successfully" }, boxes);
            acc = Query("SELECT acc_name, status FROM user_accounts WHERE user_ac_id='" + id + "'");
            Assert.Equal(name + " X", acc.Rows[0]["acc_name"]);
            Assert.Equal("Delete", acc.Rows[0]["status"]);
        }

        [Fact]
        public void User_account_without_a_name_is_refused()
        {
            int before = Query("SELECT user_ac_id FROM user_accounts WHERE company_id='ACT'").Rows.Count;
            List<string> boxes = Drive<Frm_UserAccounts>(f => Field<Button>(f, "btn_save").PerformClick());
            Assert.Equal(new List<string> { "Enter Account Name" }, boxes);
            Assert.Equal(before, Query("SELECT user_ac_id FROM user_accounts WHERE company_id='ACT'").Rows.Count);
        }
    }
}
