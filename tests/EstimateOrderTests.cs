/*
 * Drives the sales program's estimate and order forms as a user would, through StartTests.Play,
 * then checks both the windows that appeared and the rows left in the database. Each test works
 * under its own company code, so its rows never meet another test's. Shop rebuilds that company's
 * book, group, tax and items and sets the shared GenConfig.Config values the forms read, so it
 * must run before any form is created. Run wraps Play, collecting the text of every printed report
 * and rethrowing any failure raised inside the step. Order seeds order number 1 for the Order
 * Search tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lib_sales;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Orders and estimates: Estimate and Estimate II saved and printed from the bill form, then
    // found, reprinted and cancelled by their searches; an order found by Order Search and turned
    // into a sales bill by Order to Sale.
    public class EstimateOrderTests
    {
        // A company of its own: a book, a sales group, a 5 % tax and two items with 100 in stock.
        static void Shop(string c)
        {
            // Old rows are deleted first so a rerun starts from the same state. Two books exist:
            // c-B dated now, and c-A dated 2000, which the search tests pick in order to show that
            // a found bill reports its own book. Barcodes are the company code plus "1" or "2",
            // which is what Sell is given.
            Sql("DELETE FROM items WHERE company_id='" + c + "'; DELETE FROM tax_group WHERE company_id='" + c + "';" +
                "DELETE FROM book WHERE company_id='" + c + "'; DELETE FROM sales_group WHERE company_id='" + c + "';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('" + c + "-B','" + c + "','Book " + c + "','Active',NOW()),('" + c + "-A','" + c + "','Old book','Active','2000-01-01');" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('" + c + "-G','" + c + "','General','Active','INVOICE');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('" + c + "-T5','" + c + "','GST 5',5,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('" + c + "-I1','" + c + "','DIARY','" + c + "-T5',5,'Active','" + c + "1',60,100),('" + c + "-I2','" + c + "','ERASER','" + c + "-T5',5,'Active','" + c + "2',10,100);");
            // GenConfig.Config is static and shared by every form and test, so each test sets all
            // of these values itself rather than relying on a value left over from an earlier
            // test.
            GenConfig.Config.comp_id = c;
            GenConfig.Config.username = "tester";
            GenConfig.Config.user_id = "1";
            GenConfig.Config.ZEROAMOUNT = "0";
            GenConfig.Config.PAYMENT = "1";
            GenConfig.Config.ROUNDOFF = "0";
            GenConfig.Config.LinePrinter = "0";
            GenConfig.Config.DATEONLYSEARCH = "1";
            GenConfig.Config.NEXTTOLINE = "1";
            GenConfig.Config.DUPLICATE = "1";
        }

        static decimal Stock(string c, string item)
        {
            // This is the first cell of the balance table as of now, converted so that it compares
            // with decimals such as 98m. With 100 opening stock, a sale of 2 leaves 98.
            return Convert.ToDecimal(MethordLib.Method.TempMethod.Select_ItemBalance(c, item, DateTime.Now).Rows[0][0]);
        }

        // Plays the user on form; every report shown (frm_print) is read and closed.
        static List<string> Run(Form form, Action<Form> step, List<string> printed)
        {
            // Any exception from the step is kept here and rethrown once Play returns, wrapped
            // with the form's type name, so a failed assertion inside the step still fails the
            // test.
            Exception failure = null;
            List<string> seen = StartTests.Play(form, f => { try { step(f); } catch (Exception ex) { failure = ex; } }, f =>
            {
                // The report's text is read from the viewer's first child control, the TextBox
                // that holds its rendered text. Returning false leaves the form to Play, unlike
                // the watchers further down that return true after handling a form themselves.
                if (f is GenConfig.frm_print) printed.Add(Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text);
                return false;
            });
            if (failure != null) throw new Exception("playing " + form.GetType().Name, failure);
            // Play returns the window titles or messages in the order they appeared; the tests
            // compare this whole list.
            return seen;
        }

        // An estimate of two lines saved on the bill form (Estimate or Estimate II), then loaded
        // again by "<" from the next number, and the message boxes and reports it raised.
        static List<string> Save(Form bill, List<string> printed)
        {
            return Run(bill, f =>
            {
                // This makes 2 DIARY at 50 and 3 ERASER at 10: 100 + 30 = 130, plus 5 % gives
                // 136.50.
                Sell(f, GenConfig.Config.comp_id + "1", "2", "50");
                Sell(f, GenConfig.Config.comp_id + "2", "3", "10");
                // New clears the form and "<" then loads the last saved estimate back. ERASER on
                // row 1 shows that both lines returned in their original order.
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn__new").PerformClick();
                Field<Button>(f, "btn_prevouse").PerformClick();
                Assert.Equal("ERASER", Field<DataGridView>(f, "datagrdview_purchase")["cell_item", 1].Value);
            }, printed);
        }

        // Estimate Search (and Estimate II Search): by number the estimate is viewed and printed,
        // from the date list it is picked and cancelled.
        static List<string> Search(Form search, string c, string no, List<string> printed)
        {
            return Run(search, f =>
            {
                // Book c-B is the one that holds today's estimate.
                Field<ComboBox>(f, "cmb_estimateno").SelectedValue = c + "-B";
                Field<TextBox>(f, "txt_estimatebill").Text = no;
                Field<Button>(f, "btn_view").PerformClick();
                // No customer was chosen in Save, so the estimate is under "Cash Customer".
                Assert.Equal("Cash Customer", Field<TextBox>(f, "txt_name").Text);
                DataGridView lines = Field<DataGridView>(f, "datagrdview_estimatecancel");
                // The first line's formatted cells read qty 2.000, rate 50.00, tax 5.00 and amount
                // 100.00, which is 2 × 50 before tax.
                Assert.Equal("DIARY 2.000 50.00 5.00 100.00", string.Join(" ", new[] { "item_name", "qty", "rate", "taxper", "amount" }.Select(column => lines[column, 0].FormattedValue)));
                Field<Button>(f, "btn_print").PerformClick();
                // The estimate has already been reprinted by number. Switching to the date mode
                // replaces the number inputs with the date list.
                Field<RadioButton>(f, "rdbtn_searchdate").Checked = true;
                // The by-number inputs, hidden now, name another book and no number.
                Field<ComboBox>(f, "cmb_estimateno").SelectedValue = c + "-A";
                Field<TextBox>(f, "txt_estimatebill").Text = "";
                DataGridView list = Field<DataGridView>(f, "datagrdview_estimatesearch");
                Assert.Equal(1, list.Rows.Count);
                // CurrentCell is set to row 0 before the click handler is called directly with
                // column 1 and row 0, so the current cell and the event arguments name the same
                // pick.
                list.CurrentCell = list["bill_no", 0];
                Call(f, "datagrdview_estimatesearch_CellClick", list, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("ERASER", lines["item_name", 1].Value);
                // The book shown comes from the estimate itself, "Book c", and not from the c-A
                // book left in the combo.
                Assert.Equal(no + " Book " + c, Field<TextBox>(f, "txt_estimatebill2").Text + " " + Field<TextBox>(f, "txt_estimateno2").Text);
                Field<Button>(f, "btn_cancel").PerformClick();
            }, printed);
        }

        // An estimate saved and printed on its bill form, then found by number, viewed and
        // reprinted, and picked from the date list and cancelled on its search form; the stock
        // stays. tables: estimate_info / estimate_data, or the second series' estimate_info2 / 2.
        static void Estimate_saved_found_printed_cancelled(string c, Form bill, Form search, string series)
        {
            // series is "" or "2", appended to each table name.
            Shop(c);
            Sql("DELETE FROM estimate_data" + series + " WHERE company_id='" + c + "'; DELETE FROM estimate_info" + series + " WHERE company_id='" + c + "';");
            List<string> printed = new List<string>();
            // The only window raised is the report shown after saving; the new-form and "<" clicks
            // raise none.
            Assert.Equal(new[] { "Print" }, Save(bill, printed));
            DataTable info = Query("SELECT estimate_info_id, bill_no, amt_tot, status FROM estimate_info" + series + " WHERE company_id='" + c + "'");
            Assert.Equal(1, info.Rows.Count);
            // 130 of lines plus 5 % tax gives 136.50.
            Assert.Equal(136.50m, info.Rows[0]["amt_tot"]);
            // There is one data row for each of the two lines.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM estimate_data" + series + " WHERE estimate_info_id='" + info.Rows[0]["estimate_info_id"] + "'")));
            Assert.Single(printed);
            Assert.Contains("Estimate", printed[0]);
            Assert.Contains("ERASER", printed[0]);
            // The printed estimate carries this validity line.
            Assert.Contains("Estimate only valid for 15 Days", printed[0]);

            printed.Clear();
            // The search shows a reprint ("Print") followed by the cancel message.
            Assert.Equal(new[] { "Print", "Entry Deleted." }, Search(search, c, info.Rows[0]["bill_no"].ToString(), printed));
            Assert.Single(printed);
            Assert.Contains("ERASER", printed[0]);
            // Cancelling keeps the row and sets its status to "Cancel".
            Assert.Equal("Cancel", Scalar("SELECT status FROM estimate_info" + series + " WHERE company_id='" + c + "'"));
            // DIARY is still at its opening 100, so an estimate never moved stock, whether saved
            // or cancelled.
            Assert.Equal(100m, Stock(c, c + "-I1"));
        }

        [Fact]
        public void Estimate_is_saved_and_printed_then_found_reprinted_and_cancelled_by_Estimate_Search()
        {
            Estimate_saved_found_printed_cancelled("E12", new frm_Estimate(), new lib_reports.frm_estimatesearch(), "");
        }

        [Fact]
        public void Estimate_II_is_saved_and_printed_then_found_reprinted_and_cancelled_by_Estimate_II_Search()
        {
            Estimate_saved_found_printed_cancelled("F12", new frm_Estimate2(), new frm_EstimateSearch2(), "2");
        }

        // A bill of one line saved, loaded again by "<", its quantity changed and saved again: the
        // same number holds the new line once, in the form's own series (info / data, keyed by
        // id), and no sales bill is made.
        static void Resaved(string c, Form bill, string info, string data, string id)
        {
            Shop(c);
            Sql("DELETE FROM " + data + " WHERE company_id='" + c + "'; DELETE FROM " + info + " WHERE company_id='" + c + "'; DELETE FROM sales_info WHERE company_id='" + c + "';");
            List<string> printed = new List<string>();
            // There are two prints, one for the first save and one for the second. "<" is pressed
            // straight after saving, without New, and loads the bill that was just saved.
            Assert.Equal(new[] { "Print", "Print" }, Run(bill, f =>
            {
                Sell(f, c + "1", "2", "50");
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn_prevouse").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                // Setting a cell's Value in code raises no edit events, so the form's CellEndEdit
                // handler is called directly on the qty cell so it can recompute the line.
                g.CurrentCell = g["cell_qty", 0];
                g["cell_qty", 0].Value = "4";
                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["cell_qty"].Index, 0));
                Field<Button>(f, "btn_save").PerformClick();
            }, printed));
            // The join is on the series' own key column. A single row means the second save
            // replaced the line rather than adding one.
            DataTable saved = Query("SELECT i.bill_no, d.qty FROM " + info + " i JOIN " + data + " d ON d." + id + " = i." + id + " WHERE i.company_id='" + c + "'");
            Assert.Equal(1, saved.Rows.Count);
            // Bill number 1 now holds qty 4, read back as 4.000.
            Assert.Equal("1 4.000", saved.Rows[0]["bill_no"] + " " + saved.Rows[0]["qty"]);
            // Saving an order or an estimate here never creates a sales bill.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM sales_info WHERE company_id='" + c + "'")));
        }

        [Fact]
        public void Order_loaded_with_previous_is_saved_again_under_its_number()
        {
            // Order tables are keyed by sales_info_id, the key the sales bill takes when the order
            // is converted.
            Resaved("R12", new frm_Order(), "order_info", "order_data", "sales_info_id");
        }

        [Fact]
        public void Estimate_loaded_with_previous_is_saved_again_under_its_number()
        {
            Resaved("R13", new frm_Estimate(), "estimate_info", "estimate_data", "estimate_info_id");
        }

        [Fact]
        public void Unpaid_order_opens_Order_to_Sale_which_is_disposed_once_closed()
        {
            Shop("U12");
            Sql("DELETE FROM order_info WHERE company_id='U12';");
            Form toSale = null;
            bool disposed = false;
            // The watcher only notes the Order to Sale form and leaves it to Play. Disposal is
            // checked inside the step, right after Save returns.
            List<string> seen = StartTests.Play(new frm_Order(), f =>
            {
                Sell(f, "U121", "2", "50");
                // Unticking payment done is what makes Save open Order to Sale, whose title is the
                // only window expected.
                Field<CheckBox>(f, "cb_paymentDone").Checked = false;
                Field<Button>(f, "btn_save").PerformClick();
                disposed = toSale != null && toSale.IsDisposed;
            }, f =>
            {
                if (f is frm_OrdertoSale) toSale = f;
                return false;
            });
            Assert.Equal(new[] { "Enable Partial Payment" }, seen);
            Assert.True(disposed);
            // The order total is 2 × 50 = 100 plus 5 % = 105.
            Assert.Equal(105m, Scalar("SELECT amt_tot FROM order_info WHERE company_id='U12'"));
        }

        [Fact]
        public void Estimate_without_lines_is_refused()
        {
            Shop("E12N");
            Sql("DELETE FROM estimate_info WHERE company_id='E12N';");
            List<string> printed = new List<string>();
            // Save is pressed on an empty form. It only shows the refusal: nothing is printed and
            // no row is written.
            Assert.Equal(new[] { "Choose Product Before Saving" }, Run(new frm_Estimate(), f => Field<Button>(f, "btn_save").PerformClick(), printed));
            Assert.Empty(printed);
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM estimate_info WHERE company_id='E12N'")));
        }

        // An order of 2 DIARY at 50 and 3 ERASER at 10 (+ 5 %), number 1 of the book and group.
        static void Order(string c)
        {
            // The sales tables are emptied as well, so the conversion counts start at zero. The
            // order is number 1 of book c-B and group c-G, with 130 of lines plus 5 % = 136.50 and
            // a roundoff of 0.50.
            Sql("DELETE FROM order_data WHERE company_id='" + c + "'; DELETE FROM order_info WHERE company_id='" + c + "';" +
                "DELETE FROM sales_payment WHERE company_id='" + c + "'; DELETE FROM sales_data WHERE company_id='" + c + "'; DELETE FROM sales_info WHERE company_id='" + c + "';" +
                "INSERT INTO order_info (sales_info_id, company_id, cust_dlr_id, name, sg_id, book_no, bill_no, `date`, amt_tot, discount, roundoff, status) " +
                "VALUES ('" + c + "-O1','" + c + "','0','ANU','" + c + "-G','" + c + "-B',1,NOW(),136.50,0,0.50,'Active');" +
                "INSERT INTO order_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, taxper, status, ISIGST) VALUES " +
                "('" + c + "-O1-1','" + c + "','" + c + "-O1','" + c + "-I1',2,50,5,'Active','NO'),('" + c + "-O1-2','" + c + "','" + c + "-O1','" + c + "-I2',3,10,5,'Active','NO');");
        }

        // Order Search: the order number typed and viewed (or none), then Order to Sales, where the
        // amount paid is typed and Save as Sales clicked.
        static List<string> ToSale(string c, string no, string paid, List<string> printed)
        {
            return StartTests.Play(new frm_OrderSearch(), f =>
            {
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = c + "-B";
                Field<ComboBox>(f, "cmb_salesGroup").SelectedValue = c + "-G";
                Field<TextBox>(f, "txt_billno1").Text = no;
                // With no number typed, View is skipped and Order to Sales is pressed with no
                // order loaded.
                if (no != "") Field<Button>(f, "btn_view").PerformClick();
                Field<Button>(f, "btn_OrdertoSales").PerformClick();
            }, f =>
            {
                if (f is GenConfig.frm_print) printed.Add(Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text);
                if (!(f is frm_OrdertoSale)) return false;
                // The payment is typed and saved through BeginInvoke, which queues it on the
                // form's message loop after this watcher returns. The form is closed afterwards
                // only if saving left it open.
                f.BeginInvoke((Action)(() =>
                {
                    Field<TextBox>(f, "txt_paid_amount").Text = paid;
                    Field<Button>(f, "btn_save").PerformClick();
                    if (f.Visible) f.Close();
                }));
                // Returning true tells Play this form is already handled.
                return true;
            });
        }

        [Fact]
        public void Order_found_by_Order_Search_becomes_a_paid_sales_bill()
        {
            Shop("O12");
            Order("O12");
            List<string> printed = new List<string>();
            // "Enable Partial Payment" is frm_OrdertoSale's title.
            Assert.Equal(new[] { "Enable Partial Payment", "Print" }, ToSale("O12", "1", "137", printed));
            // The sales bill keeps the order's id, O12-O1.
            DataTable bill = Query("SELECT bill_no, amt_tot, status, is_paid FROM sales_info WHERE sales_info_id='O12-O1'");
            Assert.Equal(1, bill.Rows.Count);
            Assert.Equal(136.50m, bill.Rows[0]["amt_tot"]);
            Assert.Equal("Active", bill.Rows[0]["status"]);
            // The amount paid, 137, is stored as typed, above the 136.50 total.
            Assert.Equal(137m, Scalar("SELECT paid_amount FROM sales_payment WHERE sales_info_id='O12-O1'"));
            // Stock falls only now, at conversion: 100 − 2 = 98 DIARY and 100 − 3 = 97 ERASER.
            Assert.Equal(98m, Stock("O12", "O12-I1"));
            Assert.Equal(97m, Stock("O12", "O12-I2"));
            Assert.Equal("Converted", Scalar("SELECT status FROM order_info WHERE sales_info_id='O12-O1'"));
            Assert.Single(printed);
            Assert.Contains("ERASER", printed[0]);

            // Picked again, the converted order is not turned into a second bill.
            Assert.Equal(new[] { "Enable Partial Payment", "Saving Failed " }, ToSale("O12", "1", "137", printed));
            // Still only one sales bill exists for the company.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM sales_info WHERE company_id='O12'")));
        }

        [Fact]
        public void Order_Search_reprints_and_deletes_an_order()
        {
            Shop("C12");
            Order("C12");
            List<string> printed = new List<string>();
            // "Delete" is the confirmation box, answered Yes by the watcher, and the success
            // message follows it.
            Assert.Equal(new[] { "Print", "Delete", "Bill Successfully Deleted" }, StartTests.Play(new frm_OrderSearch(), f =>
            {
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "C12-B";
                Field<ComboBox>(f, "cmb_salesGroup").SelectedValue = "C12-G";
                Field<TextBox>(f, "txt_billno1").Text = "1";
                Field<Button>(f, "btn_view").PerformClick();
                Field<Button>(f, "btn_print").PerformClick();
                // Picked from the date list, the order shows its own book, not the combo's.
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "C12-A";
                Field<RadioButton>(f, "rdbtn_searchdate").Checked = true;
                DataGridView list = Field<DataGridView>(f, "datagrdview_billsearch");
                list.CurrentCell = list["bill_no", 0];
                Call(f, "datagrdview_billsearch_CellClick", list, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("1 Book C12", Field<TextBox>(f, "txt_billno2").Text + " " + Field<TextBox>(f, "txt_bookno2").Text);
                Field<Button>(f, "btn_Delete").PerformClick();
            }, f =>
            {
                if (f is GenConfig.frm_print) printed.Add(Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text);
                if (f.Text != "Delete") return false;
                f.DialogResult = DialogResult.Yes;   // "Conform Delete ?"
                return true;
            }));
            Assert.Contains("DIARY", printed[0]);
            // Deleting removes the order row itself rather than marking it.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM order_info WHERE sales_info_id='C12-O1'")));
        }

        [Fact]
        public void Order_Search_deletes_no_hidden_order_after_the_search_mode_changes()
        {
            Shop("C13");
            Order("C13");
            Assert.Equal(new[] { "Delete", "No Bill Selected." }, StartTests.Play(new frm_OrderSearch(), f =>
            {
                Field<ComboBox>(f, "cmb_bookno").SelectedValue = "C13-B";
                Field<ComboBox>(f, "cmb_salesGroup").SelectedValue = "C13-G";
                Field<TextBox>(f, "txt_billno1").Text = "1";
                Field<Button>(f, "btn_view").PerformClick();
                // The bill-number mode is chosen again: its fields are cleared, so no order is shown.
                Field<RadioButton>(f, "rdbtn_searchbillno").Checked = false;
                Field<RadioButton>(f, "rdbtn_searchbillno").Checked = true;
                Field<Button>(f, "btn_Delete").PerformClick();
            }, f =>
            {
                if (f.Text != "Delete") return false;
                f.DialogResult = DialogResult.Yes;   // "Conform Delete ?"
                return true;
            }));
            // The confirmation was answered Yes, yet the order is still there.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM order_info WHERE sales_info_id='C13-O1'")));
        }

        [Fact]
        public void Order_to_Sales_with_no_order_picked_is_refused()
        {
            Shop("O12N");
            Order("O12N");
            List<string> printed = new List<string>();
            // With no order loaded, Save as Sales is refused after Order to Sale opens.
            Assert.Equal(new[] { "Enable Partial Payment", "Invalid Bill Selected" }, ToSale("O12N", "", "137", printed));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM sales_info WHERE company_id='O12N'")));
            // The refused conversion leaves the order Active and creates no sales bill.
            Assert.Equal("Active", Scalar("SELECT status FROM order_info WHERE sales_info_id='O12N-O1'"));
        }

        [Fact]
        public void New_Order_as_GST_Bill_becomes_a_sales_bill_at_once()
        {
            Shop("G12");
            Sql("DELETE FROM order_info WHERE company_id='G12'; DELETE FROM sales_info WHERE company_id='G12'; DELETE FROM sales_data WHERE company_id='G12';");
            List<string> printed = new List<string>();
            Assert.Equal(new[] { "Print" }, Run(new frm_Order(), f =>
            {
                Sell(f, "G121", "2", "50");
                // Ticking GST makes Save convert the order at once, so the only window shown is
                // the print of the sales bill.
                Field<CheckBox>(f, "cb_gst").Checked = true;
                Field<Button>(f, "btn_save").PerformClick();
            }, printed));
            // The sales bill is looked up by the order's own id, which it shares.
            object id = Scalar("SELECT sales_info_id FROM order_info WHERE company_id='G12'");
            Assert.Equal("Converted", Scalar("SELECT status FROM order_info WHERE company_id='G12'"));
            // 2 × 50 = 100 plus 5 % = 105, and DIARY stock drops to 98 immediately.
            Assert.Equal(105m, Scalar("SELECT amt_tot FROM sales_info WHERE sales_info_id='" + id + "'"));
            Assert.Equal(98m, Stock("G12", "G12-I1"));
            Assert.Contains("DIARY", printed[0]);
        }
    }
}
