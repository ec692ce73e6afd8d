/*
 * Drives the Inventory > Sales screens that follow a saved bill through their own controls and
 * checks the results in the database. A static constructor seeds one company's book, sales group,
 * tax group and item, and `Bill` writes finished bills straight into `sales_info` and
 * `sales_data`. Each test calls `Setup` first to put the global configuration and working folder
 * in place. It then opens forms through `DriveBill` and compares the returned list with the
 * message texts expected in order. `Stock` and `Status` read back the item balance and the bill
 * state after each step. Forms `Timer`s answer the dialogs and print previews that a click opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lib_sales;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Inventory > Sales beyond New Sales: Bill Search, Cancel Bill, Canceled Bills, Sales Return and
    // its search, POS and Many Sales, driven as a user does.
    public class SalesBeyondTests
    {
        /// <summary>
        /// Company id under which every row of these tests is seeded and queried; the SQL strings
        /// repeat the literal 'SBT' rather than using this constant.
        /// </summary>
        const string Comp = "SBT";

        /// <summary>
        /// Runs once before the class is first used. It deletes the company's items, tax groups,
        /// books and sales groups, then inserts fresh ones, so the masters match what the tests
        /// assume. It does not touch `sales_info`, so bill numbers keep rising across runs, and
        /// `LastBills` and `Bill` work from the highest number. The item STAPLER starts with an
        /// opening stock of 100 and an MRP of 60, and is then moved into item group SBT-IG.
        /// </summary>
        static SalesBeyondTests()
        {
            Sql("DELETE FROM items WHERE company_id='SBT'; DELETE FROM tax_group WHERE company_id='SBT';" +
                "DELETE FROM book WHERE company_id='SBT'; DELETE FROM sales_group WHERE company_id='SBT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('SBT-B','SBT','Book S','Active',NOW()),('SBT-A','SBT','Book A','Active','2000-01-01');" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('SBT-G','SBT','General','Active','TAX INVOICE');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('SBT-T5','SBT','GST 5',5,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('SBT-I1','SBT','STAPLER','SBT-T5',5,'Active','SBT1',60,100);" +
                "DELETE FROM item_group WHERE company_id='SBT'; INSERT INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('SBT-IG','SBT','OFFICE','Active');" +
                "UPDATE items SET item_grp_id='SBT-IG' WHERE company_id='SBT';");
        }

        /// <summary>
        /// Must run at the start of each test because `GenConfig.Config` is shared static state,
        /// and other test classes may leave a different company or flags in it.
        /// </summary>
        static void Setup()
        {
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.username = "tester";
            GenConfig.Config.user_id = "1";
            // The flag values here are the ones the New Sales tests use. The assertions below
            // depend on them (no print preview after a plain save, and cash payment), so change
            // them together.
            GenConfig.Config.DATEONLYSEARCH = "1";
            // New Sales' settings as SalesTests sets them: no print after a save, paid in cash.
            GenConfig.Config.TEXTFONTSIZE = "10";
            GenConfig.Config.ZEROAMOUNT = "0";
            GenConfig.Config.DUPLICATE = "1";
            GenConfig.Config.NEXTTOLINE = "1";
            GenConfig.Config.PAYMENT = "1";
            GenConfig.Config.ROUNDOFF = "0";
            GenConfig.Config.AUTOPRINT = "1";
            GenConfig.Config.LinePrinter = "0";
            // New Sales' working folder: its font size file and the tiles' blank picture as the program ships it.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sales-beyond-tests");
            // Creating a directory that already exists does nothing, so reruns do not fail here.
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "FontSize.dll"), "10");
            // The `true` overwrites a copy left by an earlier run; without it `File.Copy` throws
            // `IOException` when the file already exists.
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "N0.jpg"), System.IO.Path.Combine(dir, "N0.jpg"), true);
            // The forms open their font size file and tile picture by relative path, so the
            // process directory must point at this folder before any form is built.
            Environment.CurrentDirectory = dir;
        }

        /// <summary>
        /// Returns the detail rows of the newest bills, highest `bill_no` first. Example:
        /// `LastBills(2)` after saves numbered 41 then 42 gives 42 in row 0 and 41 in row 1. Each
        /// bill has one detail row here, so `count` rows equals `count` bills.
        /// </summary>
        static DataTable LastBills(int count)
        {
            return Query("SELECT s.bill_no, d.qty, d.rate FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id WHERE s.company_id='SBT' ORDER BY s.bill_no DESC LIMIT " + count);
        }

        // A saved bill of qty x 50 + 5 % of STAPLER; returns its bill number.
        static int Bill(float qty, string customer = "0")
        {
            // The next number is one above the company's highest bill, or 1 when it has none,
            // because `IFNULL` turns the `NULL` max into 0.
            int no = Convert.ToInt32(Scalar("SELECT IFNULL(MAX(bill_no), 0) + 1 FROM sales_info WHERE company_id='SBT'"));
            // Tick count in the id keeps it unique even when a bill number repeats after rows are
            // removed.
            string id = "SBT-S" + no + "-" + DateTime.Now.Ticks;
            // `amt_tot` is qty × 52.5, the rate of 50 plus 5 % tax. Example: `Bill(2)` stores 105,
            // which the search form shows as "105.00". The phone is "98" followed by the bill
            // number, which the phone searches below type in.
            Sql("INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, name, phone, sg_id, book_no, bill_no, `date`, amt_tot, discount, roundoff, status) VALUES ('" +
                id + "','SBT','" + customer + "','Cash Customer','98" + no + "','SBT-G','SBT-B'," + no + ",NOW()," + (qty * 52.5) + ",0,0,'Active');" +
                "INSERT INTO sales_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, tax_id, taxper, status, free) VALUES ('" +
                id + "-D','SBT','" + id + "','SBT-I1'," + qty + ",50,'SBT-T5',5,'Active',0)");
            return no;
        }

        static string Status(int billNo)
        {
            // Throws `NullReferenceException` when no bill has that number, because `Scalar` then
            // gives null.
            return Scalar("SELECT status FROM sales_info WHERE company_id='SBT' AND bill_no=" + billNo).ToString();
        }

        static float Stock()
        {
            // Reads the first column of the first row from the balance procedure for STAPLER as of
            // now; cancels and returns are checked as changes to this value.
            return Convert.ToSingle(Query("CALL sp_get_itembalance('SBT','SBT-I1',NOW())").Rows[0][0]);
        }

        [Fact]
        public void Bill_found_by_search_is_canceled_then_listed_and_restored_by_canceled_bills()
        {
            Setup();
            // A bill of 2 at 50 plus 5 % gives a paid amount of 105.00, asserted below.
            int no = Bill(2);
            float stock = Stock();
            // Bill Search must raise no message box while it only displays a bill.
            Assert.Empty(DriveBill<frm_BillSearch>(f =>
            {
                // The combo is set to the book dated 2000-01-01, yet the bill is stored under
                // SBT-B, and "Book S" is expected in the detail box.
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "SBT-A";
                // From date one day back so a bill saved just now falls inside the range.
                Field<DateTimePicker>(f, "dtp_fromdate").Value = DateTime.Now.AddDays(-1);
                DataGridView list = Field<DataGridView>(f, "datagrdview_billsearch");
                // Moving the current cell to the last row fills the detail boxes, and the newest
                // bill is expected there.
                list.CurrentCell = list["bill_no", list.Rows.Count - 1];
                Assert.Equal(no.ToString(), Field<TextBox>(f, "txt_billno2").Text);
                Assert.Equal("Book S", Field<TextBox>(f, "txt_bookno2").Text);
                Assert.Equal("105.00", Field<TextBox>(f, "txt_paid").Text);
                Assert.Equal("STAPLER", Field<DataGridView>(f, "datagrdview_purchase")[0, 0].Value);
            }));
            // The first Cancel click has no bill loaded and must give "No Bill Selected."; only
            // after View loads the number does Cancel succeed.
            Assert.Equal(new List<string> { "No Bill Selected.", "Bill Successfully Canceled" }, DriveBill<frm_BillCancel>(f =>
            {
                Field<Button>(f, "btn_cancel").PerformClick();
                Field<TextBox>(f, "txt_billno1").Text = no.ToString();
                Field<Button>(f, "btn_view").PerformClick();
                Field<Button>(f, "btn_cancel").PerformClick();
            }));
            Assert.Equal("Cancel", Status(no));
            // Canceling puts the 2 sold units back into the balance.
            Assert.Equal(stock + 2, Stock());
            Assert.Equal(new List<string> { "Bill Successfully Restored" }, DriveBill<frm_CanceledBillSearch>(f =>
            {
                DataGridView list = Field<DataGridView>(f, "datagrdview_billsearch");
                Assert.Contains(no.ToString(), ColumnValues(list, "bill_no"));
                // The row is found by its bill number, because other canceled bills may share the
                // list.
                list.CurrentCell = list["bill_no", ColumnValues(list, "bill_no").IndexOf(no.ToString())];
                Field<Button>(f, "btn_restore").PerformClick();
                // A restored bill leaves the canceled list at once, without reopening the form.
                Assert.DoesNotContain(no.ToString(), ColumnValues(list, "bill_no"));
            }));
            Assert.Equal("Active", Status(no));
            // Restoring sells the 2 units again, so the balance returns to what it was before the
            // cancel.
            Assert.Equal(stock, Stock());
        }

        [Fact]
        public void Bill_cancel_advanced_search_lists_the_bills_of_a_phone_and_shows_one()
        {
            Setup();
            int no = Bill(3);
            // A Windows Forms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop. That lets it fill in and confirm the phone dialog that `button2` opens
            // and waits on.
            System.Windows.Forms.Timer other = new System.Windows.Forms.Timer { Interval = 100 };
            other.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is frm_SearchInput) { Field<TextBox>(x, "txt_phone").Text = "98" + no; Field<Button>(x, "btn_ok").PerformClick(); break; }
            };
            Assert.Empty(DriveBill<frm_BillCancel>(f =>
            {
                other.Start();
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "SBT-A";
                Field<RadioButton>(f, "rdbtn_searchdate").Checked = true;
                // Advanced search: the click blocks in the phone dialog until the timer answers
                // it, then lists that phone's bills.
                Field<Button>(f, "button2").PerformClick();
                Assert.Contains(no.ToString(), ColumnValues(Field<DataGridView>(f, "datagrdview_billsearch"), "bill_no"));
                // `StartsWith` rather than equality, because the box may hold more than the typed
                // phone.
                Assert.StartsWith("98" + no, Field<TextBox>(f, "txt_phone").Text);
                Assert.Equal("Book S", Field<TextBox>(f, "txt_bookno2").Text);
            }));
            other.Stop();
        }

        [Fact]
        public void Bill_search_finds_by_number_and_phone_reprints_and_opens_the_bill_in_edit_sales()
        {
            Setup();
            // Two bills: `earlier` (1 unit) is only used to prove that the phone search ignores
            // the bill-number box.
            int earlier = Bill(1), no = Bill(4);
            List<string> printed = new List<string>();
            string edited = null;
            System.Windows.Forms.Timer other = new System.Windows.Forms.Timer { Interval = 100 };
            // Answers both dialogs this test opens. It types the phone into the phone search
            // input, and it copies the grand total out of Edit Sales and closes that form so the
            // click that opened it can return.
            other.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is frm_SearchInput) { Field<TextBox>(x, "txt_phone").Text = "98" + no; Field<Button>(x, "btn_ok").PerformClick(); break; }
                    else if (x is frm_EditSales) { edited = Field<TextBox>(x, "txt_grandtotal").Text; x.Close(); break; }
            };
            Assert.Empty(DriveBill<frm_BillSearch>(f =>
            {
                // Print previews are counted and closed from here on; the reprint below must add
                // exactly one.
                PrintCloser(printed);
                other.Start();
                Field<TextBox>(f, "txt_billno1").Text = no.ToString();
                Field<Button>(f, "btn_view").PerformClick();
                // 4 units × 52.5 = 210, shown as "210.00".
                Assert.Equal("210.00", Field<TextBox>(f, "txt_paid").Text);
                Field<Button>(f, "btn_print").PerformClick();
                Field<Button>(f, "button1").PerformClick();   // Edit, "Are You Sure ...?" answered Yes
                Field<RadioButton>(f, "rdbtn_searchdate").Checked = true;
                Field<TextBox>(f, "txt_billno1").Text = earlier.ToString();   // the bill-number box holds another bill
                Field<Button>(f, "button2").PerformClick();   // search by phone
                // Only the bill with the typed phone is listed, even though the bill-number box
                // names `earlier`.
                Assert.Equal(new List<string> { no.ToString() }, ColumnValues(Field<DataGridView>(f, "datagrdview_billsearch"), "bill_no"));
                Assert.Equal("210.00", Field<TextBox>(f, "txt_paid").Text);
            }));
            other.Stop();
            Assert.Single(printed);
            // The reprint writes its report lines to MZ4.xml in the temp folder named by
            // WELVETRO_TEMP, or /tmp/welvetro when that variable is unset; the item name must
            // appear there.
            Assert.Contains("STAPLER", System.IO.File.ReadAllText(System.IO.Path.Combine(Environment.GetEnvironmentVariable("WELVETRO_TEMP") ?? "/tmp/welvetro", "MZ4.xml")));
            // Edit Sales opened on the same bill shows the same total.
            Assert.Equal("210.00", edited);
        }

        [Fact]
        public void Canceled_bills_restore_by_number_and_delete_for_good()
        {
            Setup();
            int kept = Bill(1), gone = Bill(1);
            // Both bills are marked canceled directly in the database, so the form starts with
            // them in its list.
            Sql("UPDATE sales_info SET status='Cancel' WHERE company_id='SBT' AND bill_no IN (" + kept + "," + gone + ")");
            List<string> boxes = DriveBill<frm_CanceledBillSearch>(f =>
            {
                Field<TextBox>(f, "txt_billno").Text = kept.ToString();
                // Restore by number works from the typed number alone, without a row selected.
                Field<Button>(f, "btn_restoreNo").PerformClick();
                DataGridView list = Field<DataGridView>(f, "datagrdview_billsearch");
                list.CurrentCell = list["bill_no", ColumnValues(list, "bill_no").IndexOf(gone.ToString())];
                Field<Button>(f, "btn_delete").PerformClick();
                // Delete also removes the row from the list at once.
                Assert.DoesNotContain(gone.ToString(), ColumnValues(list, "bill_no"));
            });
            Assert.Equal(new List<string> { "Bill Successfully Restored", "Bill Successfully Deleted" }, boxes);
            Assert.Equal("Active", Status(kept));
            // Deleting leaves the row in `sales_info` with status "Delete" rather than removing
            // it.
            Assert.Equal("Delete", Status(gone));
        }

        // Closes the print preview (GenConfig.frm_print) that a save or reprint opens; counts them.
        static System.Windows.Forms.Timer PrintCloser(List<string> printed)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is GenConfig.frm_print) { printed.Add(x.Text); x.Close(); break; }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Types a quantity into the return grid the way a user does: enter edit mode, set the
        /// editing control's text, end the edit. This makes the grid raise its end-edit handling,
        /// which recomputes the totals. Setting `Value` directly does not raise `CellEndEdit`.
        /// </summary>
        static void TypeReturn(frm_SalesReturn f, int row, string qty)
        {
            DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
            g.CurrentCell = g["cell_qty", row];
            g.BeginEdit(true);
            g.EditingControl.Text = qty;
            g.EndEdit();
        }

        [Fact]
        public void Sales_return_against_a_bill_brings_stock_back_and_is_found_and_canceled_by_its_search()
        {
            Setup();
            // The bill is given customer SBT-C1 so the test can check that the return is credited
            // to that customer.
            int no = Bill(3, "SBT-C1");
            Sql("UPDATE sales_info SET tin='32AAACS1234F1Z5' WHERE company_id='SBT' AND bill_no=" + no);   // the customer's GSTIN on the bill
            float stock = Stock();
            List<string> printed = new List<string>();
            Assert.Equal(new List<string> { "Sales Return Saved Successfully" }, DriveBill<frm_SalesReturn>(f =>
            {
                PrintCloser(printed);
                Field<TextBox>(f, "txt_billno").Text = no.ToString();
                Field<Button>(f, "btn_view").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal("STAPLER", g["cell_item", 0].Value);
                TypeReturn(f, 0, "2");
                // Returning 2 of the 3 sold: 2 × 50 = 100, plus 5 % is 105.00.
                Assert.Equal("105.00", Field<TextBox>(f, "txt_grandtotal").Text);   // 2 x 50 + 5 %
                Field<Button>(f, "btn_save").PerformClick();
                // A successful save clears the grid for the next return.
                Assert.Equal(0, g.Rows.Count);
            }));
            Assert.Single(printed);
            string printedLines = System.IO.File.ReadAllText(System.IO.Path.Combine(Environment.GetEnvironmentVariable("WELVETRO_TEMP") ?? "/tmp/welvetro", "MZ4.xml"));   // SalesReturn.rpt's lines
            Assert.Contains("STAPLER", printedLines);
            Assert.Contains("105.00", printedLines);
            Assert.Equal(stock + 2, Stock());
            // The return is found by its remark, which the form builds as "Bill No " plus the bill
            // number.
            DataTable ret = Query("SELECT r.sales_ret_info_id, r.sales_ret_no, r.amt_tot, r.cust_dlr_id, r.tin FROM sales_return_info r WHERE r.company_id='SBT' AND r.remark='Bill No " + no + "'");
            // `amt_tot` is compared as a decimal, so the column must come back as DECIMAL, not
            // float or string.
            Assert.Equal(105m, ret.Rows[0]["amt_tot"]);
            Assert.Equal("SBT-C1", ret.Rows[0]["cust_dlr_id"]);   // the bill's customer, credited with the return
            Assert.Equal("32AAACS1234F1Z5", ret.Rows[0]["tin"]);
            string retNo = ret.Rows[0]["sales_ret_no"].ToString();
            Assert.Equal(new List<string> { "Bill Successfully Canceled" }, DriveBill<frm_SRSearch>(f =>
            {
                PrintCloser(printed);
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "SBT-A";
                Field<RadioButton>(f, "rdbtn_searchdate").Checked = true;
                Field<DateTimePicker>(f, "dtp_fromdate").Value = DateTime.Now.AddDays(-1);
                DataGridView list = Field<DataGridView>(f, "datagrdview_billsearch");
                // Column1 holds each return's id, so the row of this return is found by that id,
                // and the current cell is moved to column 1 of that row.
                list.CurrentCell = list[1, ColumnValues(list, "Column1").IndexOf(ret.Rows[0]["sales_ret_info_id"].ToString())];
                // Setting `CurrentCell` does not raise `CellClick`, so the handler that loads the
                // return's details is called directly.
                Call(f, "datagrdview_billsearch_CellClick", list, new DataGridViewCellEventArgs(1, list.CurrentCell.RowIndex));
                Assert.Equal(retNo, Field<TextBox>(f, "txt_billno2").Text);
                Assert.Equal("Book S", Field<TextBox>(f, "txt_bookno2").Text);
                Assert.Equal("STAPLER", Field<DataGridView>(f, "datagrdview_purchase")[0, 0].Value);
                Field<Button>(f, "btn_print").PerformClick();
                Field<Button>(f, "btn_cancel").PerformClick();
            }));
            // Two previews in all: one from saving the return and one from the reprint here.
            Assert.Equal(2, printed.Count);
            // Canceling the return takes the 2 units out again, back to the balance before the
            // return.
            Assert.Equal(stock, Stock());
            Assert.Equal("Cancel", Scalar("SELECT status FROM sales_return_info WHERE sales_ret_info_id='" + ret.Rows[0]["sales_ret_info_id"] + "'"));
        }

        [Fact]
        public void Sales_return_of_more_than_sold_or_with_no_bill_is_refused()
        {
            Setup();
            int no = Bill(1);
            float stock = Stock();
            // Save with no bill loaded gives "No Bill Selected.". Returning 2 of a bill of 1 names
            // the first grid row as invalid, and nothing is saved.
            Assert.Equal(new List<string> { "No Bill Selected.", "Product Number :: 1 is Invalid , Return More Than Sold !!!" }, DriveBill<frm_SalesReturn>(f =>
            {
                Field<Button>(f, "btn_save").PerformClick();
                Field<TextBox>(f, "txt_billno").Text = no.ToString();
                Field<Button>(f, "btn_view").PerformClick();
                TypeReturn(f, 0, "2");
                Field<Button>(f, "btn_save").PerformClick();
            }));
            // The refused return leaves stock unchanged and writes no `sales_return_info` row for
            // the bill.
            Assert.Equal(stock, Stock());
            Assert.Equal(0, Query("SELECT * FROM sales_return_info WHERE company_id='SBT' AND remark='Bill No " + no + "'").Rows.Count);
        }

        [Fact]
        public void POS_sale_from_the_touch_tiles_is_saved()
        {
            Setup();
            GenConfig.Config.TUCHONSCREEN = "0";   // POS shows the tiles whatever the setting
            float stock = Stock();
            // A left button press with one click at point (1, 1); passed to the tiles' MouseDown
            // handlers, which stand in for a tap.
            MouseEventArgs tap = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Assert.Empty(DriveBill<frm_posSales>(f =>
            {
                // The first tile of the group panel is the only item group seeded (OFFICE);
                // pressing it fills the item panel with its items.
                lib_pr.small_uc_PG group = (lib_pr.small_uc_PG)SalesField<FlowLayoutPanel>(f, "flowLayoutPanel2").Controls[0];
                Call(group, "button1_MouseDown", group.button1, tap);
                lib_pr.small_uc_itemIconCreate item = (lib_pr.small_uc_itemIconCreate)SalesField<FlowLayoutPanel>(f, "flowLayoutPanel1").Controls[0];
                // Pressing the first item tile adds STAPLER to the grid with a quantity of 1,
                // which the saved row must show.
                Call(item, "button1_MouseDown", item.button1, tap);
                DataGridView g = SalesField<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal("STAPLER", g["cell_item", 0].Value);
                g.CurrentCell = g["cell_rate", 0];
                g["cell_rate", 0].Value = "40";
                // Assigning a cell's `Value` does not end an edit, so the rate handler of
                // `frm_Sales` is invoked through reflection to recompute the row as a typed 40
                // would.
                typeof(frm_Sales).GetMethod("datagrdview_purchase_CellEndEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { g, new DataGridViewCellEventArgs(g.Columns["cell_rate"].Index, 0) });
                SalesField<Button>(f, "btn_save").PerformClick();
            }));
            DataTable bill = LastBills(1);
            Assert.Equal(1m, bill.Rows[0]["qty"]);
            Assert.Equal(40m, bill.Rows[0]["rate"]);
            // The POS sale of 1 unit lowers the balance by 1.
            Assert.Equal(stock - 1, Stock());
        }

        [Fact]
        public void Many_sales_holds_two_bills_saved_one_after_the_other()
        {
            Setup();
            Assert.Empty(DriveBill<Welvetro.frm_multiSales>(m =>
            {
                TabControl tabs = Field<TabControl>(m, "tabControl1");
                // Each tab page hosts one `frm_Sales` as its first control.
                frm_Sales first = (frm_Sales)tabs.TabPages[0].Controls[0];
                foreach (string button in new[] { "button2", "btn__new", "btn_save", "btn_exit" })   // Add Row, New, Save, Exit
                    Assert.True(tabs.TabPages[0].ClientRectangle.Contains(SalesField<Button>(first, button).Bounds), button + " cut off");
                Sell(first, "SBT1", "2", "30");
                Field<Button>(m, "btn_new").PerformClick();
                Assert.Equal(2, tabs.TabPages.Count);
                frm_Sales second = (frm_Sales)tabs.TabPages[1].Controls[0];
                Sell(second, "SBT1", "5", "20");
                Field<Button>(second, "btn_save").PerformClick();
                tabs.SelectedIndex = 0;   // back to the first bill, still held
                // The first bill was still held after the second was saved, so it is saved last
                // and gets the higher number.
                Field<Button>(first, "btn_save").PerformClick();
            }));
            DataTable bills = LastBills(2);
            Assert.Equal(2m, bills.Rows[0]["qty"]);   // the first bill, saved last
            Assert.Equal(30m, bills.Rows[0]["rate"]);
            Assert.Equal(5m, bills.Rows[1]["qty"]);
            Assert.Equal(20m, bills.Rows[1]["rate"]);
            // The two saves take consecutive numbers, the second bill's number plus 1 going to the
            // first.
            Assert.Equal(Convert.ToInt32(bills.Rows[1]["bill_no"]) + 1, Convert.ToInt32(bills.Rows[0]["bill_no"]));
        }

        // frm_posSales derives from frm_Sales: its controls and handlers are frm_Sales' private members.
        static T SalesField<T>(frm_Sales f, string name)
        {
            // The lookup goes through `typeof(frm_Sales)`, because `GetField` on the derived type
            // does not return a base class's private fields. A wrong name gives null from
            // `GetField` and then a `NullReferenceException`.
            return (T)typeof(frm_Sales).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// Lists a column's cell values as strings in row order; an empty cell becomes "" because
        /// `Convert.ToString` turns null into an empty string.
        /// </summary>
        static List<string> ColumnValues(DataGridView g, string column)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow r in g.Rows) values.Add(Convert.ToString(r.Cells[column].Value));
            return values;
        }
    }
}
