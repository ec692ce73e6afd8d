/*
 * Drives the purchase-side forms against the test database under company PUT. It then checks three
 * things: what the forms wrote to the tables, how stock and the dealer balance moved, and what the
 * PDF printer received. The static constructor reseeds PUT's books, purchase group, 5 % tax group,
 * three items and one dealer. Each test opens its form through Drive, which shows it modally on an
 * STA thread while two timers play the user and answer every dialog it raises; the message texts
 * come back for asserting. PickDealer and Line stand in for typing, Buy combines them into a saved
 * purchase, and Stock, Owed and Printer.Pdf read the effects back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using lib_pr;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Inventory > Purchase: New Purchase, Purchase Return and their searches, driven as a user
    // fills them: the dealer picked from the picker, barcodes scanned into the grid, quantity and
    // rate typed, Save clicked, the bill printed from the print window.
    public class PurchaseTests
    {
        /// <summary>
        /// The company id that Drive makes current; the SQL strings below write the same id as the
        /// literal 'PUT'.
        /// </summary>
        const string Comp = "PUT";

        /// <summary>
        /// Runs once, before the class is first used, and deletes only the rows it seeds. Purchases
        /// and returns saved by earlier tests stay, so the tests compare stock and balances before
        /// and after rather than as absolute values.
        /// </summary>
        static PurchaseTests()
        {
            // Each delete runs before its insert, so a rerun does not collide with last run's
            // rows. PUT-I1 has MRP 120, purchaseAt 90, opening stock 10 and 5 % tax. ZEN WHOLESALE
            // is the only dealer, so a dealer search on 'Z' finds it.
            Sql("DELETE FROM items WHERE company_id='PUT'; DELETE FROM tax_group WHERE company_id='PUT';" +
                "DELETE FROM book WHERE company_id='PUT'; DELETE FROM purchase_group WHERE company_id='PUT';" +
                "DELETE FROM customer_dealer WHERE company_id='PUT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('PUT-B','PUT','Book P','Active',NOW()),('PUT-A','PUT','Book A','Active','2000-01-01');" +
                "INSERT INTO purchase_group (pg_id, company_id, pg_name, status) VALUES ('PUT-G','PUT','Local','Active');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('PUT-T5','PUT','GST 5',5,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, purchaseAt, opening_stock) VALUES " +
                "('PUT-I1','PUT','GREEN TEA 100G','PUT-T5',5,'Active','PUT1',120,90,10);" +
                "DELETE FROM item_group WHERE company_id='PUT'; INSERT INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('PUT-IG','PUT','SOAPS','Active');" +
                "INSERT INTO items (item_id, company_id, item_grp_id, item_name, tax_grp_id, status, barCode, itemCode, unit, MRP) VALUES " +
                "('PUT-I2','PUT','PUT-IG','HERBAL SOAP','PUT-T5','Active','PUT2','HS2','NOS',35),('PUT-I3','PUT','PUT-IG','LEMON SOAP','PUT-T5','Active','PUT3','LS3','NOS',30);" +
                "INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_type, status) VALUES ('PUT-D1','PUT','ZEN WHOLESALE','Dealer','Active');");
        }

        /// <summary>
        /// The first column of the first row that sp_get_itembalance returns for the item as of
        /// now; an empty result throws on Rows[0]. The item id is pasted into the SQL text, so it
        /// must hold no quote.
        /// </summary>
        static decimal Stock(string item)
        {
            return Convert.ToDecimal(Query("CALL sp_get_itembalance('PUT','" + item + "',NOW())").Rows[0][0]);
        }

        /// <summary>
        /// The balance2 column of the dealer's row. Tests read it around a bill: a purchase of 378
        /// must raise it by 378, and cancelling a 525 purchase must lower it by 525.
        /// </summary>
        static decimal Owed(string dealer)
        {
            return Convert.ToDecimal(Query("CALL sp_select_CustomerDealer_by_custdlrid('PUT','" + dealer + "')").Rows[0]["balance2"]);
        }

        // Opens form F on an STA thread and plays the user once it is up. Message boxes are
        // closed and their texts returned; the dealer picker picks its first row; the print
        // window prints (to the PDF printer).
        static List<string> Drive<F>(Action<F> act) where F : Form, new()
        {
            // Config is static and shared by every form, so it is set here, before the form's
            // thread starts, to the same values for every test.
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.TEXTFONTSIZE = "10";
            GenConfig.Config.ZEROAMOUNT = "0";
            GenConfig.Config.ROUNDOFF = "0";
            GenConfig.Config.DATEONLYSEARCH = "1";
            // failure and boxes are written on the form's thread; they are read here only after
            // Join, so every write is done by then.
            Exception failure = null;
            List<string> boxes = new List<string>();
            Thread t = new Thread(() =>
            {
                // Both timers are created on the STA thread, so their ticks run in the message
                // loop that ShowDialog runs there. actor fires once, 200 ms after the form is up;
                // closer polls every 100 ms.
                System.Windows.Forms.Timer actor = new System.Windows.Forms.Timer { Interval = 200 };
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                actor.Tick += (s, e) =>
                {
                    // Stopped first, so the user's actions run once even though act may sit in a
                    // dialog long enough for further ticks.
                    actor.Stop();
                    foreach (Form f in Application.OpenForms)
                        if (f is F)
                        {
                            // A throw inside a tick would not reach the test thread, so it is kept
                            // for after Join. The form is closed either way so that ShowDialog
                            // returns.
                            try { act((F)f); } catch (Exception ex) { failure = ex; }
                            f.Close();
                            break;
                        }
                };
                // While act waits inside a modal window it raised, that window's loop still
                // delivers these ticks. Message boxes are recorded and closed; the dealer picker
                // gets Enter in its search box; the print window prints. The return search loads
                // the last listed return, and any other window gets its Yes button clicked.
                closer.Tick += (s, e) =>
                {
                    // A copy of OpenForms is walked, because closing a form during the loop would
                    // change the collection.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f is GenConfig.MyMessageBox) { boxes.Add(Field<Label>(f, "lbl_message").Text); f.Close(); }
                        else if (f is frm_Dealers) Call(f, "txt_search_KeyDown", null, new KeyEventArgs(Keys.Return));
                        else if (f is GenConfig.frm_print) Field<Button>(f, "btn_print").PerformClick();
                        else if (f is frm_search_return)
                        {
                            // The returns of today listed, the last one clicked.
                            Field<Button>(f, "btn_search").PerformClick();
                            // The search is run first, then column 1 of the last row is made
                            // current. CellClick is then called with the same row and column, as a
                            // click would give them.
                            DataGridView g = Field<DataGridView>(f, "datagrdview_billsearch");
                            g.CurrentCell = g[1, g.Rows.Count - 1];
                            Call(f, "datagrdview_billsearch_CellClick", g, new DataGridViewCellEventArgs(1, g.Rows.Count - 1));
                        }
                        else if (!(f is F))
                            foreach (Control c in f.Controls)
                                if (c is Button && c.Text.Replace("&", "") == "Yes") { ((Button)c).PerformClick(); break; }
                    }
                };
                // actor starts before closer, though neither ticks until ShowDialog below runs the
                // message loop.
                actor.Start();
                closer.Start();
                // Blocks in the form's own loop until act's Close; using disposes the form
                // afterwards.
                try { using (F form = new F()) form.ShowDialog(); } catch (Exception ex) { failure = ex; }
                // Stopped after the form is gone, so no further tick looks for boxes.
                closer.Stop();
            });
            // WinForms windows need a single-threaded apartment, so the form gets its own STA
            // thread and the test thread only waits in Join.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // The kept exception becomes the inner exception, so the form's type appears in the
            // test's failure.
            if (failure != null) throw new Exception("driving " + typeof(F).Name, failure);
            return boxes;
        }

        // The dealer typed into the party box (the picker opens and the first match is picked).
        static void PickDealer(Form f, char first)
        {
            // Only the key-press handler is called, with a null sender and the first letter. The
            // picker it opens, frm_Dealers, is answered by closer with Enter, taking the first
            // match.
            Call(f, "txt_customername_KeyPress", null, new KeyPressEventArgs(first));
        }

        // A barcode scanned into the last (blank) row, then quantity and rate typed into it.
        static void Line(Form f, string barcode, string qty, string rate)
        {
            // The last row is the grid's blank row. Its index is taken once, before any cell is
            // set, so all three values land in the same row even if an earlier CellEndEdit adds a
            // row below.
            DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
            int row = g.Rows.Count - 1;
            // Order matters: the barcode comes first so the line has its item before quantity and
            // rate. The rate goes into cell_rate1, where Ui.Sell uses cell_rate.
            foreach (string[] cell in new[] { new[] { "cell_barcode", barcode }, new[] { "cell_qty", qty }, new[] { "cell_rate1", rate } })
            {
                // Each cell is made current and given its value, and then CellEndEdit runs as if
                // the user had left the cell after typing.
                g.CurrentCell = g[cell[0], row];
                g[cell[0], row].Value = cell[1];
                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns[cell[0]].Index, row));
            }
        }

        // The text of the PDF printed since start that holds mark (the bill's id).
        // A purchase of qty at rate (+ 5 %) from the dealer through New Purchase; its info id.
        static string Buy(string qty, string rate, List<string> boxes)
        {
            // One line of PUT-I1 from ZEN WHOLESALE. The remarks box gets "INV-" plus qty and
            // rate, e.g. "INV-490" for 4 at 90, which the first test reads back as invno.
            boxes.AddRange(Drive<frm_Purchase>(f =>
            {
                PickDealer(f, 'Z');
                Field<TextBox>(f, "txt_remarks").Text = "INV-" + qty + rate;   // labelled Invoice No
                Line(f, "PUT1", qty, rate);
                Field<Button>(f, "btn_save").PerformClick();
            }));
            // The newest PUT purchase by pur_no is taken as the one just saved; this holds only
            // while no other PUT purchase is saved meanwhile.
            return Query("SELECT pur_info_id FROM purchase_info WHERE company_id='PUT' ORDER BY pur_no DESC LIMIT 1").Rows[0][0].ToString();
        }

        [Fact]
        public void Purchase_is_saved_into_stock_and_the_dealers_account_and_printed()
        {
            // Stock and balance are read before the purchase, so the asserts below check the
            // change it makes.
            decimal stock = Stock("PUT-I1"), owed = Owed("PUT-D1");
            // Backdated two seconds, so a PDF stamped slightly before this clock read still passes
            // Printer.Pdf's time filter.
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            List<string> boxes = new List<string>();
            string id = Buy("4", "90", boxes);
            // One box only: nothing was refused, and the print window was answered without a
            // message.
            Assert.Equal(new List<string> { "Information Saved Successfully" }, boxes);
            DataTable info = Query("SELECT dealer_id, name, pg_id, invno, amt_tot FROM purchase_info WHERE pur_info_id='" + id + "'");
            Assert.Equal("ZEN WHOLESALE", info.Rows[0]["name"]);
            Assert.Equal("PUT-G", info.Rows[0]["pg_id"]);
            Assert.Equal("INV-490", info.Rows[0]["invno"]);
            // 4 x 90 = 360, and 5 % of it is 18, which gives 378.
            Assert.Equal(378m, info.Rows[0]["amt_tot"]);   // 4 x 90 + 5 %
            // Each purchase line has a batch_data row with data_id equal to pur_data_id; its m_p1
            // must be the item's seeded MRP, 120.
            DataTable lines = Query("SELECT d.item_id, d.qty, d.rate, b.m_p1 FROM purchase_data d JOIN batch_data b ON b.data_id = d.pur_data_id WHERE d.pur_info_id='" + id + "'");
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(4m, lines.Rows[0]["qty"]);
            Assert.Equal(90m, lines.Rows[0]["rate"]);
            Assert.Equal(120m, lines.Rows[0]["m_p1"]);
            Assert.Equal(stock + 4, Stock("PUT-I1"));
            Assert.Equal(owed + 378, Owed("PUT-D1"));
            // The bill id is the mark. Printer.Pdf polls up to 80 times, half a second apart, and
            // fails if no new PDF holds the id.
            string pdf = Printer.Pdf(start, id);
            Assert.Contains("PURCHASE", pdf);
            Assert.Contains("GREEN TEA 100G", pdf);
        }

        [Fact]
        public void Serial_numbers_keyed_into_a_purchase_are_found_by_serial_number_search()
        {
            // The serial picker that a key or a click in the Sl Nos cell opens: two serials typed, each with Enter.
            System.Windows.Forms.Timer serials = new System.Windows.Forms.Timer { Interval = 100 };
            // The timer stops itself once it finds frm_Serial, so it is started again before each
            // opening below. Each serial goes into the picker's last row, followed by Enter
            // through its KeyDown handler. Closing the picker lets the purchase grid's handler
            // write the serials back.
            serials.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is frm_Serial)
                    {
                        serials.Stop();
                        DataGridView g = Field<DataGridView>(x, "datagrdview_stockbal");
                        foreach (string no in new[] { "STSN7001", "STSN7002" })
                        {
                            g.CurrentCell = g[0, g.Rows.Count - 1];
                            g[0, g.Rows.Count - 1].Value = no;
                            Call(x, "datagrdview_stockbal_KeyDown", g, new KeyEventArgs(Keys.Return));
                        }
                        x.Close();
                        break;
                    }
            };
            List<string> boxes = Drive<frm_Purchase>(f =>
            {
                PickDealer(f, 'Z');
                Line(f, "PUT1", "2", "90");
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                g.CurrentCell = g["cell_slno", 0];
                serials.Start();
                // Key S in the Sl Nos cell opens the picker; when the handler returns, the cell
                // holds both serials joined by a comma.
                Call(f, "datagrdview_purchase_KeyDown", g, new KeyEventArgs(Keys.S));
                Assert.Equal("STSN7001,STSN7002", g["cell_slno", 0].Value);
                // Emptied, so the assertion after the click shows what the click path writes on
                // its own.
                g["cell_slno", 0].Value = "";
                serials.Start();
                Call(f, "datagrdview_purchase_Click", g, EventArgs.Empty);   // a click opens the picker too
                Assert.Equal("STSN7001,STSN7002", g["cell_slno", 0].Value);
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new List<string> { "Information Saved Successfully" }, boxes);
            List<string> found = new List<string>();
            // The serial search for STSN7002 must list one row, with c1, c4 and c5 giving the
            // kind, the party and the item.
            StartTests.Play(new lib_reports.frm_SerialNumberSearch(), f =>
            {
                Field<TextBox>(f, "txt_slno").Text = "STSN7002";
                Field<Button>(f, "btn_Search").PerformClick();
                foreach (DataGridViewRow r in Field<DataGridView>(f, "dgv_report").Rows)
                    found.Add(r.Cells["c1"].Value + " | " + r.Cells["c4"].Value + " | " + r.Cells["c5"].Value);
            });
            Assert.Equal(new List<string> { "Purchase | ZEN WHOLESALE | GREEN TEA 100G" }, found);
        }

        [Fact]
        public void Batch_keyed_on_the_keypad_is_set_with_no_error_box()
        {
            // The numeric keypad that a click in the Batch cell opens: cleared, 701 keyed, OK.
            System.Windows.Forms.Timer keypad = new System.Windows.Forms.Timer { Interval = 100 };
            // Keys are found in tbl_keys by their text. First throws if one is missing. Clear
            // empties the cell's value before 7, 0 and 1, and OK writes 701 back.
            keypad.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is GenConfig.frmKeyboardNewmeric)
                    {
                        keypad.Stop();
                        TableLayoutPanel keys = Field<TableLayoutPanel>(x, "tbl_keys");
                        foreach (string k in new[] { "Clear", "7", "0", "1" })
                            ((Button)keys.Controls.Cast<Control>().First(b => b.Text == k)).PerformClick();
                        Field<Button>(x, "btn_ok").PerformClick();
                        break;
                    }
            };
            string batch = null;
            List<string> boxes = Drive<frm_Purchase>(f =>
            {
                PickDealer(f, 'Z');
                Line(f, "PUT1", "2", "90");
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                g.CurrentCell = g["cell_batch", 0];
                keypad.Start();
                Call(f, "datagrdview_purchase_Click", g, EventArgs.Empty);
                // "" + turns a null cell value into an empty string, so the assertion compares
                // text.
                batch = "" + g["cell_batch", 0].Value;
            });
            // No box at all: nothing was saved, and setting the batch raised no error.
            Assert.Empty(boxes);
            Assert.Equal("701", batch);
        }

        [Fact]
        public void Batch_picker_counts_the_part_of_a_batch_returned_to_the_dealer()
        {
            List<string> boxes = new List<string>();
            // A purchase of 10 makes a batch. A return of 4 from that batch must then leave 10 − 4
            // = 6 of it in the batch list.
            string id = Buy("10", "80", boxes);
            string batch = Scalar("SELECT batch FROM purchase_data WHERE pur_info_id='" + id + "'").ToString();
            boxes.AddRange(Drive<frm_PurchaseReturn>(f =>
            {
                PickDealer(f, 'Z');
                Line(f, "PUT1", "4", "80");
                // Set after Line, so the return names the purchase's batch whatever the barcode
                // filled in.
                Field<DataGridView>(f, "datagrdview_purchase")["cell_batch", 0].Value = batch;
                Field<Button>(f, "btn_save").PerformClick();
            }));
            // The first box is Buy's save, the second the return's.
            Assert.Equal(new List<string> { "Information Saved Successfully", "Information Saved Successfully" }, boxes);
            // The batch list for PUT-I1 is filtered to this batch; [0] throws if the batch is not
            // listed.
            DataRow row = MethordLib.Method.SalesDataMethod.SelectBatchDetailsAll("PUT-I1", Comp, "1").Select("Batch='" + batch + "'")[0];
            Assert.Equal(6m, row["Stock"]);
        }

        [Fact]
        public void Purchase_without_dealer_or_lines_is_refused_and_previous_bill_loads()
        {
            List<string> boxes = new List<string>();
            // This purchase of 2 at 95 is the bill that btn_prevouse must load: 2 x 95 = 190, plus
            // 5 % = 9.50, so 199.50.
            Buy("2", "95", boxes);
            // Counted before and after, to show that neither refused save added a row.
            int before = Query("SELECT pur_info_id FROM purchase_info WHERE company_id='PUT'").Rows.Count;
            boxes = Drive<frm_Purchase>(f =>
            {
                // With no dealer picked, save is refused with "Dealer Name Not Found". btn__new
                // then clears the form, so the dealer-only save is refused with "Choose Product
                // Before Saving".
                Line(f, "PUT1", "1", "80");
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn__new").PerformClick();
                PickDealer(f, 'Z');
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn_prevouse").PerformClick();
                Assert.Equal("GREEN TEA 100G", Field<DataGridView>(f, "datagrdview_purchase")["cell_item", 0].Value);
                Assert.Equal("199.50", Field<TextBox>(f, "txt_netAmount").Text);   // 2 x 95 + 5 %
            });
            Assert.Equal(new List<string> { "Dealer Name Not Found", "Choose Product Before Saving" }, boxes);
            Assert.Equal(before, Query("SELECT pur_info_id FROM purchase_info WHERE company_id='PUT'").Rows.Count);
        }

        // The row of the bill search grid that holds this bill id.
        static int BillRow(DataGridView g, string id)
        {
            // Column1 holds the bill id. A bill that is not listed fails with its id rather than
            // an index error, since earlier tests' purchases are listed too.
            foreach (DataGridViewRow r in g.Rows)
                if (Convert.ToString(r.Cells["Column1"].Value) == id) return r.Index;
            throw new Exception(id + " not listed");
        }

        [Fact]
        public void Purchase_is_found_by_date_reprinted_and_cancelled_out_of_stock_and_account()
        {
            List<string> boxes = new List<string>();
            string id = Buy("5", "100", boxes);
            // Read after Buy, so the cancel below must take exactly this bill's 5 units and 525
            // back out.
            decimal stock = Stock("PUT-I1"), owed = Owed("PUT-D1");
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            boxes = Drive<frm_PurchaseSearch>(f =>
            {
                // No search button is pressed: the bill grid is read right after the book and the
                // date option are set.
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "PUT-A";
                Field<RadioButton>(f, "rdbtn_searchdate").Checked = true;
                DataGridView bills = Field<DataGridView>(f, "datagrdview_billsearch");
                int row = BillRow(bills, id);
                bills.CurrentCell = bills[1, row];
                Call(f, "datagrdview_billsearch_CellClick", bills, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("ZEN WHOLESALE", Field<TextBox>(f, "txt_name").Text);
                // 5 x 100 = 500, plus 5 % = 25, so 525.00.
                Assert.Equal("525.00", Field<TextBox>(f, "txt_paid").Text);   // 5 x 100 + 5 %
                Assert.Equal("Book P", Field<TextBox>(f, "txt_bookno2").Text);
                DataGridView lines = Field<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal("GREEN TEA 100G", lines[0, 0].Value);
                // The reprint goes through frm_print, which closer prints, so the only box is the
                // cancel's.
                Field<Button>(f, "btn_print").PerformClick();
                Field<Button>(f, "btn_cancel").PerformClick();
            });
            Assert.Equal(new List<string> { "Bill Successfully Canceled" }, boxes);
            Assert.Equal("Cancel", Scalar("SELECT status FROM purchase_info WHERE pur_info_id='" + id + "'"));
            Assert.Equal(stock - 5, Stock("PUT-I1"));
            Assert.Equal(owed - 525, Owed("PUT-D1"));
            Assert.Contains("GREEN TEA 100G", Printer.Pdf(start, id));
        }

        [Fact]
        public void Purchase_return_of_a_purchase_is_saved_printed_then_found_by_number_and_cancelled()
        {
            List<string> boxes = new List<string>();
            // The purchase of 10 gives stock to return. Stock is read after it, so only the
            // return's 3 units move.
            Buy("10", "80", boxes);
            decimal stock = Stock("PUT-I1");
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            boxes = Drive<frm_PurchaseReturn>(f =>
            {
                PickDealer(f, 'Z');
                Assert.Equal("ZEN WHOLESALE", Field<TextBox>(f, "txt_customername").Text);
                Line(f, "PUT1", "3", "80");
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal("GREEN TEA 100G", g["cell_item", 0].Value);
                // 3 x 80 = 240, plus 5 % = 12, so 252.00.
                Assert.Equal("252.00", Field<TextBox>(f, "txt_grandtotal").Text);   // 3 x 80 + 5 %
                Field<Button>(f, "btn_save").PerformClick();
                // After a save, the grid is back to its one blank row.
                Assert.Equal(1, g.Rows.Count);
                Field<Button>(f, "btn_search").PerformClick();   // the saved return, back by its number
                Assert.Equal("GREEN TEA 100G", g["cell_item", 0].Value);
                Assert.Equal("252.00", Field<TextBox>(f, "txt_grandtotal").Text);
            });
            Assert.Equal(new List<string> { "Information Saved Successfully" }, boxes);
            // The newest return by pur_ret_no is taken as the one just saved.
            DataTable info = Query("SELECT pur_ret_info_id, pur_ret_no, dealer_id, amt_tot FROM purchase_return_info WHERE company_id='PUT' ORDER BY pur_ret_no DESC LIMIT 1");
            string id = info.Rows[0]["pur_ret_info_id"].ToString();
            Assert.Equal("PUT-D1", info.Rows[0]["dealer_id"]);
            Assert.Equal(252m, info.Rows[0]["amt_tot"]);
            DataTable lines = Query("SELECT item_id, qty, rate FROM purchase_return_data WHERE pur_ret_info_id='" + id + "'");
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(3m, lines.Rows[0]["qty"]);
            Assert.Equal(80m, lines.Rows[0]["rate"]);
            Assert.Equal(stock - 3, Stock("PUT-I1"));
            string pdf = Printer.Pdf(start, id);
            Assert.Contains("DEBIT NOTE", pdf);
            Assert.Contains("GREEN TEA 100G", pdf);

            boxes = Drive<PRSearch>(f =>
            {
                // The number shown by the save picks the return. Cancelling it must give its 3
                // units back; then 99999 must find nothing.
                Field<TextBox>(f, "txt_billno1").Text = info.Rows[0]["pur_ret_no"].ToString();
                Field<Button>(f, "btn_view").PerformClick();
                Assert.Equal("ZEN WHOLESALE", Field<TextBox>(f, "txt_name").Text);
                Assert.Equal("GREEN TEA 100G", Field<DataGridView>(f, "datagrdview_purchase")[0, 0].Value);
                Field<Button>(f, "btn_cancel").PerformClick();
                Field<TextBox>(f, "txt_billno1").Text = "99999";
                Field<Button>(f, "btn_view").PerformClick();
            });
            Assert.Equal(new List<string> { "Bill Successfully Canceled", "Bill Information Not Found." }, boxes);
            Assert.Equal("Cancel", Scalar("SELECT status FROM purchase_return_info WHERE pur_ret_info_id='" + id + "'"));
            // Stock is back where it was before the return.
            Assert.Equal(stock, Stock("PUT-I1"));
        }

        [Fact]
        public void Purchase_return_without_dealer_or_lines_is_refused()
        {
            // The same two refusals as on New Purchase, shown by an unchanged row count of
            // returns.
            int before = Query("SELECT pur_ret_info_id FROM purchase_return_info WHERE company_id='PUT'").Rows.Count;
            List<string> boxes = Drive<frm_PurchaseReturn>(f =>
            {
                Line(f, "PUT1", "1", "80");
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn__new").PerformClick();
                PickDealer(f, 'Z');
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new List<string> { "Dealer Name Not Found", "Choose Product Before Saving" }, boxes);
            Assert.Equal(before, Query("SELECT pur_ret_info_id FROM purchase_return_info WHERE company_id='PUT'").Rows.Count);
        }

        static int Count(string text, string part)
        {
            // Counts non-overlapping matches by the length lost when all are removed. Three copies
            // of "HERBAL SOAP |" (13 characters) shorten the text by 39, and 39 / 13 = 3. An empty
            // part would divide by zero.
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }

        [Fact]
        public void Print_barcode_prints_the_chosen_items_labels()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            List<string> boxes = Drive<lib_reports.frm_barcode>(f =>
            {
                // Clicked before anything is ticked, so it gives "Nothing Selected For Print".
                Field<Button>(f, "button1").PerformClick();   // nothing chosen yet
                Field<CheckBox>(f, "cb_group").Checked = true;
                DataGridView groups = Field<DataGridView>(f, "dgv_group");
                // Ticking the SOAPS group lists its items, with HERBAL SOAP first; only that item
                // is ticked, and 3 is entered in textBox1.
                groups["g_check", 0].Value = true;
                Field<CheckBox>(f, "cb_item").Checked = true;
                DataGridView items = Field<DataGridView>(f, "dgv_item");
                Assert.Equal("HERBAL SOAP", items["i_name", 0].Value);
                items["i_check", 0].Value = true;
                Field<TextBox>(f, "textBox1").Text = "3";
                Field<Button>(f, "button1").PerformClick();
                Field<Button>(f, "btn_print").PerformClick();
            });
            Assert.Equal(new List<string> { "Nothing Selected For Print" }, boxes);
            string pdf = Printer.Pdf(start, "HERBAL SOAP");
            // Each label puts "HERBAL SOAP |" in the layout text, so three labels count 3; LEMON
            // SOAP was not ticked and must be absent.
            Assert.Equal(3, Count(pdf, "HERBAL SOAP |"));
            Assert.Contains("PUT2", pdf);
            Assert.DoesNotContain("LEMON SOAP", pdf);
        }

        [Fact]
        public void Print_barcode_advanced_finds_items_by_their_own_or_an_extra_barcode_and_prints_each_count_of_labels()
        {
            // PUT2X is an extra barcode for HERBAL SOAP, replaced on each run.
            Sql("DELETE FROM item_barcode WHERE company_id='PUT'; INSERT INTO item_barcode (item_id, company_id, barCode) VALUES ('PUT-I2','PUT','PUT2X');");   // Stock Items > Barcodes
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            List<string> boxes = Drive<frm_BarcodeAdvanced>(f =>
            {
                Field<Button>(f, "btn_print").PerformClick();
                TextBox code = Field<TextBox>(f, "txt_barcode");
                // PUT3 twice makes one row with count 2, PUT2X finds HERBAL SOAP, and NOSUCH gives
                // "Item Not Found", leaving two rows.
                foreach (string c in new[] { "PUT3", "PUT3", "PUT2X", "NOSUCH" })
                {
                    code.Text = c;
                    Call(f, "txt_barcode_KeyDown", code, new KeyEventArgs(Keys.Return));
                }
                DataGridView g = Field<DataGridView>(f, "dgv_item");
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal("2", g["i_count", 0].Value);
                // The HERBAL SOAP row's count is raised to 4 by hand before printing.
                g["i_count", 1].Value = "4";
                Field<Button>(f, "btn_print").PerformClick();
            });
            Assert.Equal(new List<string> { "Nothing Selected For Print", "Item Not Found" }, boxes);
            string pdf = Printer.Pdf(start, "LEMON SOAP");
            Assert.Equal(2, Count(pdf, "LEMON SOAP |"));
            Assert.Equal(4, Count(pdf, "HERBAL SOAP |"));
            Assert.Contains("PUT3", pdf);
        }
    }
}
