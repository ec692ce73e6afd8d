/*
 * Integration tests that seed one company's bills, payments, settlements and vouchers once and
 * then check what each lib_reports screen shows and prints from them. Use sets the shared
 * GenConfig.Config values, hands the form to StartTests.Play and prints any frm_print preview when
 * asked. The tests drive controls found by name with Field, read grids into "a | b" lines with
 * Rows, and compare those lines to the figures that follow from the seed. Statement and Report
 * wrap the flows that several screens share. Printed output is checked through Printer.Pdf with a
 * UTC timestamp taken before the form is used.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GenConfig;
using lib_reports;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Account statements and reports (lib_reports) over one company's postings: two sales bills of
    // AR CUSTOMER (220 on day 1, 330 on day 2; paid 120 on day 1 and 100 by a settlement on day 2),
    // a purchase of 440 from AR DEALER (day 1, 150 paid to him on day 2), an income of 70 and an
    // expense of 40 (day 2), all through the till AR TILL. Each form is shown as the menu opens it
    // and used: account picked, dates picked, Show and Print clicked.
    public class AccountReportsTests
    {
        /// <summary>
        /// The constructor's SQL also hard-codes 'ART', so the two must change together.
        /// </summary>
        const string Comp = "ART";
        /// <summary>
        /// Both days fall strictly between From and To. If today is the 10th, Day1 is the 5th at
        /// 12:00, Day2 is the 8th at 12:00, From is the 4th at 00:00 and To is the 9th at 00:00, so
        /// every From..To range covers both days.
        /// </summary>
        static readonly DateTime Day1 = DateTime.Today.AddDays(-5).AddHours(12), Day2 = DateTime.Today.AddDays(-2).AddHours(12);
        static readonly DateTime From = DateTime.Today.AddDays(-6), To = DateTime.Today.AddDays(-1);

        /// <summary>
        /// Runs once, before the first test of the class. It wipes the company's rows and then
        /// seeds again, so repeated runs start from the same data. The raw inserts must come before
        /// the library calls, which post against those ids.
        /// </summary>
        static AccountReportsTests()
        {
            // Covers every table the seed writes, ledger and income included, because the library
            // calls below post into them.
            foreach (string t in new[] { "items", "customer_dealer", "user_accounts", "purchase_info", "purchase_data", "sales_info", "sales_data", "sales_payment", "ledger", "income" })
                Sql("DELETE FROM " + t + " WHERE company_id='ART'");
            // The bill totals follow from their lines: bill 11 is 2 × 100 + 10 % = 220, bill 12 is
            // 1 × 300 + 10 % = 330, and purchase 21 is 5 × 80 + 10 % = 440. The landingprice
            // values give the costs the profit statement uses: 2 × 60 = 120 and 1 × 200 = 200.
            Exec("INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_type, status) VALUES " +
                "('ART-C','ART','AR CUSTOMER','Customer','Active'),('ART-D','ART','AR DEALER','Dealer','Active');" +
                "INSERT INTO user_accounts (user_ac_id, company_id, am_id, acc_name, `date`, status) VALUES " +
                "('ART-CASH','ART','1','AR TILL',@d1,'Active'),('ART-INC','ART','3','AR COMMISSION',@d1,'Active'),('ART-EXP','ART','4','AR RENT',@d1,'Active');" +
                "INSERT INTO items (item_id, company_id, item_name, tax_percentage, unit, status) VALUES ('ART-I','ART','AR LAMP',10,'NOS','Active');" +
                "INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, name, bill_no, `date`, amt_tot, discount, roundoff, status) VALUES " +
                "('ART-S1','ART','ART-C','AR CUSTOMER',11,@d1,220,0,0,'Active'),('ART-S2','ART','ART-C','AR CUSTOMER',12,@d2,330,0,0,'Active');" +
                "INSERT INTO sales_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, taxper, landingprice, status) VALUES " +
                "('ART-SD1','ART','ART-S1','ART-I',2,100,10,60,'Active'),('ART-SD2','ART','ART-S2','ART-I',1,300,10,200,'Active');" +
                "INSERT INTO purchase_info (pur_info_id, company_id, dealer_id, name, pur_no, `date`, amt_tot, discount, roundoff, status) VALUES ('ART-P','ART','ART-D','AR DEALER',21,@d1,440,0,0,'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, taxper, status, `date`) VALUES ('ART-PD','ART','ART-P','ART-I',5,80,10,'Active',@d1);");
            // Records the 120 paid on bill ART-S1 on Day1 into ART-CASH. It is the first Receipt
            // row of the customer statement and the first debit on the till.
            MethordLib.Method.PaymentMethod.Insert("ART-S1", Comp, "", "120", "0", Day1, "ART-CASH", "0", "Y");
            // the settlements as Customer / Dealer Settlement post them, the vouchers as Income / Expense save them
            MethordLib.Method.LedgerMethodcs.InsertLedger("ART-L1", Comp, "ART-CASH", "ART-C", Day2, "settlement", "100", "Settlement");
            // Follows the insert of the same ledger id. The expected rows show this 100 as a
            // Receipt against bill 11.
            MethordLib.Method.LedgerMethodcs.Updateledger("ART-L1", Comp, "ART-C");
            // This posting debits the dealer and credits the till by 150.
            MethordLib.Method.LedgerMethodcs.InsertLedger("ART-L2", Comp, "ART-D", "ART-CASH", Day2, "paid to dealer", "150", "Settlement");
            // The expected rows show this payment as "paid to dealer 21", which ties it to
            // purchase 21.
            MethordLib.Method.LedgerMethodcs.Updateledger_dealer("ART-L2", Comp, "ART-D", "150");
            // Each array is id, description, amount, type and head account. Both vouchers go
            // through ART-CASH on Day2: 70 in as Income to AR COMMISSION and 40 out as Expense to
            // AR RENT.
            foreach (string[] v in new[] { new[] { "ART-V1", "commission", "70", "Income", "ART-INC" }, new[] { "ART-V2", "rent", "40", "Expense", "ART-EXP" } })
                MethordLib.Method.IncomeMethod.Insert(new MethordLib.Data.IncomeData { company_id = Comp, income_id = v[0], date = Day2, income_desc = v[1],
                    amount = v[2], type = v[3], status = "Active", refno = v[0], accCash = "ART-CASH", accInEx = v[4] });
        }

        static void Exec(string text)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(text, cn))
            {
                // Both parameters are added on every call, whether or not the text uses them.
                cmd.Parameters.AddWithValue("@d1", Day1);
                cmd.Parameters.AddWithValue("@d2", Day2);
                // The whole batch of statements runs in one ExecuteNonQuery.
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // Shows the form as the menu does and plays the user on it; a print preview that opens is
        // printed (to the PDF printer) when print is set. Returns the other windows and messages shown.
        static List<string> Use(Form form, Action<Form> step, bool print = false)
        {
            // Set on every call because these are shared statics that other test classes also
            // change, for example comp_id to "ACT".
            Config.comp_id = Comp;
            Config.TEXTFONTSIZE = "10";
            Config.DATEONLYSEARCH = "1";
            Config.DATEPICKER = "0";
            Config.MULTIWINDOW = "0";
            // The handler gets each extra window. Returning true means it dealt with that window
            // here.
            return StartTests.Play(form, step, f =>
            {
                // Any other window, and any preview when print is false, is left to Play and so
                // reaches the returned list.
                if (!(f is frm_print) || !print) return false;
                Field<Button>(f, "btn_print").PerformClick();
                return true;
            }).Where(t => !(print && t == "Print")).ToList();
        }

        /// <summary>
        /// Pass null for to on single-date screens such as the day book; d2 is then ignored.
        /// </summary>
        static void Dates(Form f, string from, DateTime d1, string to, DateTime d2)
        {
            Field<DateTimePicker>(f, from).Value = d1;
            if (to != null) Field<DateTimePicker>(f, to).Value = d2;
        }

        static void Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        // The grid's rows as "value | ..." lines over the given column names.
        static List<string> Rows(Form f, string grid, params string[] cols)
        {
            // The placeholder new row is skipped. Cells are read by Value, not by display text, so
            // the numbers appear as the form stored them, and Convert.ToString turns a null cell
            // into "". An unknown column name throws.
            DataGridView g = Field<DataGridView>(f, grid);
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" | ", cols.Select(c => Convert.ToString(r.Cells[c].Value)))).ToList();
        }

        [Fact]
        public void Statement_report_shows_a_customers_and_a_dealers_postings_with_the_balance_and_prints_them()
        {
            // Filled inside the lambda, which runs while Play shows the form.
            List<string> customer = null, dealer = null;
            DateTime start = DateTime.UtcNow;
            // An empty result means no message box or window other than the printed preview.
            Assert.Empty(Use(new V2_customer_statement__report(), f =>
            {
                // The radio button is set first so that the combo holds customers when the id is
                // picked.
                Field<RadioButton>(f, "rb_customer").Checked = true;
                Field<ComboBox>(f, "cmb_acntname").SelectedValue = "ART-C";
                Dates(f, "dtp_fromdate", From, "dtp_todate", To);
                Click(f, "button1");
                // The running balance is 220, then 220 − 120 = 100, then 100 + 330 = 430, then 430
                // − 100 = 330. The balance column has no decimals, unlike debit and credit.
                customer = Rows(f, "dataGridView_statmtrept", "col_particulars_", "col_inv", "col_debit", "col_credit", "col_Balance");
                Click(f, "btn_print");
            }, true));
            // his bills less his payments
            Assert.Equal(new List<string> { "Sales | 11 | 220.00 | 0.00 | 220", "Receipt | 11 | 0.00 | 120.00 | 100",
                "Sales | 12 | 330.00 | 0.00 | 430", "Receipt | 11 | 0.00 | 100.00 | 330" }, customer);
            Assert.Contains("AR CUSTOMER", Printer.Pdf(start, "V2_AccountstatementWithBalance"));
            // The second run uses the same screen for the dealer and does not print.
            Assert.Empty(Use(new V2_customer_statement__report(), f =>
            {
                Field<RadioButton>(f, "rb_dealer").Checked = true;
                Field<ComboBox>(f, "cmb_acntname").SelectedValue = "ART-D";
                Dates(f, "dtp_fromdate", From, "dtp_todate", To);
                Click(f, "button1");
                dealer = Rows(f, "dataGridView_statmtrept", "col_particulars_", "col_inv", "col_debit", "col_credit", "col_Balance");
            }));
            // What is owed to the dealer runs negative: 0 − 440 = −440, then −440 + 150 = −290.
            // The payment row carries purchase number 21.
            Assert.Equal(new List<string> { "Purchase | 21 | 0.00 | 440.00 | -440", "paid to dealer | 21 | 150.00 | 0.00 | -290" }, dealer);
        }

        [Fact]
        public void Daily_report_sums_sales_purchases_receipts_income_and_expense_of_the_days_and_prints_them()
        {
            List<string> rows = null;
            DateTime start = DateTime.UtcNow;
            Assert.Empty(Use(new frm_DailyReport(), f =>
            {
                // From..To spans both seeded days.
                Dates(f, "dtp_date", From, "dtp_date_", To);
                Click(f, "button2");
                rows = Rows(f, "dataGridView_DailyReport", "cell_particulars", "Cell_C1", "Cell_C2", "cell_C3");
                Click(f, "btn_print");
            }, true));
            // Sales are 200 + 300 = 500 before tax, with 50 tax, for 550. Purchase is 400 + 40 =
            // 440. Receipts are 120 + 100 = 220. There are no returns, so both return rows are
            // zeros and the net rows equal the gross ones.
            Assert.Equal(new List<string> { "Sales | 500.00 | 50.00 | 550.00", "Sales Return | 0.00 | 0.00 | 0.00", "Net Sales | 500.00 | 50.00 | 550.00",
                "Purchase | 400.00 | 40.00 | 440.00", "Purchase Return | 0.00 | 0.00 | 0.00", "Net Purchase | 400.00 | 40.00 | 440.00",
                "Receipts | 220.00 | 0.00 | 220.00", "Income | 70.00 | 0.00 | 70.00", "Expense | 40.00 | 0.00 | 40.00" }, rows);
            Assert.Contains("Net Purchase", Printer.Pdf(start, "DayilReport"));
        }

        [Fact]
        public void Day_book_lists_the_days_postings_account_by_account_with_their_totals_and_prints_them()
        {
            List<string> rows = null;
            DateTime start = DateTime.UtcNow;
            Assert.Empty(Use(new frm_DayBookReport(), f =>
            {
                // Day2 only, so the dates pick up the settlements and vouchers but not day 1's
                // bill and payment.
                Dates(f, "dtp_date", Day2.Date, null, Day2);
                Click(f, "button2");
                rows = Rows(f, "dataGridView_Daybook", "cell_name", "cell_particulars_", "cell_Debit", "cell_Credit");
                Click(f, "btn_print");
            }, true));
            // the till: the settlement received, the dealer paid, the income and the expense
            List<string> till = rows.SkipWhile(r => !r.Contains("AR TILL :")).Take(5).ToList();
            // The till's totals are 70 + 100 = 170 debit and 40 + 150 = 190 credit.
            Assert.Equal(new List<string> { "AR RENT | AR TILL : Expense : rent | 0.00 | 40.00", "AR COMMISSION | AR TILL : Income : commission | 70.00 | 0.00",
                "AR DEALER | AR TILL : paid to dealer 21 | 0.00 | 150.00", "AR CUSTOMER | AR TILL : Receipt 11 | 100.00 | 0.00", " | Total  | 170.00 | 190.00" }, till);
            Assert.Contains("Sales | AR CUSTOMER : Sales 12 | 330.00 | 0.00", rows);
            Assert.DoesNotContain(rows, r => r.Contains("Sales 11"));   // day 1's bill
            // The printed till block is headed by the account id, not its name.
            Assert.Contains("ART-CASH | | | | Total | 170.00 | 190.00", Printer.Pdf(start, "DayBook"));
        }

        [Fact]
        public void Daywise_report_shows_the_sales_day_by_day_with_their_sum()
        {
            List<string> rows = null;
            Assert.Empty(Use(new frm_DaywiseReport(), f =>
            {
                Dates(f, "dtp_date", From, "dtp_date_", To);
                Click(f, "button2");
                rows = Rows(f, "dataGridView_DailyReport", "cell_particulars", "Cell_C1", "Cell_C2", "cell_C3");
            }));
            // One row per day, formatted dd-MM-yyyy, holding that day's bill without tax, its tax
            // and its total. The last row sums them: 500, 50 and 550.
            Assert.Equal(new List<string> { Day1.ToString("dd-MM-yyyy") + " | 200.00 | 20.00 | 220.00", Day2.ToString("dd-MM-yyyy") + " | 300.00 | 30.00 | 330.00",
                "Net Sales | 500.00 | 50.00 | 550.00" }, rows);
        }

        // The till's statement in each of the four screens: account picked, dates picked, Show.
        static List<string> Statement(frm_accountstatement form, string[] cols, Action<Form> more = null)
        {
            // The three other screens are passed as frm_accountstatement, so they derive from it
            // and share the control names used here.
            List<string> rows = null;
            // Always runs with print set, so a preview opened by more is printed and dropped from
            // the messages.
            Assert.Empty(Use(form, f =>
            {
                Field<ComboBox>(f, "cmb_account").SelectedValue = "ART-CASH";
                Dates(f, "dtp_fromdate", From, "dtp_todate", To);
                Click(f, "btn_Search");
                rows = Rows(f, "dgv_report", cols);
                if (more != null) more(f);
            }, true));
            return rows;
        }

        [Fact]
        public void Account_statements_show_the_tills_postings_with_the_balance_and_print_them()
        {
            DateTime start = DateTime.UtcNow;
            string total = null;
            // The running balance is 0, 120, −30, 70, 140, 100. The closing line sums debits 120 +
            // 100 + 70 = 290 and credits 150 + 40 = 190, giving 100.
            Assert.Equal(new List<string> { "Opening Balance |  |  | 0.00", "Receipt 11 (AR CUSTOMER) | 120.00 | 0.00 | 120.00",
                "paid to dealer 21 (AR DEALER) | 0.00 | 150.00 | -30.00", "Receipt 11 (AR CUSTOMER) | 100.00 | 0.00 | 70.00",
                "Income : commission (AR COMMISSION) | 70.00 | 0.00 | 140.00", "Expense : rent (AR RENT) | 0.00 | 40.00 | 100.00",
                "Closing Balance | 290.00 | 190.00 | 100.00" },
                Statement(new frm_accountstatement(), new[] { "Particulars", "Debit", "Credit", "Balance" }, f => Click(f, "btn_print")));
            Assert.Contains("AR TILL", Printer.Pdf(start, "ACCOUNT STATEMENT"));
            // This screen puts the particulars, the other account and the number in columns of
            // their own.
            Assert.Contains("paid to dealer | AR DEALER | 21 | 0.00 | 150.00 | -30.00",
                Statement(new frm_accountstatementAdv(), new[] { "Particulars", "Account", "No", "Debit", "Credit", "Balance" }));
            // Five rows, the number of till postings, where the main screen's list has seven.
            Assert.Equal(5, Statement(new frm_accountstatementBasic(), new[] { "Particulars", "Debit", "Credit" }).Count);
            // The last row carries the final balance, and lbl_total holds the debit, credit and
            // balance sums.
            Assert.Equal("Expense : rent | AR RENT | 100.00", Statement(new frm_accountstatementWithSum(), new[] { "Particulars", "Account", "Balance" },
                f => total = Field<Label>(f, "lbl_total").Text).Last());
            Assert.Equal("Debit : 290.00   Credit : 190.00   Balance : 100.00", total);
        }

        [Fact]
        public void Account_statement_without_an_account_or_with_the_dates_the_wrong_way_round_is_refused()
        {
            // Starts at −1 so that a grid that was never read stays distinguishable from an empty
            // one.
            int rows = -1;
            List<string> boxes = Use(new frm_accountstatement(), f =>
            {
                // With no account picked, both Show and Print refuse with the same message.
                Click(f, "btn_Search");
                Click(f, "btn_print");
                Field<ComboBox>(f, "cmb_account").SelectedValue = "ART-CASH";
                // From and To are swapped here, so the search is refused and the grid stays empty.
                Dates(f, "dtp_fromdate", To, "dtp_todate", From);
                Click(f, "btn_Search");
                rows = Field<DataGridView>(f, "dgv_report").Rows.Count;
            });
            Assert.Equal(new List<string> { "Select Account", "Select Account", "From Date Is After To Date" }, boxes);
            Assert.Equal(0, rows);
        }

        // A screen of two dates: dates picked, Show clicked (and Print when print is set); the grid's rows.
        static List<string> Report(Form form, string[] cols, bool print = false, Action<Form> before = null)
        {
            // before runs ahead of the dates, for example to tick cb_tax.
            List<string> rows = null;
            Assert.Empty(Use(form, f =>
            {
                if (before != null) before(f);
                Dates(f, "dtp_fromdate", From, "dtp_todate", To);
                Click(f, "btn_Search");
                rows = Rows(f, "dgv_report", cols);
                if (print) Click(f, "btn_print");
            }, print));
            return rows;
        }

        [Fact]
        public void Trial_balance_shows_each_accounts_balance_on_its_side_with_equal_totals_and_prints_it()
        {
            DateTime start = DateTime.UtcNow;
            List<string> rows = Report(new frm_TrialBalance(), new[] { "Account", "Type", "Debit", "Credit" }, true);
            // Customer: 550 billed − 220 received = 330 debit. Dealer: 440 − 150 = 290 credit.
            // Till: 120 + 100 + 70 − 150 − 40 = 100 debit. Debits are 330 + 440 + 40 + 100 = 910
            // and credits are 290 + 550 + 70 = 910.
            Assert.Equal(new List<string> { "AR CUSTOMER | Customer | 330.00 | 0.00", "AR DEALER | Dealer | 0.00 | 290.00",
                "Purchase | Master | 440.00 | 0.00", "Sales | Master | 0.00 | 550.00", "AR COMMISSION | User | 0.00 | 70.00",
                "AR RENT | User | 40.00 | 0.00", "AR TILL | User | 100.00 | 0.00", "Total |  | 910.00 | 910.00" }, rows);
            Assert.Contains("Total | | 910.00 | 910.00", Printer.Pdf(start, "frm_TrialBalance"));
        }

        [Fact]
        public void Receipt_and_payment_statements_list_the_receipts_from_customers_and_the_payments_to_dealers()
        {
            // Both receipts carry bill 11, the second being the settlement, and total 120 + 100 =
            // 220. The dealer side has the single 150.
            Assert.Equal(new List<string> { "AR CUSTOMER | 11 | AR TILL | 120.00", "AR CUSTOMER | 11 | AR TILL | 100.00", "Total |  |  | 220.00" },
                Report(new frm_CreditHistory(), new[] { "Name", "Bill No", "Account", "Amount" }));
            Assert.Equal(new List<string> { "AR DEALER | 21 | AR TILL | 150.00", "Total |  |  | 150.00" },
                Report(new frm_CreditHistoryDealer(), new[] { "Name", "Bill No", "Account", "Amount" }));
        }

        [Fact]
        public void Profit_statement_gives_each_bills_sales_less_its_cost_and_the_total_with_or_without_tax()
        {
            DateTime start = DateTime.UtcNow;
            // Sales are without tax and cost is landingprice × qty: 200 − 120 = 80 and 300 − 200 =
            // 100, for totals of 500, 320 and 180.
            Assert.Equal(new List<string> { "11 | 200.00 | 120.00 | 80.00", "12 | 300.00 | 200.00 | 100.00", " | 500.00 | 320.00 | 180.00" },
                Report(new frm_ProfitStatement(), new[] { "Bill No", "Sales", "Cost", "Profit" }, true));
            Assert.Contains("Total | 500.00 | 320.00 | 180.00", Printer.Pdf(start, "PROFIT STATEMENT"));
            // With tax ticked only sales change: 550 − 320 = 230.
            Assert.Equal(" | 550.00 | 320.00 | 230.00", Report(new frm_ProfitStatement(), new[] { "Bill No", "Sales", "Cost", "Profit" }, false,
                f => Field<CheckBox>(f, "cb_tax").Checked = true).Last());
        }

        [Fact]
        public void Trial_balance_with_the_dates_the_wrong_way_round_is_refused()
        {
            int rows = -1;
            List<string> boxes = Use(new frm_TrialBalance(), f =>
            {
                // The dates are swapped, so no account is needed to get the refusal.
                Dates(f, "dtp_fromdate", To, "dtp_todate", From);
                Click(f, "btn_Search");
                rows = Field<DataGridView>(f, "dgv_report").Rows.Count;
            });
            Assert.Equal(new List<string> { "From Date Is After To Date" }, boxes);
            Assert.Equal(0, rows);
        }

        [Fact]
        public void Account_book_shows_the_balances_of_the_classes_ticked_as_on_a_date_with_their_sum_and_prints_them()
        {
            DateTime start = DateTime.UtcNow;
            List<string> rows = null, boxes;
            string total = null;
            boxes = Use(new frm_AccountBook(), f =>
            {
                // Nothing is ticked yet, which gives the single "Select Account".
                Click(f, "btn_Search");   // no class ticked
                // The balances are as on Day2, which covers every seeded posting.
                Field<DateTimePicker>(f, "dtp_date").Value = Day2;
                Field<CheckBox>(f, "cb_customer").Checked = true;
                Field<CheckBox>(f, "cb_dealer").Checked = true;
                Click(f, "btn_Search");
                rows = Rows(f, "dgv_report", "Account", "Type", "Debit", "Credit", "Balance");
                total = Field<Label>(f, "lbl_total").Text;
                Click(f, "btn_print");
            }, true);
            Assert.Equal(new List<string> { "Select Account" }, boxes);
            // Customer: debit 220 + 330 = 550, credit 120 + 100 = 220, balance 330. Dealer: debit
            // 150, credit 440, balance −290. The label sums these to 700, 660 and 40.
            Assert.Equal(new List<string> { "AR CUSTOMER | Customer | 550.00 | 220.00 | 330.00", "AR DEALER | Dealer | 150.00 | 440.00 | -290.00" }, rows);
            Assert.Equal("Debit : 700.00   Credit : 660.00   Balance : 40.00", total);
            Assert.Contains("AR DEALER | Dealer | 150.00 | 440.00 | -290.00", Printer.Pdf(start, "AccountBook"));
        }
    }
}
