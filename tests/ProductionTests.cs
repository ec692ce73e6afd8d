/*
 * Exercises the production screens and reports through StartTests.Play. Each test calls Company
 * with its own code, which clears and seeds that company and points comp_id and the date settings
 * at it. The test then drives a form with a step and, where dialogs need answering, an answer
 * callback. Production tests first save one through New Production with Produce. Safe and the
 * local Play share the static failure field, so an exception raised inside the dialog loop is kept
 * and rethrown once the form has closed. Stock reads balances straight from the stock method to
 * confirm what a save or cancel did.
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
    // Production menu: New Production (lib_sales.frm_Manufacturing, its picker frm_Search),
    // Production Search (frm_ProductionCancel) and the production reports, driven as a user does.
    public class ProductionTests : IDisposable
    {
        // Company sets INVALIDSTOCK to "0"; each test puts it back for the other classes' bill forms.
        readonly string invalidStock = GenConfig.Config.INVALIDSTOCK;
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards. invalidStock is
        /// read when the instance is built, before Company changes the setting, and is written back
        /// here.
        /// </summary>
        public void Dispose() { GenConfig.Config.INVALIDSTOCK = invalidStock; }

        // A company of its own with a book, two raw items (100 and 50 in stock) and a product.
        static void Company(string c)
        {
            // The table order of the deletes does not matter because every row is filtered by
            // company. The raw items carry purchase prices of 20 and 40 and no tax group, while
            // CAKE starts at zero stock in the 5 % group.
            Sql("DELETE FROM items WHERE company_id='" + c + "'; DELETE FROM book WHERE company_id='" + c + "';" +
                "DELETE FROM manufacture_info WHERE company_id='" + c + "'; DELETE FROM manufacture_sales_data WHERE company_id='" + c + "';" +
                "DELETE FROM manufacture_purchase_data WHERE company_id='" + c + "'; DELETE FROM tax_group WHERE company_id='" + c + "';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('" + c + "-T5','" + c + "','GST 5',5,'Active',0);" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('" + c + "-B','" + c + "','Book P','Active',NOW());" +
                "INSERT INTO items (item_id, company_id, item_name, status, barCode, MRP, purchaseAt, opening_stock, tax_grp_id) VALUES " +
                "('" + c + "-R1','" + c + "','FLOUR','Active','" + c + "1',0,20,100,NULL),('" + c + "-R2','" + c + "','SUGAR','Active','" + c + "2',0,40,50,NULL)," +
                "('" + c + "-P','" + c + "','CAKE','Active','" + c + "3',0,0,0,'" + c + "-T5');");
            // Every form opened afterwards reads these statics, so Company must run before the
            // form is constructed.
            GenConfig.Config.comp_id = c;
            GenConfig.Config.DATEONLYSEARCH = "1";
            GenConfig.Config.DATEPICKER = "0";
            GenConfig.Config.INVALIDSTOCK = "0";
        }

        // The user's steps and answers, with a failure in them carried out of the dialog loop.
        static Exception failure;
        /// <summary>
        /// Wraps a step so that an exception is recorded rather than thrown through the dialog
        /// loop. The ?? keeps the first failure when several occur.
        /// </summary>
        static Action<Form> Safe(Action<Form> step)
        {
            return f => { try { step(f); } catch (Exception ex) { failure = failure ?? ex; } };
        }
        static List<string> Play(Form form, Action<Form> step, Func<Form, bool> answer = null)
        {
            // failure is static, so it is cleared here; a failure left by an earlier test would
            // otherwise be rethrown by this one.
            failure = null;
            List<string> seen = StartTests.Play(form, Safe(step), answer == null ? null : (Func<Form, bool>)(f =>
            {
                // A failing answer closes its dialog and returns true, marking it handled, so the
                // loop can end instead of waiting on the open window.
                try { return answer(f); } catch (Exception ex) { failure = failure ?? ex; f.Close(); return true; }
            }));
            // The original exception becomes the inner exception, and the messages seen up to that
            // point go in the outer message.
            if (failure != null) throw new Exception("playing " + form.GetType().Name + " (seen: " + string.Join(" | ", seen) + ")", failure);
            return seen;
        }

        // A control of frm_Manuf_Product_Report_Sales_, declared by its twin.
        static T TwinField<T>(Form f, string name)
        {
            // The fields are looked up on the other report class with NonPublic | Instance.
            // GetValue succeeds only when f is that class or derives from it.
            return (T)typeof(lib_reports.frm_Manuf_Conception_Report_Purchase).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
        }

        internal static decimal Stock(string item)
        {
            // The balance is taken one minute ahead, so rows stamped at this moment by a save that
            // just ran are counted. The value is the first cell of the first row.
            return Convert.ToDecimal(MethordLib.Method.TempMethod.Select_ItemBalance(GenConfig.Config.comp_id, item, DateTime.Now.AddMinutes(1)).Rows[0][0]);
        }

        // A barcode typed into the grid's blank row, then the quantity.
        static void Scan(Form f, string grid, string p, string barcode, string qty)
        {
            DataGridView g = Field<DataGridView>(f, grid);
            // The grid's new row is always last, so Count - 1 is the blank row a scan fills.
            int row = g.Rows.Count - 1;   // the blank row
            // The barcode goes in before the quantity, because the barcode's edit fills the item
            // the quantity then applies to. The prefix p ("pur_" or "sal_") selects the grid's
            // column names.
            foreach (string[] cell in new[] { new[] { p + "barcode", barcode }, new[] { p + "qty", qty } })
            {
                g.CurrentCell = g[cell[0], row];
                g[cell[0], row].Value = cell[1];
                // Setting Value in code does not raise CellEndEdit, so the form's handler is
                // called by name with that cell's column and row.
                Call(f, grid + "_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns[cell[0]].Index, row));
            }
        }

        // What a printed report shows (the print dialog's viewer), then the dialog is closed.
        static bool Printed(Form f, List<string> prints)
        {
            // Returning false leaves other windows, such as message boxes, to Play's own handling.
            if (!(f is GenConfig.frm_print)) return false;
            prints.Add(Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text);
            // Setting DialogResult closes a modal form, which ends the print window's ShowDialog.
            f.DialogResult = DialogResult.Cancel;
            return true;
        }

        [Fact]
        public void Production_saved_takes_the_consumed_items_out_of_stock_puts_the_product_in_and_prints()
        {
            Company("MF1");
            List<string> prints = new List<string>();
            List<string> seen = Play(new frm_Manufacturing(), f =>
            {
                // Company cleared all MF1 productions, so the first number offered is 1.
                Assert.Equal("1", Field<TextBox>(f, "txt_no").Text);
                Scan(f, "datagrdview_purchase", "pur_", "MF11", "10");
                Scan(f, "datagrdview_purchase", "pur_", "MF12", "5");
                Scan(f, "datagrdview_sales", "sal_", "MF13", "4");
                DataGridView s = Field<DataGridView>(f, "datagrdview_sales");
                s["sal_rate", 0].Value = "100";
                Call(f, "datagrdview_sales_CellEndEdit", s, new DataGridViewCellEventArgs(s.Columns["sal_rate"].Index, 0));
                // 4 CAKE at the typed rate of 100 gives 400.
                Assert.Equal("400.00", Field<TextBox>(f, "txt_salestotal").Text);
                Assert.Equal("400.00", Field<TextBox>(f, "txt_purchasetotal").Text);   // 10 x 20 + 5 x 40
                Field<Button>(f, "btn_save").PerformClick();
                Assert.Equal("2", Field<TextBox>(f, "txt_no").Text);
            }, f => Printed(f, prints));
            // The print window is seen before the save message. The save therefore prints straight
            // away, and Printed records the print window's text.
            Assert.Equal(new[] { "Print", "Production Saved Successfully" }, seen);
            DataTable info = Query("SELECT manuf_No, manuf_salesTotal, manuf_PurchaseTotal, manuf_status FROM manufacture_info WHERE company_id='MF1'");
            Assert.Equal(1, info.Rows.Count);
            Assert.Equal(400m, info.Rows[0]["manuf_PurchaseTotal"]);
            // The 5 % was not typed; the saved product line takes it from CAKE's tax group.
            Assert.Equal(5m, Scalar("SELECT taxper FROM manufacture_sales_data WHERE company_id='MF1'"));   // CAKE's tax group
            // Consumed items leave stock and the product enters it: FLOUR 100 - 10 = 90, SUGAR 50
            // - 5 = 45, CAKE 0 + 4 = 4.
            Assert.Equal(90m, Stock("MF1-R1"));
            Assert.Equal(45m, Stock("MF1-R2"));
            Assert.Equal(4m, Stock("MF1-P"));
            Assert.Contains("CAKE | ", prints[0]);
            Assert.Contains("FLOUR | ", prints[0]);
        }

        // A production made through New Production: 10 FLOUR and 5 SUGAR consumed, 4 CAKE at 100 made.
        static void Produce(string c)
        {
            // No answer is passed, so any window the save opens is left to StartTests.Play. A
            // failed step is still rethrown by Play.
            Play(new frm_Manufacturing(), f =>
            {
                Scan(f, "datagrdview_purchase", "pur_", c + "1", "10");
                Scan(f, "datagrdview_purchase", "pur_", c + "2", "5");
                Scan(f, "datagrdview_sales", "sal_", c + "3", "4");
                DataGridView s = Field<DataGridView>(f, "datagrdview_sales");
                s["sal_rate", 0].Value = "100";
                Call(f, "datagrdview_sales_CellEndEdit", s, new DataGridViewCellEventArgs(s.Columns["sal_rate"].Index, 0));
                Field<Button>(f, "btn_save").PerformClick();
            });
        }

        [Fact]
        public void Production_search_finds_a_production_by_date_and_number_reprints_and_cancels_it()
        {
            Company("MF4");
            Produce("MF4");
            // This confirms that the production really took stock before the cancel is tried.
            Assert.Equal(90m, Stock("MF4-R1"));
            List<string> prints = new List<string>();
            List<string> seen = Play(new frm_ProductionCancel(), f =>
            {
                // The number goes in as the range start; View copies it into the end box, and
                // Search then lists the one matching production.
                Field<TextBox>(f, "txt_billno1").Text = "1";
                Field<Button>(f, "btn_view").PerformClick();
                Assert.Equal("1", Field<TextBox>(f, "txt_billno2").Text);
                Field<Button>(f, "btn_search").PerformClick();
                Assert.Equal(1, Field<DataGridView>(f, "datagrdview_billsearch").Rows.Count);
                DataGridView p = Field<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal(2, p.Rows.Count);
                Assert.Equal("FLOUR", p["pur_item", 0].Value);
                Assert.Equal(10m, p["pur_qty", 0].Value);
                Assert.Equal("CAKE", Field<DataGridView>(f, "datagrdview_sales")["sal_item", 0].Value);
                Field<Button>(f, "btn_print").PerformClick();
                Field<Button>(f, "btn_cancel").PerformClick();
                Assert.Equal("Cancel", Field<DataGridView>(f, "datagrdview_billsearch")["manuf_status", 0].Value);
            }, f => Printed(f, prints));
            Assert.Equal(new[] { "Print", "Your Production Successfully Canceled" }, seen);
            Assert.Contains("CAKE | ", prints[0]);
            Assert.Equal("Cancel", Scalar("SELECT manuf_status FROM manufacture_info WHERE company_id='MF4'"));
            // Cancelling puts every quantity back to the opening stock Company gave: 100, 50 and
            // 0.
            Assert.Equal(100m, Stock("MF4-R1"));
            Assert.Equal(50m, Stock("MF4-R2"));
            Assert.Equal(0m, Stock("MF4-P"));
        }

        [Fact]
        public void Production_of_today_counts_in_the_stock_balance_as_on_today_and_in_the_labels_for_the_stock()
        {
            Company("MF9");
            Produce("MF9");
            List<string> balance = null, labels = null;
            Play(new lib_reports.frm_stockbalance(), f =>
            {
                Field<DateTimePicker>(f, "dtp_date").Value = DateTime.Now;
                Field<Button>(f, "button1").PerformClick();
                balance = StockReportsTests.Rows(f, "datagrdview_stockregister", "item", "qty");
            });
            // Balances are listed by item name with three decimals, so the day's production is
            // already counted.
            Assert.Equal(new List<string> { "CAKE | 4.000", "FLOUR | 90.000", "SUGAR | 45.000" }, balance);
            // Print Barcode: one label of each chosen item for each piece in stock.
            Sql("INSERT IGNORE INTO item_group (item_grp_id, company_id, item_grp_name, status) VALUES ('MF9-G','MF9','BAKERY','Active'); UPDATE items SET item_grp_id='MF9-G' WHERE company_id='MF9'");
            Play(new lib_reports.frm_barcode(), f =>
            {
                Field<CheckBox>(f, "cb_group").Checked = true;
                Field<DataGridView>(f, "dgv_group")["g_check", 0].Value = true;
                Field<CheckBox>(f, "cb_item").Checked = true;
                DataGridView items = Field<DataGridView>(f, "dgv_item");
                foreach (DataGridViewRow r in items.Rows)
                    if (!r.IsNewRow) r.Cells["i_check"].Value = Convert.ToString(r.Cells["i_name"].Value) != "FLOUR";
                Field<CheckBox>(f, "cb_stock").Checked = true;
                Field<TextBox>(f, "textBox1").Text = "1";
                Field<Button>(f, "button1").PerformClick();
                // The label table holds one row per label, so grouping by item name and counting
                // gives the labels for each item.
                labels = Field<DataTable>(f, "barcode").Rows.Cast<DataRow>().GroupBy(r => r["item_name"]).Select(g => g.Key + " " + g.Count()).ToList();
            });
            // One label per piece in stock: CAKE 4 and SUGAR 45, with FLOUR left out because it
            // was unticked.
            Assert.Equal(new List<string> { "CAKE 4", "SUGAR 45" }, labels);
        }

        [Fact]
        public void Production_of_today_is_aged_as_new_stock_beside_a_purchase_of_today()
        {
            Company("MFA");
            // A purchase of 5 CAKE dated now, put in with SQL so that today's stock has two
            // sources.
            Sql("DELETE FROM purchase_info WHERE company_id='MFA'; DELETE FROM purchase_data WHERE company_id='MFA';" +
                "INSERT INTO purchase_info (pur_info_id, company_id, pur_no, `date`, status) VALUES ('MFA-PI','MFA',1,NOW(),'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, status) VALUES ('MFA-PD','MFA','MFA-PI','MFA-P',5,50,'Active')");
            Produce("MFA");
            List<string> aged = null;
            Play(new lib_reports.frm_StockAgedReport(), f =>
            {
                Field<DateTimePicker>(f, "dtp_date").Value = DateTime.Now;
                Field<Button>(f, "button1").PerformClick();
                aged = StockReportsTests.Rows(f, "datagrdview_stockregister", "item", "qty", "age30", "age90plus");
            });
            // 5 bought plus 4 made is 9. All 9 fall in the 30-day column and none in the oldest.
            Assert.Contains("CAKE | 9.000 | 9.000 | 0.000", aged);   // 5 bought and 4 made today
        }

        [Fact]
        public void Production_search_without_a_production_cancels_and_prints_nothing()
        {
            Company("MF5");
            Produce("MF5");
            List<string> seen = Play(new frm_ProductionCancel(), f =>
            {
                // No production 9 exists, so View, Cancel and Print each stop with their own
                // message, in that order.
                Field<TextBox>(f, "txt_billno1").Text = "9";
                Field<Button>(f, "btn_view").PerformClick();
                Field<Button>(f, "btn_cancel").PerformClick();
                Field<Button>(f, "btn_print").PerformClick();
            });
            Assert.Equal(new[] { "Production Information Not Found.", "No Production Selected.", "No Data Available To Print" }, seen);
            Assert.Equal("Active", Scalar("SELECT manuf_status FROM manufacture_info WHERE company_id='MF5'"));
        }

        [Fact]
        public void Search_picks_an_earlier_production_whose_edit_is_stored_under_its_number()
        {
            Company("MF2");
            Play(new frm_Manufacturing(), f =>
            {
                // This first production has no rate, which is enough for a save. It becomes number
                // 1.
                Scan(f, "datagrdview_purchase", "pur_", "MF21", "10");
                Scan(f, "datagrdview_sales", "sal_", "MF23", "4");
                Field<Button>(f, "btn_save").PerformClick();
            });
            List<string> seen = Play(new frm_Manufacturing(), f =>
            {
                // Search opens frm_Search. The answer below searches, checks there is one row and
                // clicks its number, which loads production 1 back into this form.
                Field<Button>(f, "btn_search").PerformClick();
                DataGridView p = Field<DataGridView>(f, "datagrdview_purchase");
                Assert.Equal("FLOUR", p["pur_item", 0].Value);
                Assert.Equal("1", Field<TextBox>(f, "txt_no").Text);
                // The edit raises FLOUR from 10 to 30, and the save then stores it over production
                // 1.
                p["pur_qty", 0].Value = "30";
                Call(f, "datagrdview_purchase_CellEndEdit", p, new DataGridViewCellEventArgs(p.Columns["pur_qty"].Index, 0));
                Field<Button>(f, "btn_save").PerformClick();
            }, f =>
            {
                if (!(f is frm_Search)) return false;
                Field<Button>(f, "btn_search").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_ManufactSearch");
                Assert.Equal(1, g.Rows.Count);
                g.CurrentCell = g["manf_no", 0];
                Call(f, "datagrdview_ManufactSearch_CellClick", g, new DataGridViewCellEventArgs(g.Columns["manf_no"].Index, 0));
                return true;
            });
            Assert.Contains("Production Saved Successfully", seen);
            // There is still one production numbered 1, so the edit replaced it rather than adding
            // a second.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM manufacture_info WHERE company_id='MF2' AND manuf_No=1")));
            // 100 - 30 = 70, so the first quantity of 10 is not taken out twice.
            Assert.Equal(70m, Stock("MF2-R1"));
            Assert.Equal(4m, Stock("MF2-P"));
        }

        [Fact]
        public void Production_without_a_product_or_without_consumed_items_is_refused()
        {
            Company("MF3");
            List<string> seen = Play(new frm_Manufacturing(), f =>
            {
                // Only consumed items are entered, so the save is refused for lack of a product.
                // New clears the form, then only a product is entered and the save is refused for
                // lack of consumed items.
                Scan(f, "datagrdview_purchase", "pur_", "MF31", "10");
                Field<Button>(f, "btn_save").PerformClick();
                Field<Button>(f, "btn_new").PerformClick();
                Scan(f, "datagrdview_sales", "sal_", "MF33", "4");
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new[] { "No Product Added.", "No Consumed Item Added." }, seen);
            // Neither refused save left a row behind.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM manufacture_info WHERE company_id='MF3'")));
        }

        [Fact]
        public void Production_report_product_shows_the_consumed_quantities_of_the_ticked_items()
        {
            Company("MF6");
            Produce("MF6");
            Play(new lib_reports.frm_Manuf_Conception_Report_Purchase(), f =>
            {
                Field<Button>(f, "btn_Search").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_Purchase");
                // Each consumed item has one row: FLOUR 10 x 20 = 200, then SUGAR.
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal("FLOUR", g["pur_item", 0].Value);
                Assert.Equal(10m, g["pur_qty", 0].Value);
                Assert.Equal(200m, g["Total", 0].Value);
                Field<CheckBox>(f, "cb_item").Checked = true;
                DataGridView items = Field<DataGridView>(f, "dgv_item");
                for (int i = 0; i < items.Rows.Count; i++)
                    if ("SUGAR".Equals(items["i_name", i].Value)) items["i_check", i].Value = "True";
                Field<Button>(f, "btn_Search").PerformClick();
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal(5m, g["pur_qty", 0].Value);
            });
        }

        [Fact]
        public void Production_report_utalization_shows_and_prints_the_produced_quantities()
        {
            Company("MF7");
            Produce("MF7");
            List<string> prints = new List<string>();
            List<string> seen = Play(new lib_reports.frm_Manuf_Product_Report_Sales_(), f =>
            {
                // This report's controls are reached through TwinField, because the fields are
                // declared on the consumption report class.
                TwinField<Button>(f, "btn_Search").PerformClick();
                DataGridView g = TwinField<DataGridView>(f, "datagrdview_Purchase");
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("CAKE", g["pur_item", 0].Value);
                Assert.Equal(4m, g["pur_qty", 0].Value);
                // 4 CAKE at 100 = 400. Only made items appear here, so FLOUR is not in the
                // printout.
                Assert.Equal(400m, g["Total", 0].Value);
                TwinField<Button>(f, "btn_print").PerformClick();
            }, f => Printed(f, prints));
            Assert.Equal(new[] { "Print" }, seen);
            Assert.Contains("CAKE | ", prints[0]);
            Assert.DoesNotContain("FLOUR", prints[0]);
        }

        [Fact]
        public void Summery_report_shows_and_prints_the_production_totals_and_prints_nothing_before_a_search()
        {
            Company("MF8");
            Produce("MF8");
            List<string> prints = new List<string>();
            List<string> seen = Play(new lib_reports.frm_Manuf_Summery_Report(), f =>
            {
                // Print before any search has no data, so it gives the message and not a print
                // window.
                Field<Button>(f, "btn_print").PerformClick();
                Field<Button>(f, "btn_Search").PerformClick();
                Assert.Equal(1, Field<DataGridView>(f, "datagrdview_summery").Rows.Count);
                // Both totals match the production: 10 x 20 + 5 x 40 consumed and 4 x 100 made.
                Assert.Equal("400.00", Field<TextBox>(f, "txt_purchasetotal").Text);
                Assert.Equal("400.00", Field<TextBox>(f, "txt_salestotal").Text);
                Field<Button>(f, "btn_print").PerformClick();
            }, f => Printed(f, prints));
            Assert.Equal(new[] { "No Data Available To Print", "Print" }, seen);
            Assert.Contains("Production Summery", prints[0]);
            Assert.Contains("| 400.00 | 400.00 |", prints[0]);
        }
    }
}
