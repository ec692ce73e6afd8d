/*
 * Seeds one company with fixed items, a purchase, a sale, a payment, a login, an edit and a
 * backup, then opens lib_reports forms through StartTests.Play. Each form is driven like a user,
 * and its grid rows and printed PDF text are compared with figures worked from that data. The
 * static constructor runs once, first deleting the company's rows and then reinserting them, so
 * every run starts from the same data. Use applies Setup's Config values before each form, Rows
 * turns a grid into comparable text, and Dispose restores DATEONLYSEARCH after each test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GenConfig;
using lib_reports;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Stock and other reports (lib_reports) over one company's purchases and sales of two items:
    // SR PHONE (serial numbers, 3 bought at 100, 1 sold at 150) and SR CABLE (5 opening, 10 bought
    // at 20, 8 sold at 30, reorder level 10), both taxed 10 %. Each form is shown and used as the
    // menu opens it: dates picked, texts typed, Search and Print clicked.
    public class StockReportsTests : IDisposable
    {
        // Setup turns DATEONLYSEARCH off for these reports; each test puts it back for the other classes' forms.
        readonly string dateOnlySearch = Config.DATEONLYSEARCH;
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so the value
        /// captured when the instance was built comes back even after Setup or a step changed it.
        /// </summary>
        public void Dispose() { Config.DATEONLYSEARCH = dateOnlySearch; }

        /// <summary>
        /// Scopes every seeded row; the deletes in the static constructor use the literal 'SRT', so
        /// the two must change together.
        /// </summary>
        const string Comp = "SRT";
        /// <summary>
        /// These dates are relative to now so the seeded rows fall inside the ranges the tests
        /// pick, such as the last 30 days. Bought is 10 days back and Sold 2 days back, which puts
        /// the sale after the purchase.
        /// </summary>
        static readonly DateTime Bought = DateTime.Now.AddDays(-10), Sold = DateTime.Now.AddDays(-2);

        /// <summary>
        /// Runs once before the first test of the class. The deletes come before the inserts so a
        /// previous run's rows do not double the quantities.
        /// </summary>
        static StockReportsTests()
        {
            // Each table is cleared only for this company, leaving other companies' rows in the
            // shared database alone.
            foreach (string t in new[] { "items", "tax_group", "item_group", "customer_dealer", "purchase_info", "purchase_data", "sales_info", "sales_data", "sales_payment", "user_info", "login", "data_change_tracking_data", "backup_log" })
                Sql("DELETE FROM " + t + " WHERE company_id='SRT'");
            // The totals agree with the lines. The purchase is 3 × 100 + 10 × 20 = 500, and 10 %
            // tax gives 550. The sale is 1 × 150 + 8 × 30 = 390, giving 429 with tax. The payment
            // of 200 leaves 229 owed. Serial SN-1002 is sold and SN-1003 stays in stock.
            Exec("INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status) VALUES ('SRT-T','SRT','GST 10',10,'Active');" +
                "INSERT INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('SRT-G','SRT','SR ACCESSORIES','Active');" +
                "INSERT INTO items (item_id, company_id, item_grp_id, item_name, tax_grp_id, tax_percentage, unit, opening_stock, purchaseAt, Reorder, status) VALUES " +
                "('SRT-I1','SRT','SRT-G','SR PHONE','SRT-T',10,'NOS',0,90,1,'Active'),('SRT-I2','SRT','SRT-G','SR CABLE','SRT-T',10,'MTR',5,20,10,'Active');" +
                "INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_adrs, cust_phone, cust_type, status) VALUES " +
                "('SRT-C','SRT','SR CUSTOMER','MG ROAD','9800011111','Customer','Active'),('SRT-D','SRT','SR DEALER','PORT ROAD','9800022222','Dealer','Active');" +
                "INSERT INTO purchase_info (pur_info_id, company_id, dealer_id, name, phone, pur_no, `date`, amt_tot, discount, roundoff, status) VALUES ('SRT-P','SRT','SRT-D','SR DEALER','9800022222',7,@bought,550,0,0,'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, taxper, slNos, batch, status, `date`) VALUES " +
                "('SRT-PD1','SRT','SRT-P','SRT-I1',3,100,10,'SN-1001,SN-1002,SN-1003','B1','Active',@bought),('SRT-PD2','SRT','SRT-P','SRT-I2',10,20,10,'','B2','Active',@bought);" +
                "INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, name, phone, bill_no, `date`, amt_tot, discount, roundoff, status) VALUES ('SRT-S','SRT','SRT-C','SR CUSTOMER','9800011111',5,@sold,429,0,0,'Active');" +
                "INSERT INTO sales_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, taxper, slNos, batch, free, status) VALUES " +
                "('SRT-SD1','SRT','SRT-S','SRT-I1',1,150,10,'SN-1002','B1',0,'Active'),('SRT-SD2','SRT','SRT-S','SRT-I2',8,30,10,'','B2',0,'Active');" +
                "INSERT INTO sales_payment (company_id, sales_info_id, `Date`, paid_amount, paid_amount2, is_order, status) VALUES ('SRT','SRT-S',@sold,200,0,0,'Active');" +
                "INSERT INTO user_info (user_info_id, company_id, user_id, username, password, user_type, emp_id, status) VALUES ('SRT-U','SRT','SRT-U','x','x','admin','0','Active');" +
                "INSERT INTO data_change_tracking_data (data_change_track_data_id, company_id, user_id, changesmade, date_time, oldvalue, newvalue, status) VALUES ('SRT-E','SRT','SRT-U','Sales bill 5 edited',@sold,'2','3','Active');");
            // The login and backup rows are written through the program's own SpecialMethod calls,
            // so their reports read rows made the way the program makes them.
            MethordLib.Method.SpecialMethod.InsertLoginReport("SRT-L", "SRT-U", Comp, "Success Login");
            MethordLib.Method.SpecialMethod.InsertBackuplog("backup to D:\\SRT", "Backup", Comp, "SRT-B");
        }

        static void Exec(string text)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(text, cn))
            {
                cmd.Parameters.AddWithValue("@bought", Bought);
                cmd.Parameters.AddWithValue("@sold", Sold);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Config is static and shared with the other test classes. Before each form this sets the
        /// company to SRT, the font size to "10" and the search, picker, keyboard and multi-window
        /// switches to "0", whatever earlier tests left there.
        /// </summary>
        static void Setup()
        {
            Config.comp_id = Comp;
            Config.TEXTFONTSIZE = "10";
            Config.DATEONLYSEARCH = "0";
            Config.DATEPICKER = "0";
            Config.SOFTKEYBOARD = "0";
            Config.WINDOWSKEYBOARD = "0";
            Config.MULTIWINDOW = "0";
        }

        // Shows the form as the menu does and plays the user on it; a print preview that opens is
        // printed (to the PDF printer) when print is set. Returns the messages shown.
        static List<string> Use(Form form, Action<Form> step, bool print = false)
        {
            // Setup runs before the form is shown. Steps that set DATEONLYSEARCH to "1" do so
            // after it, and Dispose puts the value back.
            Setup();
            return StartTests.Play(form, step, f =>
            {
                // Any window other than a print preview, and any preview when print is false,
                // returns false, so Play closes it with No.
                if (!(f is frm_print) || !print) return false;
                Field<Button>(f, "btn_print").PerformClick();
                return true;
            });
        }

        static void Pick(Form f, string picker, DateTime value)
        {
            Field<DateTimePicker>(f, picker).Value = value;
        }

        static void Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        // The grid's rows as "column value | ..." lines over the given DataPropertyNames.
        internal static List<string> Rows(Form f, string grid, params string[] props)
        {
            // Each requested column is matched by DataPropertyName or by Name. First throws when a
            // name matches no column, which fails the test instead of giving a blank cell.
            DataGridView g = Field<DataGridView>(f, grid);
            List<string> rows = new List<string>();
            foreach (DataGridViewRow r in g.Rows)
            {
                // Skips the placeholder row that an editable grid shows at its end.
                if (r.IsNewRow) continue;
                // Convert.ToString gives "" for a null or DBNull cell, which is why some expected
                // lines end in "| ", such as the month register's empty Amount.
                rows.Add(string.Join(" | ", props.Select(p => Convert.ToString(r.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == p || c.Name == p).Index].Value))));
            }
            return rows;
        }

        [Fact]
        public void Customer_is_found_by_its_searches_with_its_bill()
        {
            List<string> search = null, bills = null, products = null, statement = null;
            Assert.Empty(Use(new frm_Customer_Search(), f =>
            {
                // A partial name, with cb_Sales ticked, must still find the customer.
                Field<TextBox>(f, "txt_name").Text = "SR CUST";
                Field<CheckBox>(f, "cb_Sales").Checked = true;
                Click(f, "btn_Search");
                search = Rows(f, "datagrdview_purchase", "name", "phone", "address", "balance");
            }));
            Assert.Equal(new List<string> { "SR CUSTOMER | 9800011111 | MG ROAD | 229.00" }, search);   // 429 billed, 200 paid
            Assert.Empty(Use(new frm_Customer_Sales_Search(), f =>
            {
                // A partial phone number is enough for this search.
                Field<TextBox>(f, "txt_name").Text = "98000111";
                // This is set after Setup has reset it to "0" and before Search reads it.
                Config.DATEONLYSEARCH = "1";   // whole days: the search ends with the whole day of the bill
                Pick(f, "dtp_fromdate", DateTime.Now.AddDays(-30));
                // The to-date is the sale's own moment; with whole-day search the bill dated Sold
                // is included.
                Pick(f, "dtp_todate", Sold);
                Click(f, "btn_Search");
                bills = Rows(f, "datagrdview_purchase", "bill_no", "name", "TotalAmt");
            }));
            Assert.Equal(new List<string> { "5 | SR CUSTOMER | 429.00" }, bills);
            Assert.Empty(Use(new frm_Customer_Sales_ProductSearch(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = "SR CABLE";
                Pick(f, "dtp_fromdate", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_todate", DateTime.Now);
                Click(f, "btn_Search");
                products = Rows(f, "datagrdview_purchase", "item_name", "name", "Qty", "Amount", "NetAmt");
            }));
            // 8 metres at 30 give 240 before tax and 264 with 10 %.
            Assert.Equal(new List<string> { "SR CABLE | SR CUSTOMER | 8.000 | 240.00 | 264.00" }, products);
            Assert.Empty(Use(new frm_Customer_SearchStatement(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = "SR CUSTOMER";
                Pick(f, "dtp_from", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_to", DateTime.Now);
                Click(f, "btn_Search");
                statement = Rows(f, "datagrdview_purchase", "name", "PCS", "Amount", "Debit", "credit");
            }));
            // PCS 9 is 1 phone plus 8 metres of cable. Amount 390 is the pre-tax sale, Debit 429
            // the billed total and credit the 200 paid.
            Assert.Equal(new List<string> { "SR CUSTOMER | 9.000 | 390.00 | 429.00 | 200.00" }, statement);
        }

        [Fact]
        public void Dealer_is_found_by_its_searches_with_its_purchase()
        {
            List<string> search = null, bills = null, products = null, statement = null;
            Assert.Empty(Use(new frm_Dealer_Search(), f =>
            {
                Field<TextBox>(f, "txt_phone").Text = "9800022222";
                Field<CheckBox>(f, "cb_Sales").Checked = true;
                Click(f, "btn_Search");
                search = Rows(f, "datagrdview_purchase", "name", "address", "balance");
            }));
            // 550 is the whole purchase, since no payment to the dealer is seeded.
            Assert.Equal(new List<string> { "SR DEALER | PORT ROAD | 550.00" }, search);
            Assert.Empty(Use(new frm_Dealer_Sales_Search(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = "SR DEAL";
                Config.DATEONLYSEARCH = "1";   // whole days: the search ends with the whole day of the purchase
                Pick(f, "dtp_fromdate", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_todate", Bought);
                Click(f, "btn_Search");
                bills = Rows(f, "datagrdview_purchase", "pur_no", "name", "Phone", "TotalAmt");
            }));
            Assert.Equal(new List<string> { "7 | SR DEALER | 9800022222 | 550.00" }, bills);
            Assert.Empty(Use(new frm_Dealer_Purchase_ProductSearch(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = "SR PHONE";
                // Set again because each Use call runs Setup, which puts it back to "0".
                Config.DATEONLYSEARCH = "1";
                Pick(f, "dtp_fromdate", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_todate", Bought);
                Click(f, "btn_Search");
                products = Rows(f, "datagrdview_purchase", "item_name", "Name", "Qty", "Amount", "NetAmt");
            }));
            // 3 phones at 100 give 300, and 330 with 10 % tax.
            Assert.Equal(new List<string> { "SR PHONE | SR DEALER | 3.000 | 300.00 | 330.00" }, products);
            Assert.Empty(Use(new frm_Dealer_SearchStatement(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = "SR DEALER";
                Pick(f, "dtp_from", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_to", DateTime.Now);
                Click(f, "btn_Search");
                statement = Rows(f, "datagrdview_purchase", "name", "PCS", "Amount", "Debit", "credit");
            }));
            // PCS 13 = 3 + 10 units bought. Amount 500 is before tax, credit 550 is the purchase
            // total, and Debit is 0 because nothing was paid.
            Assert.Equal(new List<string> { "SR DEALER | 13.000 | 500.00 | 0.00 | 550.00" }, statement);
        }

        [Fact]
        public void Login_edit_and_backup_appear_in_their_reports()
        {
            List<string> logins = null, mine = null, edits = null, backups = null;
            Assert.Empty(Use(new frm_userloginreport(), f =>
            {
                // A window from a day back to a minute ahead covers the login row written by the
                // static constructor.
                Pick(f, "dtp_from", DateTime.Now.AddDays(-1));
                Pick(f, "dtp_to", DateTime.Now.AddMinutes(1));
                Field<RadioButton>(f, "rdb_selectall").Checked = true;
                Click(f, "button1");
                logins = Rows(f, "dataGridView_userlogin", "col_remark");
                Field<RadioButton>(f, "rdb_selectbyuser").Checked = true;
                // Selecting by value picks the one seeded user, so the per-user list must equal
                // the all-users list.
                Field<ComboBox>(f, "cmb_select").SelectedValue = "SRT-U";
                Click(f, "button1");
                mine = Rows(f, "dataGridView_userlogin", "col_remark");
            }));
            Assert.Equal(new List<string> { "Success Login" }, logins);
            Assert.Equal(logins, mine);
            Assert.Empty(Use(new frm_usereditReport(), f =>
            {
                Pick(f, "dtp_from", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_to", DateTime.Now);
                Field<RadioButton>(f, "rdb_selectall").Checked = true;
                Click(f, "button1");
                edits = Rows(f, "dataGridView_edit", "col_date", "col_remark");
            }));
            // The remark joins changesmade with the old and new values as "2 -> 3", and the date
            // shows in dd/MM/yyyy.
            Assert.Equal(new List<string> { Sold.ToString("dd/MM/yyyy") + " | Sales bill 5 edited 2 -> 3" }, edits);
            Assert.Empty(Use(new frm_backupReport(), f =>
            {
                Pick(f, "dtp_from", DateTime.Now.AddDays(-1));
                Pick(f, "dtp_to", DateTime.Now.AddMinutes(1));
                Click(f, "button2");
                backups = Rows(f, "dataGrdView_errorlogReport", "action", "remark");
            }));
            // The action and remark come back exactly as they were passed to InsertBackuplog.
            Assert.Equal(new List<string> { "Backup | backup to D:\\SRT" }, backups);
        }

        [Fact]
        public void Stock_summary_shows_stock_at_purchase_rate_and_prints_it()
        {
            List<string> rows = null;
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            Use(new frm_stocksummery2(), f =>
            {
                Pick(f, "dtp_date", DateTime.Now);
                Click(f, "button1");
                rows = Rows(f, "datagrdview_stockregister", "item", "unit", "PurchaseRate", "qty", "Amount", "NetAmount");
                // Print is clicked inside the step; the preview it opens is printed because this
                // Use call passes true.
                Click(f, "btn_print");
            }, true);
            // Stock is opening + bought − sold: cable 5 + 10 − 8 = 7 and phone 3 − 1 = 2. Valued
            // at the bought rates, that is 7 × 20 = 140 and 2 × 100 = 200, then 154 and 220 with
            // tax. The phone's rate is the 100 paid, not the item's purchaseAt of 90.
            Assert.Equal(new List<string> { "SR CABLE | MTR | 20.00 | 7.000 | 140.00 | 154.00", "SR PHONE | NOS | 100.00 | 2.000 | 200.00 | 220.00" }, rows);
            // The printed line also carries the unit and the 10.00 tax between rate and quantity.
            Assert.Contains("SR CABLE | MTR | 20.00 | 10.00 | 7.000 | 140.00 | 154.00", Printer.Pdf(start, "STOCK SUMMERY |"));
        }

        [Fact]
        public void Stock_register_shows_opening_movements_and_closing_and_prints_them()
        {
            List<string> month = null, week = null;
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            Use(new frm_stockregister(), f =>
            {
                Pick(f, "dtp_fromdate", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_todate", DateTime.Now);
                Click(f, "button1");
                month = Rows(f, "datagrdview_stockregister", "item", "opening", "purchase", "sales", "closing", "Amount");
                Pick(f, "dtp_fromdate", DateTime.Now.AddDays(-5));
                // With checkBox1 ticked, the second search fills rate and Amount, which were blank
                // in the 30-day search.
                Field<CheckBox>(f, "checkBox1").Checked = true;
                Click(f, "button1");
                week = Rows(f, "datagrdview_stockregister", "item", "opening", "purchase", "sales", "closing", "rate", "Amount");
                Click(f, "btn_print");
            }, true);
            // Opening is the item's opening_stock (cable 5, phone 0), and closing = opening +
            // purchase − sales.
            Assert.Equal(new List<string> { "SR CABLE | 5.000 | 10.000 | 8.000 | 7.000 | ", "SR PHONE | 0.000 | 3.000 | 1.000 | 2.000 | " }, month);
            // From 5 days back, the purchase 10 days ago falls into opening (cable 5 + 10 = 15,
            // phone 3), while the sale 2 days ago is still in range; the closing stock of 7 and 2
            // is valued at 20 and 100.
            Assert.Equal(new List<string> { "SR CABLE | 15.000 | 0.000 | 8.000 | 7.000 | 20.00 | 140.00", "SR PHONE | 3.000 | 0.000 | 1.000 | 2.000 | 100.00 | 200.00" }, week);
            // The print follows the 5-day search, so the printed phone line opens at 3 with no
            // purchase.
            Assert.Contains("SR PHONE | NOS | 3.000 | 0.000 | 0.000 | 1.000", Printer.Pdf(start, "STOCK REGISTER |"));
        }

        [Fact]
        public void Stock_balance_per_item_and_per_batch_shows_stock_and_value_and_prints_it()
        {
            List<string> items = null, batches = null;
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            Use(new frm_stockbalance(), f =>
            {
                // The date 5 days back falls after the purchase and before the sale, so nothing
                // sold is deducted.
                Pick(f, "dtp_date", DateTime.Now.AddDays(-5));
                Click(f, "button1");
                items = Rows(f, "datagrdview_stockregister", "item", "qty", "Amount", "NetAmount");
                Click(f, "btn_print");
            }, true);
            // Cable 15 = 5 opening + 10 bought, valued 15 × 20 = 300; phone 3 × 100 = 300; both
            // are 330 with tax.
            Assert.Equal(new List<string> { "SR CABLE | 15.000 | 300.00 | 330.00", "SR PHONE | 3.000 | 300.00 | 330.00" }, items);
            Assert.Contains("SR CABLE | MTR | 20.00 | 10.00 | 15.000 | 300.00 | 330.00", Printer.Pdf(start, "rep_stockbalance\n"));
            Use(new frm_stockbalance2(), f =>
            {
                Pick(f, "dtp_date", DateTime.Now);
                Click(f, "button1");
                batches = Rows(f, "datagrdview_stockregister", "item", "batch", "qty", "Amount");
                Click(f, "btn_print");
            }, true);
            // The cable's opening 5 has no batch, so its batch cell is empty and it is valued 5 ×
            // 20 = 100. B2 holds 10 − 8 = 2 worth 40, and phone B1 holds 3 − 1 = 2 worth 200.
            Assert.Equal(new List<string> { "SR CABLE |  | 5.000 | 100.00", "SR CABLE | B2 | 2.000 | 40.00", "SR PHONE | B1 | 2.000 | 200.00" }, batches);
            Assert.Contains("SR PHONE | B1 | NOS | 100.00 | 10.00 | 2.000", Printer.Pdf(start, "rep_stockbalance2"));
        }

        [Fact]
        public void Stock_aged_report_splits_stock_by_days_since_bought_and_prints_it()
        {
            List<string> rows = null;
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            Use(new frm_StockAgedReport(), f =>
            {
                Pick(f, "dtp_date", DateTime.Now.AddDays(40));   // bought 50 days before
                Click(f, "button1");
                rows = Rows(f, "datagrdview_stockregister", "item", "qty", "age30", "age60", "age90plus");
                Click(f, "btn_print");
            }, true);
            // At 50 days old, all remaining stock (7 cable, 2 phones) falls in the age60 column.
            Assert.Equal(new List<string> { "SR CABLE | 7.000 | 0.000 | 7.000 | 0.000", "SR PHONE | 2.000 | 0.000 | 2.000 | 0.000" }, rows);
            Assert.Contains("SR CABLE | MTR | 20.00 | 10.00 | 7.000 | 140.00 | 154.00", Printer.Pdf(start, "STOCK AGED REPORT |"));
        }

        [Fact]
        public void Stock_statitics_lists_an_items_movements_with_running_balance_and_prints_them()
        {
            List<string> rows = null;
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            Use(new frm_Stock_Report(), f =>
            {
                // SRT-I2 is SR CABLE, whose movements the report lists.
                Field<ComboBox>(f, "cmb_item").SelectedValue = "SRT-I2";
                Pick(f, "dtp_from", DateTime.Now.AddDays(-30));
                Pick(f, "dtp_to", DateTime.Now);
                Click(f, "btn_Search");
                rows = Rows(f, "dgv_report", "type", "no", "qty_in", "qty_out", "balance");
                Click(f, "btn_print");
            }, true);
            // The balance runs 5, then 5 + 10 = 15 after purchase 7, then 15 − 8 = 7 after bill 5;
            // the opening line has no document number.
            Assert.Equal(new List<string> { "Opening |  | 5.000 | 0.000 | 5.000", "Purchase | 7 | 10.000 | 0.000 | 15.000", "Sales | 5 | 0.000 | 8.000 | 7.000" }, rows);
            Assert.Contains("| Sales | 5 | 0.000 | 8.000 | 7.000", Printer.Pdf(start, "STOCK STATITICS SR CABLE"));
        }

        [Fact]
        public void Reorder_statement_lists_the_item_under_its_level_and_prints_it()
        {
            List<string> rows = null;
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            Use(new frm_ReOrder(), f =>
            {
                Field<ComboBox>(f, "cmb_group").SelectedValue = "SRT-G";
                Click(f, "btn_Search");
                // Shortage is Reorder − stock: cable 10 − 7 = 3.
                rows = Rows(f, "dgv_report", "item_name", "stock", "Reorder", "shortage");
                Click(f, "btn_print");
            }, true);
            Assert.Equal(new List<string> { "SR CABLE | 7.000 | 10.000 | 3.000" }, rows);   // SR PHONE: 2 on hand, level 1
            Assert.Contains("SR CABLE | MTR | 7.000 | 10.000 | 3.000", Printer.Pdf(start, "REORDER STATEMENT SR ACCESSORIES"));
        }

        [Fact]
        public void Serial_number_is_found_with_its_purchase_and_sale()
        {
            List<string> sold = null, instock = null;
            List<string> seen = Use(new frm_SerialNumberSearch(), f =>
            {
                // This shows the only message the test expects; the searches that follow have a
                // serial typed, so they show none.
                Click(f, "btn_Search");   // nothing typed
                Field<TextBox>(f, "txt_slno").Text = "SN-1002";
                Click(f, "btn_Search");
                sold = Rows(f, "dgv_report", "type", "bill_no", "name", "item_name");
                Field<TextBox>(f, "txt_slno").Text = "SN-1003";
                Click(f, "btn_Search");
                instock = Rows(f, "dgv_report", "type", "bill_no", "name");
            });
            Assert.Equal(new List<string> { "Enter Serial Number" }, seen);
            // SN-1002 was bought on purchase 7 and sold on bill 5, so both documents are listed.
            Assert.Equal(new List<string> { "Purchase | 7 | SR DEALER | SR PHONE", "Sales | 5 | SR CUSTOMER | SR PHONE" }, sold);
            // SN-1003 was bought but never sold, so only the purchase appears.
            Assert.Equal(new List<string> { "Purchase | 7 | SR DEALER" }, instock);
        }

        [Fact]
        public void Reports_with_nothing_found_say_so_instead_of_printing()
        {
            List<string> seen = Use(new frm_stocksummery2(), f =>
            {
                // A year back there are no purchases yet, and no Search has run, so the grid holds
                // nothing to print.
                Pick(f, "dtp_date", DateTime.Now.AddYears(-1));
                Click(f, "btn_print");   // before any Search
            });
            Assert.Equal(new List<string> { "No Data Available To Print" }, seen);
            // This search is never run, and the name would match no one anyway, so the print finds
            // no rows.
            seen = Use(new frm_Customer_Sales_Search(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = "NOBODY SRT";
                Click(f, "btn_print");
            });
            Assert.Equal(new List<string> { "No Data Available To Print" }, seen);
        }
    }
}
