/*
 * Checks the sales, purchase, tax, user and GSTR-1 reports against one company's bills. Bills is a
 * Lazy, so the first test to read it runs SaveBills once for the process. If SaveBills throws,
 * Lazy keeps the exception and every later read rethrows it. Run gives each report the shared date
 * range, clicks Search, hands the form to the check and then prints; its answer clicks Print in
 * the print window. Printed then waits for the PDFs written since the test began and matches their
 * text, read with pdftotext, against groups of expected strings. Settings is applied again before
 * each report because other test classes change the same static settings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using lib_reports;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Reports > Sales, Purchase, Tax Report, Advanced Report and User > Sales over the bills of one
    // company: two sales bills saved through New Sales (5 % and 12 % with 1 % cess, one to a customer
    // with a GSTIN and a remark, in January and February 2026), a purchase, a sales return and a
    // purchase return put in with SQL (their entry forms are tried in other test classes).
    //   sales:    Jan  NOTEBOOK 2 x 100 (5 %), PENCIL BOX 2 x 50 (12 % + 1 %)  = 300 + 22 tax + 1 cess
    //             Feb  PENCIL BOX 3 x 100 (12 % + 1 %)                         = 300 + 36 tax + 3 cess
    //   purchase: Jan  NOTEBOOK 10 x 80 (5 %), PENCIL BOX 5 x 40 (12 % + 1 %)  = 1000 + 64 tax + 2 cess
    //   sales return Feb PENCIL BOX 1 x 100; purchase return Jan NOTEBOOK 1 x 80
    public class SalesReportsTests
    {
        /// <summary>
        /// The company code used by every row SaveBills inserts and by every report run.
        /// </summary>
        const string Comp = "R17";
        /// <summary>
        /// The range covers both bill months, 1 January to 28 February 2026.
        /// </summary>
        static readonly DateTime From = new DateTime(2026, 1, 1), To = new DateTime(2026, 2, 28);
        /// <summary>
        /// Reading Bills.Value runs SaveBills at most once. The tests in this class use the bills
        /// it saved, and none of them deletes R17 rows.
        /// </summary>
        static readonly Lazy<bool> Bills = new Lazy<bool>(SaveBills);
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "sales-reports-tests");

        /// <summary>
        /// nameValue alternates parameter name and value, so its length must be even. Each call
        /// opens and closes its own connection.
        /// </summary>
        static void Exec(string sql, params object[] nameValue)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < nameValue.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValue[i], nameValue[i + 1]);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// These statics are shared with the other test classes, so they are set again before every
        /// report.
        /// </summary>
        static void Settings()
        {
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.username = "r17";
            GenConfig.Config.user_id = "R17-U";
            GenConfig.Config.TEXTFONTSIZE = "10";
            GenConfig.Config.DATEONLYSEARCH = "1";
            GenConfig.Config.TAXSUMMERY = "0";
            GenConfig.Config.DATEPICKER = "0";
        }

        static bool SaveBills()
        {
            // These rows have no deletes in front of them and are inserted once, by the Lazy. The
            // IF puts NOTEBOOK in BOOKS and PENCIL BOX in BOXES, which the group filter relies on.
            // The user_info row matches user_id R17-U, which ties the bills to the employee the
            // user reports show.
            Sql("INSERT INTO company (company_id, company_name, status) VALUES ('R17','R17 TRADERS','Active');" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('R17-B','R17','Book R','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('R17-G','R17','General','Active','TAX INVOICE');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('R17-T5','R17','GST 5',5,'Active',0),('R17-T12','R17','GST 12',12,'Active',1);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('R17-I1','R17','NOTEBOOK','R17-T5',5,'Active','R171',120,100),('R17-I2','R17','PENCIL BOX','R17-T12',12,'Active','R172',120,100);" +
                "INSERT INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('R17-G1','R17','BOOKS','Active'),('R17-G2','R17','BOXES','Active');" +
                "UPDATE items SET item_grp_id = IF(item_id = 'R17-I1', 'R17-G1', 'R17-G2') WHERE company_id = 'R17';" +
                "INSERT INTO employee (emp_id, company_id, emp_name, status) VALUES ('R17-E','R17','ANITHA','Active');" +
                "INSERT INTO user_info (user_info_id, company_id, user_id, user_type, emp_id, status) VALUES ('R17-U','R17','anitha','Sales','R17-E','Active');" +
                "INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, tin, cust_type, status) VALUES ('R17-D','R17','SUPPLIER ONE','32AAACS9999D1Z1','Dealer','Active');");
            Settings();
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "FontSize.dll"), "10");
            File.WriteAllText(Path.Combine(Dir, "print_line.txt"), "0");
            GenConfig.Config.ZEROAMOUNT = "0";
            GenConfig.Config.DUPLICATE = "1";
            GenConfig.Config.NEXTTOLINE = "1";
            GenConfig.Config.PAYMENT = "1";
            GenConfig.Config.ROUNDOFF = "0";
            GenConfig.Config.AUTOPRINT = "1";
            GenConfig.Config.LinePrinter = "0";
            GenConfig.Config.INTRACESS = "0";
            Environment.CurrentDirectory = Dir;
            // The first bill is dated 10 January and sells 2 x 100 at 5 % plus 2 x 50 at 12 % + 1
            // %, which makes 200 + 10 + 100 + 12 + 1 = 323. The customer name, GSTIN and remark
            // apply to that bill. The second bill is dated 5 February and sells 3 x 100 at 12 % +
            // 1 %, which makes 300 + 36 + 3 = 339.
            List<string> boxes = DriveBill<lib_sales.frm_Sales>(f =>
            {
                Field<DateTimePicker>(f, "dtp_purchasedate").Value = new DateTime(2026, 1, 10, 10, 0, 0);
                Field<TextBox>(f, "txt_customername").Text = "B2B STORES";
                Field<TextBox>(f, "txt_tin").Text = "32AAACB1234C1Z5";
                Field<TextBox>(f, "txt_remarks").Text = "FESTIVAL";
                Sell(f, "R171", "2", "100");
                Sell(f, "R172", "2", "50");
                Field<Button>(f, "btn_save").PerformClick();
                Field<DateTimePicker>(f, "dtp_purchasedate").Value = new DateTime(2026, 2, 5, 10, 0, 0);
                Sell(f, "R172", "3", "100");
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Empty(boxes);
            // There are two bills and no more, so the report totals below come to 323 + 339 = 662.
            Assert.Equal(2, Query("SELECT sales_info_id FROM sales_info WHERE company_id='R17'").Rows.Count);

            // amt_tot 1066 is 10 x 80 = 800 plus 40 tax, and 5 x 40 = 200 plus 24 tax and 2 cess.
            // The invoice number SUP-77 is what the purchase reports show.
            Exec("INSERT INTO purchase_info (pur_info_id, company_id, dealer_id, name, tin, book_no, pur_no, `date`, amt_tot, discount, roundoff, status, invno) " +
                 "VALUES ('R17-P1', @c, 'R17-D', 'SUPPLIER ONE', @tin, 'R17-B', 1, @d, 1066, 0, 0, 'Active', 'SUP-77')",
                 "@c", Comp, "@tin", "32AAACS9999D1Z1", "@d", new DateTime(2026, 1, 12));
            Exec("INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, tax_id, taxper, cess, ISIGST, status) VALUES " +
                 "('R17-P1-1', @c, 'R17-P1', 'R17-I1', 10, 80, 'R17-T5', 5, 0, 'NO', 'Active'), ('R17-P1-2', @c, 'R17-P1', 'R17-I2', 5, 40, 'R17-T12', 12, 1, 'NO', 'Active')",
                 "@c", Comp);
            // The purchase return is 80 plus 5 % = 84, dated 20 January.
            Exec("INSERT INTO purchase_return_info (pur_ret_info_id, company_id, dealer_id, name, tin, pur_ret_no, `date`, amt_tot, status) " +
                 "VALUES ('R17-PR1', @c, 'R17-D', 'SUPPLIER ONE', @tin, 1, @d, 84, 'Active')", "@c", Comp, "@tin", "32AAACS9999D1Z1", "@d", new DateTime(2026, 1, 20));
            Exec("INSERT INTO purchase_return_data (pur_ret_data_id, company_id, pur_ret_info_id, item_id, qty, rate, taxper, cess, ISIGST, status) " +
                 "VALUES ('R17-PR1-1', @c, 'R17-PR1', 'R17-I1', 1, 80, 5, 0, 'NO', 'Active')", "@c", Comp);
            // The sales return is 100 plus 12 % plus 1 % = 113, dated 10 February and not tied to
            // a customer.
            Exec("INSERT INTO sales_return_info (sales_ret_info_id, company_id, cust_dlr_id, name, sales_ret_no, `date`, amt_tot, status) " +
                 "VALUES ('R17-SR1', @c, '0', 'Cash Customer', 1, @d, 113, 'Active')", "@c", Comp, "@d", new DateTime(2026, 2, 10));
            Exec("INSERT INTO sales_return_data (sales_ret_data_id, company_id, sales_ret_info_id, item_id, qty, rate, taxper, cess, ISIGST, status) " +
                 "VALUES ('R17-SR1-1', @c, 'R17-SR1', 'R17-I2', 1, 100, 12, 1, 'NO', 'Active')", "@c", Comp);
            return true;
        }

        // The value in column col of the grid's TOTAL row (the row with a cell reading TOTAL).
        static decimal Total(DataGridView g, string col)
        {
            // Equals on the cell value matches only a cell holding the string "TOTAL", and the
            // first such row is used. The cell in col is parsed with the current culture.
            foreach (DataGridViewRow r in g.Rows)
                if (r.Cells.Cast<DataGridViewCell>().Any(c => "TOTAL".Equals(c.Value)))
                    return decimal.Parse(r.Cells[col].Value.ToString());
            throw new Exception("no TOTAL row in " + g.Name);
        }

        // Opens a report form as the menu does, sets the dates, clicks Search, and hands the form to
        // check; then clicks Print and prints what the print window shows. Returns the messages seen.
        static List<string> Run(Form form, Action<Form> check, bool print = true, string from = "dtp_fromdate", string to = "dtp_todate")
        {
            // This ensures the bills exist before any report is opened.
            bool ok = Bills.Value;
            Settings();
            Exception failure = null;
            // An exception in the step is kept and rethrown after Play returns, so a failed check
            // does not leave the dialog loop running.
            List<string> seen = StartTests.Play(form, f =>
            {
                try
                {
                    Field<DateTimePicker>(f, from).Value = From;
                    Field<DateTimePicker>(f, to).Value = To;
                    Field<Button>(f, "button1").PerformClick();
                    check(f);
                    if (print) Field<Button>(f, "btn_print").PerformClick();
                }
                catch (Exception ex) { failure = ex; }
            }, w =>
            {
                // Only the print window is answered. Clicking its Print button sends the report to
                // the printer whose PDFs Printed reads.
                if (!(w is GenConfig.frm_print)) return false;
                Field<Button>(w, "btn_print").PerformClick();
                return true;
            });
            if (failure != null) throw new Exception("checking " + form.GetType().Name, failure);
            return seen;
        }

        // The text of every PDF printed since start that holds all the given parts; waits for the
        // printer to write them.
        static void Printed(DateTime start, params string[][] expected)
        {
            // The PDFs are expected in the PDF folder under HOME.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            List<string[]> missing = expected.ToList();
            HashSet<string> read = new HashSet<string>();
            // The folder is polled up to 120 times every half second, about a minute, and polling
            // stops once every group is found.
            for (int i = 0; i < 120 && missing.Count > 0; i++)
            {
                Thread.Sleep(500);
                if (!Directory.Exists(pdfs)) continue;
                // Only files written since start and not yet read count. start is set two seconds
                // before the test, so a file stamped just before is still included.
                foreach (string pdf in Directory.GetFiles(pdfs, "*.pdf").Where(f => File.GetLastWriteTimeUtc(f) >= start && !read.Contains(f)))
                {
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // An empty text leaves the file unread, so it is tried again on the next pass.
                    if (text.Length == 0) continue;
                    read.Add(pdf);
                    // A group is satisfied when a single PDF contains every one of its parts.
                    missing.RemoveAll(parts => parts.All(text.Contains));
                }
            }
            Assert.True(missing.Count == 0, "no PDF holds " + string.Join("; ", missing.Select(m => string.Join(" + ", m))));
        }

        static DataGridView Grid(Form f, string name) { return Field<DataGridView>(f, name); }

        [Fact]
        public void Registers_tax_summaries_and_user_reports_total_the_bills_and_print()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            string[] printed = { "Print" };
            Assert.Equal(printed, Run(new frm_salesregister(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_salesreg");
                // Quantities sold are 2 + 2 + 3 = 7, and the one returned pencil box gives 1. The
                // amounts are 323 + 339 = 662 and the return 113.
                Assert.Equal(7m, Total(g, "col_sales"));
                Assert.Equal(1m, Total(g, "col_salesreturn"));
                Assert.Equal(662m, Total(g, "col_salesamt"));   // 323 + 339 with tax and cess
                Assert.Equal(113m, Total(g, "col_salesret"));
                // only the ticked item group
                Field<CheckBox>(f, "cb_group").Checked = true;
                foreach (DataGridViewRow r in Grid(f, "dgv_group").Rows)
                    if ("BOXES".Equals(r.Cells["g_name"].Value)) r.Cells["g_check"].Value = "True";
                Field<Button>(f, "button1").PerformClick();
                // With only BOXES ticked, PENCIL BOX's 2 + 3 remain, in one item row and the TOTAL
                // row.
                Assert.Equal(5m, Total(g, "col_sales"));
                Assert.Equal(2, g.Rows.Count);
            }));
            Assert.Equal(printed, Run(new frm_Purchaseregister(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_purchasereg");
                // Purchased 10 + 5 = 15 and returned 1 NOTEBOOK. The amounts are 1066 and 84.
                Assert.Equal(15m, Total(g, "col_Purchase_qty"));
                Assert.Equal(1m, Total(g, "col_PurchaseReturnqty"));
                Assert.Equal(1066m, Total(g, "col_Purchaseamt"));
                Assert.Equal(84m, Total(g, "col_purchaseretamt"));
            }));
            Assert.Equal(printed, Run(new frm_TaxSummeryInvoice(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_taxinvoice");
                Assert.Equal(4, g.Rows.Count);   // bill 1 at 5 % and 12 %, bill 2 at 12 %, TOTAL
                Assert.Equal("B2B STORES", g["col_name", 0].Value);
                Assert.Equal("32AAACB1234C1Z5", g["col_gstin", 0].Value);
                // Taxable is 200 + 100 + 300 = 600. CGST is half of 10 + 12 + 36 = 58, which is
                // 29, and the same again for SGST. Cess is 1 + 3 = 4.
                Assert.Equal(600m, Total(g, "col_tamount"));
                Assert.Equal(29m, Total(g, "col_cgst"));
                Assert.Equal(29m, Total(g, "col_sgst"));
                Assert.Equal(4m, Total(g, "cell_cess"));
                Assert.Equal(662m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_TaxSummeryPurchase(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_taxs");
                Assert.Equal(3, g.Rows.Count);   // 12-01 at 5 % and 12 %, TOTAL
                // The 5 % row holds taxable 800, and its CGST rate is half of 5, 2.50. CGST totals
                // half of 40 + 24 = 64, which is 32.
                Assert.Equal("800", g["col_tamount", 0].Value);
                Assert.Equal("2.50", g["col_cgstper", 0].Value);
                Assert.Equal(1000m, Total(g, "col_tamount"));
                Assert.Equal(32m, Total(g, "col_cgst"));
                Assert.Equal(2m, Total(g, "cell_cess"));
                Assert.Equal(1066m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_TaxSummeryMonthPurchase(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_taxmonth");
                Assert.Equal(3, g.Rows.Count);
                // col_total is 1000 + 64 before cess, and cess brings it to 1066.
                Assert.Equal(1064m, Total(g, "col_total"));
                Assert.Equal(1066m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_TaxSummaryPurchaseInvoice(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_taxinvoice");
                Assert.Equal("SUP-77", g["col_invno", 0].Value);
                Assert.Equal(1000m, Total(g, "col_tamount"));
                Assert.Equal(1064m, Total(g, "col_total"));
            }));
            Assert.Equal(printed, Run(new frm_gst_Sales(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_usersales");
                Assert.Equal(3, g.Rows.Count);
                Assert.Equal("32AAACB1234C1Z5", g["col_tin", 0].Value);
                Assert.Equal(600m, Total(g, "col_tax"));
                Assert.Equal(29m, Total(g, "col_cgst"));
                // Each bill has one row, plus the TOTAL row. 600 + 58 = 658 before cess, 662 with
                // it.
                Assert.Equal(658m, Total(g, "col_tot"));
                Assert.Equal(4m, Total(g, "cell_cess"));
                Assert.Equal(662m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_gst_SalesReturn(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_salesreturn");
                // The sales return: 100 taxable, CGST half of 12, and 113 with cess.
                Assert.Equal(100m, Total(g, "col_tax"));
                Assert.Equal(6m, Total(g, "col_cgst"));
                Assert.Equal(113m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_gst_PurchaseReturn(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_purchase");
                // The purchase return: 80 taxable at 5 %, which gives 4 tax, 2 of it CGST.
                Assert.Equal(80m, Total(g, "col_tax"));
                Assert.Equal(2m, Total(g, "col_cgst"));
                Assert.Equal(4m, Total(g, "cell_taxamnt"));
            }));
            Assert.Equal(printed, Run(new frm_gst_SSRPPRFULL(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_stocksumy");
                // One row per document type and rate, in this order.
                Assert.Equal(new object[] { "SALES 5.00%", "SALES 12.00%", "SALES RETURN 12.00%", "PURCHASE 5.00%", "PURCHASE 12.00%", "PURCHASE RETURN 5.00%" },
                    g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_name"].Value).ToArray());
                // SALES 12.00% covers 100 + 300 = 400, with CGST half of 48, which is 24, and cess
                // 1 + 3 = 4.
                Assert.Equal("400.00", g["col_rate", 1].Value);
                Assert.Equal("24.00", g["col_cgst", 1].Value);
                Assert.Equal("4.00", g["cell_cess", 1].Value);
            }));
            Assert.Equal(printed, Run(new frm_UserSalesReport(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_usersales");
                Assert.Equal(3, g.Rows.Count);
                Assert.Equal(662m, Total(g, "col_totamt"));
                Assert.Equal(662m, Total(g, "col_paidamt"));
                // The user reports read the dates from dtp_from and dtp_to, which the last two
                // arguments pass. Both bills are counted as fully paid, so the balance is 0.
                Assert.Equal(0m, Total(g, "col_balance"));
            }, true, "dtp_from", "dtp_to"));
            Assert.Equal(printed, Run(new frm_UserSalesReportSummery(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_usersales");
                Assert.Equal("ANITHA", g["col_emp", 0].Value);
                Assert.Equal(662m, Total(g, "col_totamt"));
            }, true, "dtp_from", "dtp_to"));
            // Each group names a report and text it must show. Dates in the PDFs are written month
            // first, so 12 January appears as 01/12/2026.
            Printed(start,
                new[] { "SalesRegister", "R17 TRADERS", "SALES REGISTER", "PENCIL BOX" },
                new[] { "PurchaseRegister", "PURCHASE REGISTER", "PENCIL BOX | 5.000" },
                new[] { "TaxInvoiceSummary", "SALES TAX SUMMARY(Invoice wise)", "B2B STORES" },
                new[] { "TaxSummary", "PURCHASE TAX SUMMARY", "01/12/2026" },
                new[] { "TaxSummary", "PURCHASE TAX SUMMARY", "2026-01-01" },
                new[] { "TaxInvoicePurchaseSummary", "SUP-77" },
                new[] { "SalesTax", "SALES TAX REGISTER", "B2B STORES | | 32AAACB1234C1Z5 | 300.00" },
                new[] { "SalesTax", "SALES RETURN TAX REGISTER", "100.00" },
                new[] { "SalesTax", "PURCHASE RETURN TAX REGISTER", "80.00" },
                new[] { "SalesTaxSummary", "INVENTORY TAX SUMMERY", "PURCHASE RETURN 5.00%" },
                new[] { "UserSalesReport", "USER SALES REPORT", "ANITHA" },
                new[] { "UserSalesSummaryReport", "USER SALES SUMMARY REPORT", "ANITHA" });
        }

        [Fact]
        public void Sales_tax_by_date_and_month_and_purchase_tax_register_total_the_bills_and_print()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            string[] printed = { "Print" };
            Assert.Equal(printed, Run(new frm_TaxSummery(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_taxs");
                // There is one row per date and rate, so 10 January appears twice, once at 5 % and
                // once at 12 %.
                Assert.Equal(new object[] { "10/01/2026", "10/01/2026", "05/02/2026", "TOTAL" },
                    g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_date"].Value).ToArray());
                Assert.Equal("100", g["col_tamount", 1].Value);   // 12 % on 10 January
                // The 12 % row has a CGST rate of half of 12.
                Assert.Equal("6.00", g["col_cgstper", 1].Value);
                Assert.Equal(600m, Total(g, "col_tamount"));
                Assert.Equal(29m, Total(g, "col_sgst"));
                Assert.Equal(4m, Total(g, "cell_cess"));
                Assert.Equal(662m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_TaxSummeryMonth(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_taxmonth");
                Assert.Equal(4, g.Rows.Count);   // January at 5 % and 12 %, February at 12 %, TOTAL
                Assert.Equal("01/02/2026", g["col_date", 2].Value);
                // Monthly rows are dated on the first of the month. February holds only the 300
                // taxable at 12 %.
                Assert.Equal("300.00", g["col_tamount", 2].Value);
                Assert.Equal(658m, Total(g, "col_total"));
                Assert.Equal(662m, Total(g, "cell_cessnet"));
            }));
            Assert.Equal(printed, Run(new frm_gst_Purchase(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_usersales");
                // One purchase bill and the TOTAL row.
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal("SUP-77", g["col_inv", 0].Value);
                Assert.Equal(1000m, Total(g, "col_tax"));
                Assert.Equal(32m, Total(g, "col_cgst"));
                Assert.Equal(1066m, Total(g, "cell_cessnet"));
            }));
            Printed(start,
                new[] { "TaxSummary", "SALES TAX SUMMARY", "02/05/2026" },
                new[] { "TaxSummary", "SALES TAX SUMMARY", "2026-02-01" },
                new[] { "SalesTax", "PURCHASE TAX REGISTER", "SUP-77" });
        }

        // Picks a value in the report's choice box and clicks Search again.
        static DataGridView Pick(Form f, object value)
        {
            ComboBox c = Field<ComboBox>(f, "cmb_choice");
            // null clears the choice. A box without a ValueMember is matched by its item, any
            // other by its value, and Search is then clicked again.
            if (value == null) c.SelectedIndex = -1; else if (c.ValueMember == "") c.SelectedItem = value; else c.SelectedValue = value;
            Field<Button>(f, "button1").PerformClick();
            return Grid(f, "dataGridView_report");
        }

        static object[] Column(DataGridView g, string col)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value).ToArray();
        }

        [Fact]
        public void General_detailed_remark_cess_vat_and_gstr1_reports_list_the_bills_and_print()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            string[] printed = { "Print" };
            Assert.Equal(printed, Run(new frm_SalesGeneralReport(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_report");
                Assert.Equal(new object[] { "10/01/2026", "05/02/2026", "TOTAL" }, Column(g, "col_date"));
                Assert.Equal("B2B STORES", g["col_name", 0].Value);
                // Bill 1 comes to 323. The tax total 58 is the CGST and SGST together.
                Assert.Equal("323.00", g["col_total", 0].Value);
                Assert.Equal(600m, Total(g, "col_taxable"));
                Assert.Equal(58m, Total(g, "col_tax"));
                Assert.Equal(662m, Total(g, "col_total"));
                Field<CheckBox>(f, "cb_return").Checked = true;
                Field<Button>(f, "button1").PerformClick();
                Assert.Equal("Sales Return", g["col_type", 2].Value);
                // Ticking returns adds the sales return as a third row, so the total becomes 662 +
                // 113 = 775.
                Assert.Equal(775m, Total(g, "col_total"));
            }));
            Assert.Equal(printed, Run(new frm_PurchaseGeneralReport(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_report");
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal("SUP-77", g["col_invno", 0].Value);
                Assert.Equal(1000m, Total(g, "col_taxable"));
                Assert.Equal(1066m, Total(g, "col_total"));
            }));
            Assert.Equal(printed, Run(new frm_SalesDetailedReport(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_report");
                // There is one row per bill line, and the TOTAL row has no item name.
                Assert.Equal(new object[] { "NOTEBOOK", "PENCIL BOX", "PENCIL BOX", null }, Column(g, "col_item_name"));
                Assert.Equal(7m, Total(g, "col_qty"));
                Assert.Equal(600m, Total(g, "col_taxable"));
                Assert.Equal(4m, Total(g, "col_cess"));
            }));
            Assert.Equal(printed, Run(new frm_PurchaseDetailedReport(), f =>
            {
                // Picking the dealer's id keeps its purchase, which has two lines plus the TOTAL
                // row.
                DataGridView g = Pick(f, "R17-D");
                Assert.Equal(3, g.Rows.Count);
                Assert.Equal(15m, Total(g, "col_qty"));
                Assert.Equal(1066m, Total(g, "col_total"));
            }));
            Assert.Equal(printed, Run(new frm_SalesRemarkSummeryReport(), f =>
            {
                // The remark was set only on bill 1, so one bill of 323 is listed.
                DataGridView g = Pick(f, "FESTIVAL");
                Assert.Equal("1", g["col_bills", 0].Value);
                Assert.Equal(323m, Total(g, "col_amt_tot"));
            }));
            Assert.Equal(printed, Run(new frm_SalesRemarkDetailedReport(), f =>
            {
                DataGridView g = Pick(f, "FESTIVAL");
                Assert.Equal(new object[] { "1", "TOTAL" }, Column(g, "col_bill_no"));
                Assert.Equal(323m, Total(g, "col_amt_tot"));
            }));
            Assert.Equal(printed, Run(new frm_CessSummery(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_report");
                // Only the 12 % lines carry cess, at 1.00 %: 100 + 300 = 400 taxable, giving 4
                // cess.
                Assert.Equal("1.00", g["col_cess", 0].Value);
                Assert.Equal(400m, Total(g, "col_Taxable"));
                Assert.Equal(4m, Total(g, "col_Cess_Amount"));
            }));
            Assert.Equal(printed, Run(new frm_DetailedReport(), f =>
            {
                DataGridView g = Grid(f, "dataGridView_report");
                Assert.Equal(600m, Total(g, "col_taxable"));
                Assert.Equal(58m, Total(g, "col_vat"));
                // The same report switches to purchases: 1000 taxable with 40 + 24 = 64 tax.
                g = Pick(f, "Purchase");
                Assert.Equal(1000m, Total(g, "col_taxable"));
                Assert.Equal(64m, Total(g, "col_vat"));
            }));
            Assert.Equal(printed, Run(new frm_gst_R1(), f =>
            {
                DataGridView g = Pick(f, "B2B");   // the bills of customers with a GSTIN, by rate
                Assert.Equal(new object[] { "32AAACB1234C1Z5", "32AAACB1234C1Z5", "TOTAL" }, Column(g, "col_gstin"));
                // Only bill 1 had a GSTIN, so B2B holds its 200 and 100 lines. CGST is half of 10
                // + 12, which is 11.
                Assert.Equal(new object[] { "200.00", "100.00", "300.00" }, Column(g, "col_taxable"));
                Assert.Equal(11m, Total(g, "col_cgst"));
                // No bill qualifies as B2C Large, so only the TOTAL row is shown.
                Assert.Equal(new object[] { "TOTAL" }, Column(Pick(f, "B2C Large"), "col_name"));
                g = Pick(f, "HSN");
                Assert.Equal(new object[] { "NOTEBOOK", "PENCIL BOX", null }, Column(g, "col_description"));
                Assert.Equal(662m, Total(g, "col_total_value"));
                g = Pick(f, "Documents");
                // Both bills fall in the range, so the bill numbers run from 1 to 2.
                Assert.Equal("1", g["col_from_no", 0].Value);
                Assert.Equal("2", g["col_to_no", 0].Value);
                g = Pick(f, "Sales");
                // The TOTAL row is left out of the count, which leaves the three bill lines.
                Assert.Equal(3, g.Rows.Count - 1);
                Assert.Equal(600m, Total(g, "col_taxable"));
            }));
            Printed(start,
                new[] { "SalesGeneralReport", "SALES GENERAL REPORT", "B2B STORES" },
                new[] { "PurchaseGeneralReport", "PURCHASE GENERAL REPORT", "SUP-77" },
                new[] { "SalesDetailedReport", "SALES DETAILED REPORT", "PENCIL BOX | 3.000" },
                new[] { "PurchaseDetailedReport", "PURCHASE DETAILED REPORT", "SUP-77 | SUPPLIER ONE" },
                new[] { "SalesRemarkSummery", "REMARK SUMMERY REPORT", "FESTIVAL" },
                new[] { "SalesRemarkDetailed", "REMARK DETAILED REPORT", "B2B STORES | | 323.00" },
                new[] { "CessSummary", "CESS REPORT", "400.00" },
                new[] { "VATReport", "VAT PURCHASE REPORT", "SUPPLIER ONE" },
                new[] { "GSTR1", "GSTR-1 Sales", "B2B STORES" });
        }

        [Fact]
        public void General_report_without_sales_or_return_and_remark_report_without_remark_show_nothing()
        {
            Assert.Equal(new[] { "Select Sales or Sales Return" }, Run(new frm_SalesGeneralReport(), f =>
            {
                // Sales unticked, with returns left unticked, gives the message and no rows. The
                // print argument is false, so Print is not clicked.
                Field<CheckBox>(f, "cb_sales").Checked = false;
                Field<Button>(f, "button1").PerformClick();
                Assert.Equal(0, Grid(f, "dataGridView_report").Rows.Count);
            }, false));
            Assert.Equal(new[] { "Select Remark" }, Run(new frm_SalesRemarkDetailedReport(), f =>
                Assert.Equal(0, Pick(f, null).Rows.Count), false));
        }

        [Fact]
        public void Gstr1_table_is_exported_as_csv()
        {
            // Reading Value saves the bills if no earlier test has.
            Bills.Value.ToString();
            Settings();
            // A new folder for every run, so the file read below can only be the one this export
            // wrote.
            string dir = Path.Combine(Path.GetTempPath(), "r17-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string csv = dir + "\\GSTR 1.csv";   // the form joins the folder and the name with a backslash
            List<string> seen = StartTests.Play(new frm_gst_R1(), f =>
            {
                Field<DateTimePicker>(f, "dtp_fromdate").Value = From;
                Field<DateTimePicker>(f, "dtp_todate").Value = To;
                Pick(f, "B2B");
                Field<FolderBrowserDialog>(f, "folderBrowserDialog1").SelectedPath = dir;
                Field<Button>(f, "button5").PerformClick();
            }, w =>
            {
                // Message boxes are left to Play and recorded in seen. Any other window is closed
                // with OK, and the SelectedPath set above is then the folder used.
                if (w is GenConfig.MyMessageBox) return false;
                w.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Contains("Successfully Exported", seen);
            string text = File.ReadAllText(csv);
            Assert.Contains("GSTIN", text);
            Assert.Contains("32AAACB1234C1Z5", text);
        }
    
        // The reports left at (or set to) today for their dates, with DATEONLYSEARCH on: a bill, a
        // purchase, a purchase return and a backup made at 00:01 today are all in the range.
        [Fact]
        public void Date_ranges_take_in_the_whole_of_their_days()
        {
            Sql("DELETE FROM customer_dealer WHERE company_id='R26'; DELETE FROM sales_info WHERE company_id='R26'; DELETE FROM sales_data WHERE company_id='R26';" +
                "DELETE FROM purchase_info WHERE company_id='R26'; DELETE FROM purchase_data WHERE company_id='R26'; DELETE FROM backup_log WHERE company_id='R26';" +
                "DELETE FROM purchase_return_info WHERE company_id='R26'; DELETE FROM purchase_return_data WHERE company_id='R26';" +
                "INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_type, status) VALUES ('R26-C','R26','TODAY CUSTOMER','Customer','Active'),('R26-D','R26','TODAY DEALER','Dealer','Active');");
            // The rows are stamped at 00:01 today, early in the day, so with DATEONLYSEARCH on the
            // ranges left at today still take them in.
            DateTime t = DateTime.Today.AddMinutes(1);
            Exec("INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, name, bill_no, `date`, amt_tot, discount, roundoff, status) VALUES ('R26-S','R26','R26-C','TODAY CUSTOMER',1,@t,105,0,0,'Active');" +
                 "INSERT INTO sales_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, taxper, cess, ISIGST, status) VALUES ('R26-S-1','R26','R26-S','R26-I',1,100,5,0,'NO','Active');" +
                 "INSERT INTO purchase_info (pur_info_id, company_id, dealer_id, name, pur_no, `date`, amt_tot, discount, roundoff, status, invno) VALUES ('R26-P','R26','R26-D','TODAY DEALER',1,@t,210,0,0,'Active','SUP-26');" +
                 "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, taxper, cess, ISIGST, status) VALUES ('R26-P-1','R26','R26-P','R26-I',2,100,5,0,'NO','Active');" +
                 "INSERT INTO purchase_return_info (pur_ret_info_id, company_id, dealer_id, name, pur_ret_no, `date`, amt_tot, status) VALUES ('R26-PR','R26','R26-D','TODAY DEALER',1,@t,84,'Active');" +
                 "INSERT INTO purchase_return_data (pur_ret_data_id, company_id, pur_ret_info_id, item_id, qty, rate, taxper, cess, ISIGST, status) VALUES ('R26-PR-1','R26','R26-PR','R26-I',1,80,5,0,'NO','Active');" +
                 "INSERT INTO backup_log (backup_log_id, company_id, `time`, action, remark, status) VALUES ('R26-B','R26',@t,'Backup','backup R26','Active')", "@t", t);
            Settings();
            GenConfig.Config.comp_id = "R26";
            List<string> rows = new List<string>(), prints = new List<string>();
            // The viewer's text is recorded, but the window is left to Play by returning false.
            Func<Form, bool> printed = w =>
            {
                if (!(w is GenConfig.frm_print)) return false;
                prints.Add(Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(w, "crystalReportViewer1").Controls[0].Text);
                return false;
            };
            // Each form is left at its default dates. The search button is clicked and the first
            // row's value in the column is kept, or an empty string when the grid has no rows.
            Action<Form, string, string, string> search = (form, button, grid, column) =>
            {
                Exception failure = null;
                StartTests.Play(form, f =>
                {
                    try
                    {
                        Field<Button>(f, button).PerformClick();
                        rows.Add(StockReportsTests.Rows(f, grid, column).Select(r => r.Trim()).FirstOrDefault() ?? "");
                        // Only these two reports print, so prints ends up with the backup report
                        // first and the purchase return second.
                        if (form is frm_backupReport || form is frm_gst_PurchaseReturn) Field<Button>(f, "btn_print").PerformClick();
                    }
                    catch (Exception ex) { failure = ex; }
                }, printed);
                if (failure != null) throw new Exception("checking " + form.GetType().Name, failure);
            };
            search(new frm_Customer_SearchStatement(), "btn_Search", "datagrdview_purchase", "name");
            search(new frm_Dealer_SearchStatement(), "btn_Search", "datagrdview_purchase", "name");
            search(new frm_backupReport(), "button2", "dataGrdView_errorlogReport", "remark");
            search(new frm_gst_Sales(), "button1", "dataGridView_usersales", "col_name");
            search(new frm_gst_Purchase(), "button1", "dataGridView_usersales", "col_name");
            search(new frm_gst_PurchaseReturn(), "button1", "dataGridView_purchase", "col_name");
            // One value per form, in the order the searches ran, each showing that the row stamped
            // at 00:01 was found.
            Assert.Equal(new List<string> { "TODAY CUSTOMER", "TODAY DEALER", "backup R26", "TODAY CUSTOMER", "TODAY DEALER", "TODAY DEALER" }, rows);
            Assert.Equal(2, prints.Count);
            Assert.Contains("backup R26", prints[0]);
            Assert.Contains("TODAY DEALER", prints[1]);
        }
    }
}
