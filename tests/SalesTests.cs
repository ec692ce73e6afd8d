/*
 * Runs the New Sales form against a real database, one test per user flow, and checks what the
 * form shows, the texts gathered during the run, and the rows left in the sales, payment and stock
 * tables. The static constructor seeds fixed rows for company SLT once. Drive sets the shared
 * GenConfig.Config values and the working directory before each run, so every test starts from the
 * same settings whatever an earlier test changed. Bills pile up across tests in one run, so the
 * checks find a test's own bill as the newest one, by highest bill_no.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using lib_sales;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // New Sales (lib_sales.frm_Sales) driven as a user fills it: barcodes scanned into the grid,
    // quantity and rate typed, Save clicked; the handlers are the ones its designer wires.
    public class SalesTests
    {
        /// <summary>
        /// Company id that every seeded row and every query in these tests is scoped to.
        /// </summary>
        const string Comp = "SLT";
        /// <summary>
        /// Working directory for the form during each run; the settings files and the line-printer
        /// output are read and written here.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "sales-tests");

        /// <summary>
        /// Runs once before the first test; every test shares the rows it seeds.
        /// </summary>
        static SalesTests()
        {
            // Clears SLT's rows from each table first, so reruns insert the same ids without key
            // clashes. It then seeds a book, a sales group, two tax groups and three items. TAPE
            // has no opening stock, only two purchase batches (3 at 10 in T1, 4 at 12 in T2), and
            // only T2 has batch_data prices. It also seeds one customer, RAVI.
            Sql("DELETE FROM items WHERE company_id='SLT'; DELETE FROM tax_group WHERE company_id='SLT';" +
                "DELETE FROM book WHERE company_id='SLT'; DELETE FROM sales_group WHERE company_id='SLT';" +
                "DELETE FROM sales_info WHERE company_id='SLT'; DELETE FROM sales_data WHERE company_id='SLT';" +
                "DELETE FROM sales_payment WHERE company_id='SLT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('SLT-B','SLT','Book S','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('SLT-G','SLT','General','Active','TAX INVOICE');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('SLT-T5','SLT','GST 5',5,'Active',0),('639328095233112200','SLT','GST 12',12,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('SLT-I1','SLT','NOTEBOOK','SLT-T5',5,'Active','SLT1',60,100),('SLT-I2','SLT','PENCIL BOX','639328095233112200',12,'Active','SLT2',25,100);" +
                "DELETE FROM purchase_info WHERE company_id='SLT'; DELETE FROM purchase_data WHERE company_id='SLT'; DELETE FROM batch_data WHERE company_id='SLT';" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, opening_stock) VALUES ('SLT-I3','SLT','TAPE','SLT-T5',5,'Active','SLT3',0);" +
                "INSERT INTO purchase_info (pur_info_id, company_id, pur_no, `date`, status) VALUES ('SLT-P','SLT',1,NOW(),'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, batch, status) VALUES ('SLT-PD1','SLT','SLT-P','SLT-I3',3,10,'T1','Active'),('SLT-PD2','SLT','SLT-P','SLT-I3',4,12,'T2','Active');" +
                "INSERT INTO batch_data (data_id, company_id, item_id, batch, m_r1, m_r2) VALUES ('SLT-PD2','SLT','SLT-I3','T2',15,14);" +
                "DELETE FROM customer_dealer WHERE company_id='SLT'; INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_type, status) VALUES ('SLT-C1','SLT','RAVI','Customer','Active');");
            // Created before the files are written into it; CreateDirectory does nothing if the
            // folder already exists.
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "FontSize.dll"), "10");
            File.WriteAllText(Path.Combine(Dir, "print_line.txt"), "0");
        }

        /// <summary>
        /// Item balance for SLT as of now, taken from the first cell of the stored procedure's
        /// result and used for before/after stock comparisons.
        /// </summary>
        static float Stock(string item)
        {
            return Convert.ToSingle(Query("CALL sp_get_itembalance('SLT','" + item + "',NOW())").Rows[0][0]);
        }

        // Opens New Sales as the company's tester and plays the user once it is up (Ui.DriveBill).
        static List<string> Drive(Action<frm_Sales> act, bool linePrinting = false)
        {
            // Config is static and shared, so every value is set again on each run rather than
            // trusting what the last test left.
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.username = "tester";
            GenConfig.Config.user_id = "1";
            GenConfig.Config.TEXTFONTSIZE = "10";
            GenConfig.Config.ZEROAMOUNT = "0";
            GenConfig.Config.DUPLICATE = "1";
            GenConfig.Config.NEXTTOLINE = "1";
            GenConfig.Config.PAYMENT = "1";
            GenConfig.Config.ROUNDOFF = "0";
            // The two printing modes are switched together: a line-printed run turns auto print
            // off.
            GenConfig.Config.AUTOPRINT = linePrinting ? "0" : "1";
            GenConfig.Config.LinePrinter = linePrinting ? "1" : "0";
            // The seeded settings files and the print output sit in Dir, so relative paths used
            // during the run resolve there.
            Environment.CurrentDirectory = Dir;
            return DriveBill(act);
        }

        [Fact]
        public void Sale_of_two_items_is_stored_with_lines_totals_stock_and_payment()
        {
            // Balances are read before the sale, because earlier tests in the same run may already
            // have sold these items.
            float stock1 = Stock("SLT-I1"), stock2 = Stock("SLT-I2");
            List<string> boxes = Drive(f =>
            {
                Sell(f, "SLT1", "2", "50");
                Sell(f, "SLT2", "3", "20");
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal("NOTEBOOK", g["cell_item", 0].Value);
                // The cell shows 67.20 because 60 + 7.20 = 67.20; NOTEBOOK works the same way, 2 x
                // 50 = 100 + 5 % = 105, so the total is 160, the tax is 5 + 7.20 = 12.20 and the
                // bill comes to 172.20, shown as 172.00.
                Assert.Equal("67.20", g["cell_total", 1].Value);   // 3 x 20 + 12 %
                Assert.Equal("160.00", Field<TextBox>(f, "txt_total").Text);
                Assert.Equal("12.20", Field<TextBox>(f, "txt_taxAmount").Text);
                Assert.Equal("172.00", Field<TextBox>(f, "txt_grandtotal").Text);
                Field<Button>(f, "btn_save").PerformClick();
                // After saving, the form has moved on to a fresh bill: no id is shown and a single
                // row is left.
                Assert.Equal("", Field<Label>(f, "lbl_sales_info_id").Text);
                Assert.Equal(1, g.Rows.Count);
            });
            Assert.Empty(boxes);
            DataTable info = Query("SELECT sales_info_id, amt_tot, roundoff, name FROM sales_info WHERE company_id='SLT' ORDER BY bill_no DESC LIMIT 1");
            string id = info.Rows[0]["sales_info_id"].ToString();
            // The stored amount keeps the exact 172.20, and the -0.20 roundoff accounts for the
            // 172.00 shown and paid.
            Assert.Equal(172.20m, info.Rows[0]["amt_tot"]);
            Assert.Equal(-0.20m, info.Rows[0]["roundoff"]);
            Assert.Equal("Cash Customer", info.Rows[0]["name"]);
            // Ordered by sales_data_id, so the test expects the second scanned item in row 1.
            DataTable lines = Query("SELECT item_id, qty, rate, taxper, tax_id FROM sales_data WHERE sales_info_id='" + id + "' ORDER BY sales_data_id");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("SLT-I2", lines.Rows[1]["item_id"]);
            Assert.Equal("639328095233112200", lines.Rows[1]["tax_id"]);   // the tax group's id, exact
            Assert.Equal(3m, lines.Rows[1]["qty"]);
            Assert.Equal(20m, lines.Rows[1]["rate"]);
            // Saving took 2 and 3 units out of the two items' balances.
            Assert.Equal(stock1 - 2, Stock("SLT-I1"));
            Assert.Equal(stock2 - 3, Stock("SLT-I2"));
            Assert.Equal(172m, Query("SELECT paid_amount FROM sales_payment WHERE sales_info_id='" + id + "'").Rows[0][0]);
        }

        // A barcode typed into the grid's current cell, then Enter, as a user (or a scanner) does it.
        static void TypeBarcode(frm_Sales f, string text)
        {
            // Focus and BeginEdit put the grid in the state a user's typing would, so
            // EditingControl exists when its text is set.
            DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
            g.Focus();
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            // ProcessDialogKey is protected, so it is reached through reflection; Enter then takes
            // the grid's own key path, as a real keystroke would.
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g.EditingControl, new object[] { Keys.Enter });
            // Lets the message loop run anything the Enter handling posted before the test goes
            // on.
            Application.DoEvents();
        }

        [Fact]
        public void Unknown_barcode_typed_creates_the_item_through_the_question_and_is_sold()
        {
            // A barcode unlikely to be in the items table yet: the prefix plus up to eight digits
            // taken from the clock.
            string code = "SLTN" + DateTime.Now.Ticks % 100000000;
            // Makes sure SLT has an active item group; INSERT IGNORE leaves an existing row from
            // an earlier run in place.
            Sql("INSERT IGNORE INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('SLT-IGN','SLT','NEW ITEMS','Active')");
            // The new-item form opens during TypeBarcode, before that call returns, so the test
            // fills it from a timer that checks Application.OpenForms every 100 ms.
            System.Windows.Forms.Timer creator = new System.Windows.Forms.Timer { Interval = 100 };
            creator.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is lib_pr.frm_newItem)
                    {
                        // Stopped first, so a later tick cannot act on the form a second time
                        // while its save is still running.
                        creator.Stop();
                        Assert.Equal(code, Field<TextBox>(x, "txt_barcode").Text);
                        Field<TextBox>(x, "txt_itemname").Text = "ERASER " + code;
                        Field<TextBox>(x, "txt_mrp").Text = "10";
                        Field<Button>(x, "btn_save").PerformClick();
                        break;
                    }
            };
            GenConfig.Config.INVALIDSTOCK = "1";   // the new item has no stock yet
            List<string> boxes;
            try
            {
                boxes = Drive(f =>
                {
                    DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                    creator.Start();
                    // The barcode column of row 0 becomes current, so the typed text lands there.
                    g.CurrentCell = g["cell_barcode", 0];   // the user clicks the first barcode cell
                    TypeBarcode(f, code);   // "Create New Item?" answered Yes; frm_newItem saves it
                    // The first Enter only created the item; the line stays empty until the
                    // barcode is entered again.
                    Assert.Null(g["cell_id", 0].Value);
                    TypeBarcode(f, code);
                    Assert.Equal("ERASER " + code, g["cell_item", 0].Value);
                    foreach (string[] cell in new[] { new[] { "cell_qty", "2" }, new[] { "cell_rate", "8" } })
                    {
                        g.CurrentCell = g[cell[0], 0];
                        g[cell[0], 0].Value = cell[1];
                        // Setting Value in code does not end an edit, so the end-edit handler is
                        // called by hand. CurrentCell is set first so the handler sees the cell a
                        // user would have just left.
                        Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns[cell[0]].Index, 0));
                    }
                    Assert.Equal("17.92", g["cell_total", 0].Value);   // 2 x 8 + 12 %
                    Field<Button>(f, "btn_save").PerformClick();
                });
            }
            finally
            {
                // Reset in finally so the setting does not carry into other tests even when an
                // assert fails.
                GenConfig.Config.INVALIDSTOCK = "";
                // The sales line still refers to this item, so the check below joins on barcode
                // and name, not company.
                Sql("UPDATE items SET status='Deleted', company_id='SLT-X' WHERE barCode='" + code + "'");   // the touch tiles count SLT's items
            }
            // The only text gathered in the run is the new-item form's success message.
            Assert.Equal(new List<string> { "New Item Information Saved Successfully" }, boxes);
            DataTable line = Query("SELECT d.qty, d.rate FROM sales_data d JOIN items i ON i.item_id = d.item_id WHERE i.barCode='" + code + "' AND i.item_name='ERASER " + code + "'");
            Assert.Equal(1, line.Rows.Count);
            Assert.Equal(2m, line.Rows[0]["qty"]);
            Assert.Equal(8m, line.Rows[0]["rate"]);
        }

        [Fact]
        public void Previous_and_next_bill_load_the_saved_bills()
        {
            List<string> boxes = Drive(f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                // Two bills are saved in turn, so the two previous presses step back past the bill
                // just saved to the earlier NOTEBOOK bill.
                Sell(f, "SLT1", "1", "40");
                Field<Button>(f, "btn_save").PerformClick();
                Sell(f, "SLT2", "2", "10");
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn_prevouse").PerformClick();
                Field<Button>(f, "btn_prevouse").PerformClick();
                Assert.Equal("NOTEBOOK", g["cell_item", 0].Value);
                Assert.Equal("42.00", Field<TextBox>(f, "txt_grandtotal").Text);   // 40 + 5 %
                Field<Button>(f, "btn_next").PerformClick();
                Assert.Equal("PENCIL BOX", g["cell_item", 0].Value);
                // 2 x 10 = 20 + 12 % = 22.40, shown as 22.00.
                Assert.Equal("22.00", Field<TextBox>(f, "txt_grandtotal").Text);   // 2 x 10 + 12 %, rounded
            });
            Assert.Empty(boxes);
        }

        [Fact]
        public void Bill_loaded_with_previous_is_saved_again_under_its_number_with_its_customer_and_lines()
        {
            string id = null;
            List<string> boxes = Drive(f =>
            {
                // Unchecked before loading the customer, as in the settlement test below.
                Field<CheckBox>(f, "cb_dealer").Checked = false;
                // The overload taking one string is named explicitly, so reflection finds a single
                // method.
                typeof(frm_Sales).GetMethod("load_dealer_info", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(f, new object[] { "SLT-C1" });
                Sell(f, "SLT1", "1", "40");
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn_prevouse").PerformClick();
                // Read while the loaded bill is on screen, before the second save clears the form.
                id = Field<Label>(f, "lbl_sales_info_id").Text;
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                g.CurrentCell = g["cell_qty", 0];
                g["cell_qty", 0].Value = "3";
                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["cell_qty"].Index, 0));
                // Marked paid so the save goes straight through.
                Field<CheckBox>(f, "cb_paymentDone").Checked = true;
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Empty(boxes);
            DataTable bill = Query("SELECT s.bill_no, s.cust_dlr_id, d.qty FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id WHERE s.sales_info_id='" + id + "'");
            // One joined row means the bill still has its single line and was updated in place.
            Assert.Equal(1, bill.Rows.Count);
            Assert.Equal("SLT-C1", bill.Rows[0]["cust_dlr_id"]);
            Assert.Equal(3m, bill.Rows[0]["qty"]);
            // Its bill_no is still the highest for SLT, so the second save did not issue a new
            // number.
            Assert.Equal(bill.Rows[0]["bill_no"].ToString(), Scalar("SELECT MAX(bill_no) FROM sales_info WHERE company_id='SLT'").ToString());
        }

        [Fact]
        public void Unpaid_bill_is_paid_through_the_settlement()
        {
            string bill = null, old = null, outstanding = null;
            List<string> boxes = Drive(f =>
            {
                // a customer who owes nothing yet, picked as the customer picker hands him on
                Field<CheckBox>(f, "cb_dealer").Checked = false;
                typeof(frm_Sales).GetMethod("load_dealer_info", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(f, new object[] { "SLT-C1" });
                Sell(f, "SLT1", "1", "100");
                // Left unpaid, so saving opens the settlement form; the timer below fills it in
                // while the save is still running.
                Field<CheckBox>(f, "cb_paymentDone").Checked = false;
                System.Windows.Forms.Timer payer = new System.Windows.Forms.Timer { Interval = 100 };
                payer.Tick += (s, e) =>
                {
                    foreach (Form x in Application.OpenForms)
                        if (x is frm_SettlementWithSale)
                        {
                            payer.Stop();
                            bill = Field<TextBox>(x, "txt_billAmount").Text;
                            old = Field<TextBox>(x, "txt_prev_balance").Text;
                            outstanding = Field<TextBox>(x, "txt_oldBalance").Text;
                            Field<TextBox>(x, "txt_paid_amount").Text = "105";
                            Field<Button>(x, "btn_save").PerformClick();
                            break;
                        }
                };
                // Started before the click, because the click does not return until the settlement
                // form has closed.
                payer.Start();
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Empty(boxes);
            Assert.Equal("105.00", bill);   // 100 + 5 %
            Assert.Equal("0.00", old);   // before this bill
            // The outstanding amount includes this bill's 105 once, on top of the 0.00 owed
            // before.
            Assert.Equal("105.00", outstanding);   // with it, counted once
            DataTable pay = Query("SELECT p.paid_amount, p.Account_id FROM sales_info s JOIN sales_payment p ON p.sales_info_id = s.sales_info_id WHERE s.company_id='SLT' AND s.bill_no = (SELECT MAX(bill_no) FROM sales_info WHERE company_id='SLT')");
            Assert.Equal(1, pay.Rows.Count);
            Assert.Equal(105m, pay.Rows[0]["paid_amount"]);
            // The stored account id must be the text "1".
            Assert.Equal("1", pay.Rows[0]["Account_id"]);
        }

        [Fact]
        public void Bill_is_reprinted_and_canceled_by_its_day_number()
        {
            // Resets the day numbering before the bills, so the first bill here gets day number 1.
            MethordLib.AdvancedReport.ConfigMethod.DateReset(Comp);   // Day Management's New Day
            Assert.Empty(Drive(f =>
            {
                Sell(f, "SLT2", "1", "20");
                Field<Button>(f, "btn_save").PerformClick();
                Sell(f, "SLT2", "1", "20");
                Field<Button>(f, "btn_save").PerformClick();
                MethordLib.AdvancedReport.ConfigMethod.DateReset(Comp);   // New Day again: the numbers start at 1
                Sell(f, "SLT1", "1", "30");
                Field<Button>(f, "btn_save").PerformClick();
            }));
            DataTable bills = Query("SELECT sales_info_id, day_no FROM sales_info WHERE company_id='SLT' ORDER BY bill_no DESC LIMIT 3");
            // Rows run newest first: the bill after the second reset (1), then the two before it
            // (2, 1).
            Assert.Equal("1 2 1", string.Join(" ", bills.Rows[0]["day_no"], bills.Rows[1]["day_no"], bills.Rows[2]["day_no"]));
            string offered = null, printed = null;
            // The second callback sees each form that appears during the run. It takes the
            // preview's text, leaves other forms alone by returning false, and answers only the
            // "Cancel Bill" question with Yes.
            List<string> seen = StartTests.Play(new frm_SearchByDayNo(), f =>
            {
                offered = Field<TextBox>(f, "txt_no").Text;
                Field<TextBox>(f, "txt_no").Text = "1";
                Field<Button>(f, "btn_print").PerformClick();
                Field<TextBox>(f, "txt_no").Text = "1";
                Field<Button>(f, "btn_cancel").PerformClick();   // "Cancel/Delete the bill ?" answered Yes
            }, f =>
            {
                // The report text is read from the viewer's first child control.
                if (f is GenConfig.frm_print) printed = Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text;
                if (f.Text != "Cancel Bill") return false;
                f.DialogResult = DialogResult.Yes;
                return true;
            });
            Assert.Equal("1", offered);   // today's last bill, not the day's highest number
            Assert.Equal(new List<string> { "Print", "Cancel Bill", "Bill Successfully Canceled" }, seen);
            Assert.Contains("NOTEBOOK", printed);   // the new series' bill 1
            // Only the newest day-1 bill is cancelled; the earlier bill with the same day number
            // stays active.
            Assert.Equal("Cancel", Scalar("SELECT status FROM sales_info WHERE sales_info_id='" + bills.Rows[0]["sales_info_id"] + "'"));
            Assert.Equal("Active", Scalar("SELECT status FROM sales_info WHERE sales_info_id='" + bills.Rows[2]["sales_info_id"] + "'"));
        }

        [Fact]
        public void Touch_tiles_of_group_and_item_put_the_item_in_the_grid()
        {
            // Every SLT item goes into one group, so the single group tile lists them all.
            Sql("DELETE FROM item_group WHERE company_id='SLT'; INSERT INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('SLT-IG','SLT','STATIONERY','Active');" +
                "UPDATE items SET item_grp_id='SLT-IG' WHERE company_id='SLT'");
            // Drive makes Dir the working directory, so the image has to be copied there to be
            // found by a relative path.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "N0.jpg"), Path.Combine(Dir, "N0.jpg"), true);   // as the program ships it
            GenConfig.Config.TUCHONSCREEN = "1";
            // One left click at (1, 1), no wheel movement.
            MouseEventArgs tap = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            try
            {
                Assert.Empty(Drive(f =>
                {
                    // The first group tile is tapped, then the second item tile, which the
                    // assertions expect to be PENCIL BOX.
                    lib_pr.small_uc_PG group = (lib_pr.small_uc_PG)Field<FlowLayoutPanel>(f, "flowLayoutPanel2").Controls[0];
                    Call(group, "button1_MouseDown", group.button1, tap);
                    lib_pr.small_uc_itemIconCreate item = (lib_pr.small_uc_itemIconCreate)Field<FlowLayoutPanel>(f, "flowLayoutPanel1").Controls[1];
                    Call(item, "button1_MouseDown", item.button1, tap);
                    DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                    Assert.Equal("PENCIL BOX", g["cell_item", 0].Value);
                    Assert.Equal("1", g["cell_qty", 0].Value);
                }));
            }
            finally { GenConfig.Config.TUCHONSCREEN = "0"; }
        }

        [Fact]
        public void Batch_picker_lists_the_items_batches_and_the_one_picked_fills_the_line()
        {
            List<string> listed = new List<string>();
            // The batch form is handled from a timer, like the other dialogs here; the texts of
            // the batches it lists are added to listed.
            System.Windows.Forms.Timer picker = BatchPicker(listed);
            List<string> boxes = Drive(f =>
            {
                Sell(f, "SLT3", "1", "20");
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                // With no batch chosen, the first purchase batch, T1, fills the line.
                Assert.Equal("T1", g["cell_batch", 0].Value);   // the oldest batch first
                g.CurrentCell = g["cell_batch", 0];
                picker.Start();
                // B pressed on the batch cell opens the picker; KeyDown is private, so it is
                // called directly.
                Call(f, "datagrdview_purchase_KeyDown", g, new KeyEventArgs(Keys.B));
                Assert.Equal("T2", g["cell_batch", 0].Value);
                Assert.Equal("SLT-PD2", g["cell_data_id", 0].Value);
                // The picked line takes T2's purchase row id, its 4 units and its purchase rate of
                // 12.
                Assert.Equal("4.000", g["cell_stock", 0].Value);
                Assert.Equal("12.00", g["cell_landing", 0].Value);
            });
            Assert.Empty(boxes);
            // T1 has no batch_data row, so its two price columns are blank; T2 shows its
            // batch_data prices of 15 and 14.
            Assert.Equal(new List<string> { "T1 3.000 10.00  ", "T2 4.000 12.00 15.00 14.00" }, listed);
        }

        [Fact]
        public void Save_with_an_empty_grid_is_refused()
        {
            // Counted before and after, so rows left by other tests do not matter.
            int before = Query("SELECT sales_info_id FROM sales_info WHERE company_id='SLT'").Rows.Count;
            List<string> boxes = Drive(f => Field<Button>(f, "btn_save").PerformClick());
            Assert.Equal(new List<string> { "Choose Product Before Saving" }, boxes);
            Assert.Equal(before, Query("SELECT sales_info_id FROM sales_info WHERE company_id='SLT'").Rows.Count);
        }

        [Fact]
        public void Line_printed_bill_holds_its_lines()
        {
            // Deleted first, so the file read below can only hold this run's output; File.Delete
            // does nothing if it is missing.
            File.Delete(Path.Combine(Dir, "print_.txt"));
            List<string> boxes = Drive(f =>
            {
                Sell(f, "SLT2", "4", "25");
                Field<Button>(f, "btn_save").PerformClick();
            }, true);
            Assert.Empty(boxes);
            string printed = File.ReadAllText(Path.Combine(Dir, "print_.txt"));
            Assert.Contains("PENCIL BOX", printed);
            // 4 x 25 = 100 + 12 % = 112.00.
            Assert.Contains("112.00", printed);   // 4 x 25 + 12 %
        }
    }
}
