/*
 * Tests for the account entry screens of company "ACT". They fill each form's controls by name,
 * click Save, and then check the collected message texts, the grid and label on the form, and the
 * rows written to user_accounts, income, ledger and sales_payment. The data is not wiped: each
 * test makes its own accounts and parties with genID ids and queries by those ids, and it checks
 * day sums and due figures as differences from values read before it acts. Due and DueCount read
 * the receivable and payable figures that frm_Due and the main window show, so settlements and
 * purchases can be checked against them. Drive sets the company before every form, because the
 * config values are shared statics.
 */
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
        /// <summary>
        /// Several SQL strings below hard-code 'ACT', so they must change together with this.
        /// </summary>
        const string Comp = "ACT";

        /// <summary>
        /// The new() constraint lets DriveBill create the form itself.
        /// </summary>
        static List<string> Drive<F>(Action<F> act) where F : Form, new()
        {
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.MULTIWINDOW = "0";
            return DriveBill(act);
        }

        // An account of the company under group am_id, added straight into the table (for the entry screens).
        static string Account(string am_id, string name)
        {
            // The account is written straight to the table with status Active, so the entry
            // screens list it. Its genID id keeps it apart from rows left by earlier runs.
            string id = GenConfig.Config.genID();
            Sql("INSERT INTO user_accounts (user_ac_id, company_id, am_id, acc_name, acc_desc, `date`, status) VALUES ('" + id + "','" + Comp + "','" + am_id + "','" + name + "','',NOW(),'Active')");
            return id;
        }

        /// <summary>
        /// Expects the combo to be bound to table rows, so each item is a DataRowView and is read
        /// by acc_name.
        /// </summary>
        static List<string> Offered(ComboBox c)
        {
            List<string> names = new List<string>();
            foreach (DataRowView r in c.Items) names.Add(r["acc_name"].ToString());
            return names;
        }

        [Fact]
        public void Account_added_edited_and_deleted_in_user_accounts_is_offered_by_income_while_active()
        {
            // A unique name, so the query by name finds exactly one row even after earlier runs.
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
            // The stored group is "2", the value the group combo was set to through
            // Config.BankAccountID.
            Assert.Equal("2", acc.Rows[0]["am_id"]);
            Assert.Equal("Active", acc.Rows[0]["status"]);
            string id = acc.Rows[0]["user_ac_id"].ToString();

            Drive<frm_Income>(f => Assert.Contains(name, Offered(Field<ComboBox>(f, "cmb_account"))));

            boxes = Drive<Frm_UserAccounts>(f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_accounts");
                int row = -1;
                // Searches the grid by name and keeps the last matching index.
                foreach (DataGridViewRow r in g.Rows) if (name.Equals(r.Cells["col_name"].Value)) row = r.Index;
                Assert.True(row >= 0);
                // Invokes the grid's click handler directly, as a click on that row would, which
                // loads the account into the fields.
                Call(f, "datagrdview_accounts_CellClick", g, new DataGridViewCellEventArgs(0, row));
                Assert.Equal("current account", Field<TextBox>(f, "txt_desc").Text);
                Field<TextBox>(f, "txt_name").Text = name + " X";
                // Saving after picking the row updates the same record; the id is kept, as the
                // later query by id shows.
                Field<Button>(f, "btn_save").PerformClick();
                // Reuses the index found before the save, so the edited account must still be at
                // that position.
                Call(f, "datagrdview_accounts_CellClick", g, new DataGridViewCellEventArgs(0, row));
                Field<Button>(f, "btn_delete").PerformClick();
            });
            // Only the save adds a message; the delete adds none.
            Assert.Equal(new List<string> { "Account Saved Successfully" }, boxes);
            acc = Query("SELECT acc_name, status FROM user_accounts WHERE user_ac_id='" + id + "'");
            Assert.Equal(name + " X", acc.Rows[0]["acc_name"]);
            // A delete marks the row with status Delete and keeps it.
            Assert.Equal("Delete", acc.Rows[0]["status"]);
            // Once deleted, the account is no longer offered.
            Drive<frm_Income>(f => Assert.DoesNotContain(name + " X", Offered(Field<ComboBox>(f, "cmb_account"))));
        }

        [Fact]
        public void User_account_without_a_name_is_refused()
        {
            int before = Query("SELECT user_ac_id FROM user_accounts WHERE company_id='ACT'").Rows.Count;
            // No name typed, so the save is refused and the row count stays the same.
            List<string> boxes = Drive<Frm_UserAccounts>(f => Field<Button>(f, "btn_save").PerformClick());
            Assert.Equal(new List<string> { "Enter Account Name" }, boxes);
            Assert.Equal(before, Query("SELECT user_ac_id FROM user_accounts WHERE company_id='ACT'").Rows.Count);
        }

        // Picks the head and the account by id, types amount and remark, clicks Save.
        static void Voucher(frm_Income f, string head, string account, string amount, string remark)
        {
            // Clears the form first so that the previous voucher is not edited. An account of null
            // leaves the combo as New left it, which is how the refusal test gets "Select
            // Account".
            Field<Button>(f, "btn_new").PerformClick();
            Field<ComboBox>(f, "cmb_head").SelectedValue = head;
            if (account != null) Field<ComboBox>(f, "cmb_account").SelectedValue = account;
            Field<TextBox>(f, "txt_amount").Text = amount;
            Field<TextBox>(f, "txt_remark").Text = remark;
            Field<Button>(f, "btn_save").PerformClick();
        }

        /// <summary>
        /// Finds the row whose idColumn holds id and calls the grid's grid + "_CellClick" handler
        /// on it. Throws when the id is not listed.
        /// </summary>
        static void Pick(Form f, string grid, string idColumn, string id)
        {
            DataGridView g = Field<DataGridView>(f, grid);
            foreach (DataGridViewRow r in g.Rows)
                if (id.Equals(r.Cells[idColumn].Value.ToString())) { Call(f, grid + "_CellClick", g, new DataGridViewCellEventArgs(0, r.Index)); return; }
            throw new Exception(id + " is not listed");
        }

        [Fact]
        public void Income_saved_is_listed_with_the_days_sum_posted_edited_and_canceled()
        {
            string cash = Account("1", "TILL " + GenConfig.Config.genID());
            string head = Account("3", "COMMISSION " + GenConfig.Config.genID());
            // lbl_total shows today's active income of the company, rows from earlier runs
            // included, so the expected totals are counted from this sum.
            decimal before = (decimal)Scalar("SELECT IFNULL(SUM(amount),0) FROM income WHERE company_id='ACT' AND `type`='Income' AND status='Active' AND DATE(`date`)=CURDATE()");
            string first = null;
            List<string> boxes = Drive<frm_Income>(f =>
            {
                Voucher(f, head, cash, "100", "first");
                // Account "1" is an account id the tests use as the cash account.
                Voucher(f, head, "1", "50.50", "second");
                DataGridView g = Field<DataGridView>(f, "datagrdview_income");
                Assert.Equal((before + 150.50m).ToString("0.00"), Field<Label>(f, "lbl_total").Text);
                // The first voucher is the only income row for the new cash account.
                first = Query("SELECT income_id FROM income WHERE accCash='" + cash + "'").Rows[0][0].ToString();
                Pick(f, "datagrdview_income", "col_id", first);
                Assert.Equal("first", Field<TextBox>(f, "txt_remark").Text);
                Field<TextBox>(f, "txt_amount").Text = "120";
                Field<Button>(f, "btn_save").PerformClick();
                // Editing 100 to 120 raises the total by 20: before + 170.50.
                Assert.Equal((before + 170.50m).ToString("0.00"), Field<Label>(f, "lbl_total").Text);
                Pick(f, "datagrdview_income", "col_id", first);
                Field<Button>(f, "btn_cancel").PerformClick();
                // Cancelling removes its 120, which leaves before + 50.50, and the row leaves the
                // grid.
                Assert.Equal((before + 50.50m).ToString("0.00"), Field<Label>(f, "lbl_total").Text);
                foreach (DataGridViewRow r in g.Rows) Assert.NotEqual(first, r.Cells["col_id"].Value.ToString());
            });
            // Two saves and one edit; the cancel adds no message.
            Assert.Equal(new List<string> { "Income Saved Successfully", "Income Saved Successfully", "Income Saved Successfully" }, boxes);
            DataTable l = Query("SELECT DR, CR, amount, status FROM ledger WHERE ref='" + first + "'");
            // The edit and the cancel keep a single ledger row for the voucher, with the new
            // amount and status Cancel.
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(cash, l.Rows[0]["DR"]);   // a receipt: the cash account debited, the head credited
            Assert.Equal(head, l.Rows[0]["CR"]);
            Assert.Equal(120m, l.Rows[0]["amount"]);
            Assert.Equal("Cancel", l.Rows[0]["status"]);
            Assert.Equal("Cancel", Scalar("SELECT status FROM income WHERE income_id='" + first + "'"));
        }

        [Fact]
        public void Expense_saved_is_listed_with_the_days_sum_and_posted_from_the_account_to_the_head()
        {
            string bank = Account("2", "BANK " + GenConfig.Config.genID());
            string head = Account("4", "RENT " + GenConfig.Config.genID());
            // Voucher takes a frm_Income, so frm_Expence derives from it and shares its controls.
            List<string> boxes = Drive<frm_Expence>(f =>
            {
                // The head list holds an account named Expense and none named Income.
                Assert.Contains("Expense", Offered(Field<ComboBox>(f, "cmb_head")));
                Assert.DoesNotContain("Income", Offered(Field<ComboBox>(f, "cmb_head")));
                decimal before = decimal.Parse(Field<Label>(f, "lbl_total").Text);
                Voucher(f, head, bank, "75", "march rent");
                Assert.Equal((before + 75).ToString("0.00"), Field<Label>(f, "lbl_total").Text);
                bool listed = false;
                foreach (DataGridViewRow r in Field<DataGridView>(f, "datagrdview_income").Rows)
                    if ("march rent".Equals(r.Cells["col_remark"].Value)) listed = true;
                Assert.True(listed);
            });
            Assert.Equal(new List<string> { "Expense Saved Successfully" }, boxes);
            // The ledger row's ref is the voucher id. An expense runs the other way from an
            // income: the head is debited and the account credited.
            DataTable l = Query("SELECT l.DR, l.CR, l.amount FROM ledger l JOIN income i ON i.income_id = l.ref WHERE i.accInEx='" + head + "' AND i.`type`='Expense'");
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(head, l.Rows[0]["DR"]);
            Assert.Equal(bank, l.Rows[0]["CR"]);
            Assert.Equal(75m, l.Rows[0]["amount"]);
        }

        [Fact]
        public void Voucher_without_account_or_amount_is_refused()
        {
            string head = Account("3", "FEES " + GenConfig.Config.genID());
            List<string> boxes = Drive<frm_Income>(f =>
            {
                Voucher(f, head, null, "10", "no account");
                // The account is picked but the amount is empty.
                Voucher(f, head, "1", "", "no amount");
            });
            Assert.Equal(new List<string> { "Select Account", "Enter Amount" }, boxes);
            // Neither refused voucher was saved.
            Assert.Equal(0, Query("SELECT income_id FROM income WHERE accInEx='" + head + "'").Rows.Count);
        }

        [Fact]
        public void Transfer_is_posted_on_both_accounts_listed_and_shown()
        {
            string from = Account("1", "TILL " + GenConfig.Config.genID());
            string to = Account("2", "BANK " + GenConfig.Config.genID());
            List<string> boxes = Drive<frm_Transfer>(f =>
            {
                Field<ComboBox>(f, "cmb_from").SelectedValue = from;
                Field<ComboBox>(f, "cmb_to").SelectedValue = to;
                Field<TextBox>(f, "txt_amount").Text = "250";
                Field<TextBox>(f, "txt_remark").Text = "deposit";
                Field<Button>(f, "btn_save").PerformClick();
                // The transfer is the ledger row that credits the from account.
                string id = Query("SELECT ledger_id FROM ledger WHERE CR='" + from + "'").Rows[0][0].ToString();
                Pick(f, "datagrdview_transfer", "col_id", id);
                // Picking the row loads both accounts and the remark back into the form.
                Assert.Equal(to, Field<ComboBox>(f, "cmb_to").SelectedValue);
                Assert.Equal(from, Field<ComboBox>(f, "cmb_from").SelectedValue);
                Assert.Equal("deposit", Field<TextBox>(f, "txt_remark").Text);
            });
            Assert.Equal(new List<string> { "Transfer Saved Successfully" }, boxes);
            // the "from" account's balance goes down and the "to" account's up by the amount
            Assert.Equal(-250m, Scalar("SELECT SUM(IF(DR='" + from + "', amount, -amount)) FROM ledger WHERE status='Active' AND (DR='" + from + "' OR CR='" + from + "')"));
            Assert.Equal(250m, Scalar("SELECT SUM(IF(DR='" + to + "', amount, -amount)) FROM ledger WHERE status='Active' AND (DR='" + to + "' OR CR='" + to + "')"));

            boxes = Drive<frm_Transfer>(f =>
            {
                // Only from is picked, which gives "Select Account". Then to is added with an
                // empty amount, which gives "Enter Amount".
                Field<ComboBox>(f, "cmb_from").SelectedValue = from;
                Field<TextBox>(f, "txt_amount").Text = "10";
                Field<Button>(f, "btn_save").PerformClick();
                Field<ComboBox>(f, "cmb_to").SelectedValue = to;
                Field<TextBox>(f, "txt_amount").Text = "";
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new List<string> { "Select Account", "Enter Amount" }, boxes);
            // Still the single transfer from the first run.
            Assert.Equal(1, Query("SELECT ledger_id FROM ledger WHERE CR='" + from + "'").Rows.Count);
        }

        // What lib_reports.frm_Due shows as the side's total due by today.
        static decimal Due(string side)
        {
            GenConfig.Config.comp_id = Comp;
            using (lib_reports.frm_Due f = new lib_reports.frm_Due())
            {
                // Sets the private type_ field to "Receivable" or "Payable" before calling the
                // load handler directly, without showing the form.
                typeof(lib_reports.frm_Due).GetField("type_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, side);
                Call(f, "frm_Due_Load", f, EventArgs.Empty);
                return decimal.Parse(Field<Label>(f, "lbl_total").Text);
            }
        }

        // The main window's count of the side's bills due by today (p1 / r1).
        static int DueCount(string side)
        {
            GenConfig.Config.comp_id = Comp;
            // Oldvalues refills the static dval table. Row 0 is read for Payable and row 1 for
            // Receivable.
            Welvetro.frm_main.Oldvalues();
            return Convert.ToInt32(Welvetro.frm_main.dval.Rows[side == "Payable" ? 0 : 1]["PZero"]);
        }

        /// <summary>
        /// frm_DealerSettlement is also accepted here, so it derives from frm_CustomerSettlement
        /// and shares its controls. A null party or account leaves that combo unset, for the
        /// refusal test.
        /// </summary>
        static List<string> Settle<F>(string party, string account, string amount) where F : frm_CustomerSettlement, new()
        {
            return Drive<F>(f =>
            {
                if (party != null) Field<ComboBox>(f, "cmb_party").SelectedValue = party;
                if (account != null) Field<ComboBox>(f, "cmb_account").SelectedValue = account;
                Field<TextBox>(f, "txt_amount").Text = amount;
                Field<Button>(f, "btn_save").PerformClick();
            });
        }

        static string Party(string type)
        {
            string id = GenConfig.Config.genID();
            // The name is the upper-case type plus the id, for example "DEALER " + id, which the
            // dealer search test types in.
            Sql("INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_type, status, days, `limit`) VALUES ('" + id + "','" + Comp + "','" + type.ToUpper() + " " + id + "','" + type + "','Active','0',0)");
            return id;
        }

        // A purchase header from the dealer (or "" for a cash purchase), due today, as New Purchase saves it; its id.
        static string Purchase(string dealer, string amount)
        {
            string id = GenConfig.Config.genID();
            // An empty dealer stands for a cash purchase, named CASH. The due date is now, so a
            // dealer purchase counts as due today.
            MethordLib.Method.PurchaseInfoMethod.Insert(new MethordLib.Data.PurchaseInfoData
            {
                pur_info_id = id, company_id = Comp, dealer_id = dealer, Name = dealer == "" ? "CASH" : "DEALER", Phone = "", Address = "", TIN = "", CST = "",
                purchaseGroup = "1", book_no = "ACT-PB", date = DateTime.Now, amt_tot = amount, discount = "0", roundoff = "0", remark = "", invno = "INV-" + amount,
                due = DateTime.Now, exp_amt = "0"
            }, "0");
            return id;
        }

        static string Balance<F>(string party) where F : frm_CustomerSettlement, new()
        {
            string balance = null;
            // Picking the party fills txt_balance, which is read before the form closes.
            Drive<F>(f => { Field<ComboBox>(f, "cmb_party").SelectedValue = party; balance = Field<TextBox>(f, "txt_balance").Text; });
            return balance;
        }

        [Fact]
        public void Customer_who_owes_for_a_sales_bill_settles_it_and_his_pending_receipt_goes_down()
        {
            // INSERT IGNORE leaves the tax group and item in place when they already exist. The
            // item's barcode ACT1 is what Sell scans.
            Sql("DELETE FROM book WHERE company_id='ACT'; DELETE FROM sales_group WHERE company_id='ACT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('ACT-B','ACT','Book A','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('ACT-G','ACT','General','Active','TAX INVOICE');" +
                "INSERT IGNORE INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('ACT-T5','ACT','GST 5',5,'Active',0);" +
                "INSERT IGNORE INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES ('ACT-I1','ACT','LEDGER BOOK','ACT-T5',5,'Active','ACT1',120,100);");
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "accounts-tests");
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "FontSize.dll"), "10");
            // The sales form runs from a temporary folder that holds a FontSize.dll file
            // containing the text 10.
            Environment.CurrentDirectory = dir;
            GenConfig.Config.username = "tester";
            GenConfig.Config.user_id = "1";
            GenConfig.Config.TEXTFONTSIZE = "10";
            GenConfig.Config.ZEROAMOUNT = "0";
            GenConfig.Config.DUPLICATE = "1";
            GenConfig.Config.NEXTTOLINE = "1";
            GenConfig.Config.PAYMENT = "1";
            GenConfig.Config.ROUNDOFF = "0";
            GenConfig.Config.AUTOPRINT = "1";
            GenConfig.Config.LinePrinter = "0";
            string customer = Party("Customer");
            // a credit bill of 104 + 5 % = 109.20, rounded off to 109.00, for him in New Sales, nothing paid with it
            Assert.Empty(Drive<lib_sales.frm_Sales>(f =>
            {
                Field<CheckBox>(f, "cb_dealer").Checked = false;
                // Calls the private string overload of load_dealer_info with the customer id, as
                // picking the party would.
                typeof(lib_sales.frm_Sales).GetMethod("load_dealer_info", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(f, new object[] { customer });
                Sell(f, "ACT1", "1", "104");
                Field<CheckBox>(f, "cb_paymentDone").Checked = false;
                // Polls every 100 ms while the save runs. When frm_SettlementWithSale is open, it
                // stops itself and exits that window, so the bill is saved with nothing paid.
                System.Windows.Forms.Timer skip = new System.Windows.Forms.Timer { Interval = 100 };
                skip.Tick += (s, e) =>
                {
                    foreach (Form x in Application.OpenForms)
                        if (x is lib_sales.frm_SettlementWithSale) { skip.Stop(); Field<Button>(x, "btn_exit").PerformClick(); break; }
                };
                skip.Start();
                Field<Button>(f, "btn_save").PerformClick();
            }));
            // The only bill of this new customer.
            string bill = Query("SELECT sales_info_id FROM sales_info WHERE cust_dlr_id='" + customer + "'").Rows[0][0].ToString();
            Assert.Equal("109.00", Balance<frm_CustomerSettlement>(customer));
            // Read before settling, because other bills of the company also count.
            decimal due = Due("Receivable");
            int count = DueCount("Receivable");

            Assert.Equal(new List<string> { "Settlement Saved Successfully" }, Settle<frm_CustomerSettlement>(customer, "1", "40"));
            Assert.Equal("69.00", Balance<frm_CustomerSettlement>(customer));
            // 109 − 40 leaves 69 open, so the due total falls by 40 and the bill count stays the
            // same.
            Assert.Equal(due - 40, Due("Receivable"));
            Assert.Equal(count, DueCount("Receivable"));     // the bill is still open

            Assert.Equal(new List<string> { "Settlement Saved Successfully" }, Settle<frm_CustomerSettlement>(customer, "1", "69"));
            Assert.Equal(due - 109, Due("Receivable"));
            // 40 + 69 = 109 pays the rounded total, so the bill leaves the count.
            Assert.Equal(count - 1, DueCount("Receivable"));   // paid in full: the rounded-off total
            // both payments posted: the cash account debited, the customer credited, against the bill
            DataTable l = Query("SELECT DR, amount, ref FROM ledger WHERE CR='" + customer + "' AND status='Active' ORDER BY amount");
            Assert.Equal(2, l.Rows.Count);
            Assert.Equal("1", l.Rows[0]["DR"]);
            Assert.Equal(40m, l.Rows[0]["amount"]);
            Assert.Equal(bill, l.Rows[1]["ref"]);
            // The payment rows for the bill add up to 40 + 69 = 109.
            Assert.Equal(109m, Scalar("SELECT SUM(paid_amount) FROM sales_payment WHERE sales_info_id='" + bill + "'"));
        }

        [Fact]
        public void Dealer_owed_for_a_purchase_is_settled_and_the_pending_payment_goes_down()
        {
            string dealer = Party("Dealer");
            // amt_tot 315 is 300 plus 5 % tax.
            string purchase = Purchase(dealer, "315");
            // its line: 300 + 5 % tax (in amt_tot) + 1 % cess; the grand total is 318
            Sql("INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, taxper, cess, status) VALUES ('" + purchase + "-1','ACT','" + purchase + "','ACT-I1',1,300,5,1,'Active')");
            // The 1 % cess on 300 adds 3: 315 + 3 = 318.
            Assert.Equal("318.00", Balance<frm_DealerSettlement>(dealer));
            decimal due = Due("Payable");
            int count = DueCount("Payable");

            Assert.Equal(new List<string> { "Settlement Saved Successfully" }, Settle<frm_DealerSettlement>(dealer, "1", "120"));
            // 318 − 120 = 198.
            Assert.Equal("198.00", Balance<frm_DealerSettlement>(dealer));
            Assert.Equal(due - 120, Due("Payable"));
            Assert.Equal(count, DueCount("Payable"));
            // Accounts > Statements > Dealer and Reports > Dealer > Dealer Purchase Statement count the purchase with its cess
            List<string> statement = null, purchases = null;
            Drive<lib_reports.V2_customer_statement__report>(f =>
            {
                Field<RadioButton>(f, "rb_dealer").Checked = true;
                Field<ComboBox>(f, "cmb_acntname").SelectedValue = dealer;
                Field<DateTimePicker>(f, "dtp_fromdate").Value = DateTime.Today;
                Field<DateTimePicker>(f, "dtp_todate").Value = DateTime.Today;
                Field<Button>(f, "button1").PerformClick();
                // Both dates are today, since the purchase and the payment are dated now.
                statement = StockReportsTests.Rows(f, "dataGridView_statmtrept", "col_debit", "col_credit", "col_Balance");
            });
            // The balance runs −318, then −318 + 120 = −198.
            Assert.Equal(new List<string> { "0.00 | 318.00 | -318", "120.00 | 0.00 | -198" }, statement);
            Drive<lib_reports.frm_Dealer_SearchStatement>(f =>
            {
                Field<TextBox>(f, "txt_name").Text = "DEALER " + dealer;
                Field<Button>(f, "btn_Search").PerformClick();
                purchases = StockReportsTests.Rows(f, "datagrdview_purchase", "Debit", "credit");
            });
            // One row per purchase: 120 paid against the 318.
            Assert.Equal(new List<string> { "120.00 | 318.00" }, purchases);

            Assert.Equal(new List<string> { "Settlement Saved Successfully" }, Settle<frm_DealerSettlement>(dealer, "1", "198"));
            Assert.Equal("0.00", Balance<frm_DealerSettlement>(dealer));
            // Fully paid, so the due total has fallen by 318 and the count by one.
            Assert.Equal(due - 318, Due("Payable"));
            Assert.Equal(count - 1, DueCount("Payable"));
            // Both payments debit the dealer.
            DataTable l = Query("SELECT CR, ref FROM ledger WHERE DR='" + dealer + "' AND status='Active'");
            Assert.Equal(2, l.Rows.Count);
            Assert.Equal("1", l.Rows[0]["CR"]);          // paid from the cash account, against the purchase
            Assert.Equal(purchase, l.Rows[0]["ref"]);
        }

        // Accounts > Statements > Account book, Master ticked, as on today: what the Cash account paid out.
        static decimal CashCredit()
        {
            // Stays 0 when no row is named Cash. No date is set, so the picker keeps its default.
            decimal credit = 0;
            Drive<lib_reports.frm_AccountBook>(f =>
            {
                Field<CheckBox>(f, "cb_master").Checked = true;
                Field<Button>(f, "btn_Search").PerformClick();
                foreach (DataGridViewRow r in Field<DataGridView>(f, "dgv_report").Rows)
                    if (Convert.ToString(r.Cells["Account"].Value) == "Cash") credit = Convert.ToDecimal(r.Cells["Credit"].Value);
            });
            return credit;
        }

        [Fact]
        public void Cash_purchase_is_paid_from_cash_with_the_bill_and_is_not_pending()
        {
            decimal due = Due("Payable"), cash = CashCredit();
            int count = DueCount("Payable");
            // The dealer is empty, so nothing becomes payable. The 105 shows only as credit on the
            // Cash row.
            Purchase("", "105");   // New Purchase with Cash Purchase ticked: no dealer
            Assert.Equal(due, Due("Payable"));
            Assert.Equal(count, DueCount("Payable"));
            Assert.Equal(cash + 105, CashCredit());
        }

        [Fact]
        public void Settlement_without_party_account_or_amount_is_refused()
        {
            string customer = Party("Customer");
            // Each refusal names the first missing field, and nothing is posted for the customer.
            Assert.Equal(new List<string> { "Select Customer" }, Settle<frm_CustomerSettlement>(null, "1", "10"));
            Assert.Equal(new List<string> { "Select Account" }, Settle<frm_CustomerSettlement>(customer, null, "10"));
            Assert.Equal(new List<string> { "Enter Amount" }, Settle<frm_CustomerSettlement>(customer, "1", ""));
            Assert.Equal(0, Query("SELECT ledger_id FROM ledger WHERE CR='" + customer + "'").Rows.Count);
        }
    }
}
