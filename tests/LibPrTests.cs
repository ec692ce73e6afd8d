/*
 * Tests lib_pr's product, dealer, batch and image pickers, its tiles and the new-item dialog
 * against company LPT's seeded rows. The static constructor clears LPT from the tables it uses and
 * inserts tax and item groups, four items, extra barcodes, dealers, a customer and two purchases.
 * Drive opens each picker through its static show call on an STA thread. There a 100 ms timer
 * closes message boxes, counting them, and plays the act once through the form's private handlers,
 * called with Call. The string returned by the show call is then asserted. Row and Tap find a grid
 * row or a tile by its displayed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using lib_pr;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // The pickers and tiles of lib_pr, driven as a user drives them: the static show call opens
    // the modal form, a timer on its message loop then types keys, clicks rows or taps tiles
    // through the handlers the designer wires.
    public class LibPrTests
    {
        /// <summary>
        /// Company id for all seeded rows; Drive sets GenConfig.Config.comp_id to it.
        /// </summary>
        const string Comp = "LPT";

        /// <summary>
        /// Runs once before the class's first test. Both teas carry barcode 777, and sugar and salt
        /// are linked to 555 through item_barcode, for the barcode tests. Sugar is bought from each
        /// dealer, with batches B-ACME and B-BETA, for the batch test. BOB is the only customer.
        /// </summary>
        static LibPrTests()
        {
            Sql("DELETE FROM items WHERE company_id='LPT'; DELETE FROM item_barcode WHERE company_id='LPT';" +
                "DELETE FROM item_group WHERE company_id='LPT'; DELETE FROM tax_group WHERE company_id='LPT';" +
                "DELETE FROM customer_dealer WHERE company_id='LPT'; DELETE FROM purchase_info WHERE company_id='LPT';" +
                "DELETE FROM purchase_data WHERE company_id='LPT';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status) VALUES ('LPT-T1','LPT','GST 5',5,'Active');" +
                "INSERT INTO item_group (item_grp_id, company_id, item_grp_name, tax_grp_id, status) VALUES ('LPT-G1','LPT','GROCERY','LPT-T1','Active'),('LPT-G2','LPT','DRINKS','LPT-T1','Active');" +
                "INSERT INTO items (item_id, company_id, item_grp_id, item_name, tax_grp_id, status, itemCode, barCode, unit, MRP) VALUES " +
                "('LPT-I1','LPT','LPT-G1','SUGAR 1KG','LPT-T1','Active','S1','8901','KG',45)," +
                "('LPT-I2','LPT','LPT-G1','SALT 1KG','LPT-T1','Active','S2','8902','KG',20)," +
                "('LPT-I3','LPT','LPT-G2','TEA 250G','LPT-T1','Active','T1','777','NOS',90)," +
                "('LPT-I4','LPT','LPT-G2','TEA 500G','LPT-T1','Active','T2','777','NOS',170);" +
                "INSERT INTO item_barcode (item_id, company_id, barCode) VALUES ('LPT-I1','LPT','555'),('LPT-I2','LPT','555');" +
                "INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_type, status) VALUES " +
                "('LPT-D1','LPT','ACME TRADERS','Dealer','Active'),('LPT-D2','LPT','BETA SUPPLIERS','Dealer','Active'),('LPT-C1','LPT','BOB','Customer','Active');" +
                "INSERT INTO purchase_info (pur_info_id, company_id, dealer_id, pur_no, `date`, status) VALUES " +
                "('LPT-P1','LPT','LPT-D1',1,NOW(),'Active'),('LPT-P2','LPT','LPT-D2',2,NOW(),'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, batch, status) VALUES " +
                "('LPT-PD1','LPT','LPT-P1','LPT-I1',10,40,'B-ACME','Active'),('LPT-PD2','LPT','LPT-P2','LPT-I1',5,41,'B-BETA','Active');");
        }

        // Runs open() (which shows a modal form of type F) on an STA thread; once F is up, act
        // plays the user. Message boxes that pop up are closed and counted (errors show one too).
        static string Drive<F>(Func<string> open, Action<F> act, int boxesShown = 0) where F : Form
        {
            string result = null;
            Exception failure = null;
            List<string> boxes = new List<string>();
            Thread t = new Thread(() =>
            {
                // These statics are reset before each open, so values left by another test do not
                // carry over into what the forms list.
                GenConfig.Config.comp_id = Comp;
                GenConfig.Config.DISABLEREADONLY = "";
                GenConfig.Config.Search = "";
                // Past 100 ticks, about 10 seconds, any form neither a box nor about to be acted
                // on is closed, so a stuck form ends the test.
                int ticks = 0;
                bool acted = false;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    ticks++;
                    // The open forms are copied through FormsExt.Cast before any is closed, since
                    // closing changes Application.OpenForms.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                    {
                        // Each box is recorded and closed; only their number is checked, against
                        // boxesShown.
                        if (f is GenConfig.MyMessageBox) { boxes.Add(f.Text); f.Close(); }
                        else if (!acted && f is F && f.Visible)
                        {
                            // Set before queueing, so the act is played once only.
                            acted = true;
                            // Played outside the tick, so the timer can close boxes the act opens.
                            f.BeginInvoke(new Action(() =>
                            {
                                // A failed act closes its form, so open() returns and the
                                // exception is rethrown after Join.
                                try { act((F)f); } catch (Exception ex) { failure = ex; f.Close(); }
                            }));
                        }
                        else if (ticks > 100) f.Close();
                    }
                };
                timer.Start();
                // open() blocks in the modal loop until the picker closes, returning the picked
                // value.
                try { result = open(); } catch (Exception ex) { failure = ex; }
                timer.Stop();
            });
            // WinForms modal dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null) throw new Exception("driving " + typeof(F).Name, failure);
            // A box count other than boxesShown fails the test, so an error box shown by a picker
            // cannot pass unnoticed.
            Assert.Equal(boxesShown, boxes.Count);
            return result;
        }

        /// <summary>
        /// Returns the index of the first row whose cell in column shows text; throws when the grid
        /// does not list it, so a missing item fails plainly.
        /// </summary>
        static int Row(DataGridView grid, string column, string text)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(r.Cells[column].Value) == text) return r.Index;
            throw new Exception(text + " not listed");
        }

        [Fact]
        public void Product_picker_browses_and_returns_the_clicked_item()
        {
            // With no arguments showNow lists all items; a click on SALT's row in column 1 returns
            // its item id.
            string id = Drive<frm_product_list2>(() => frm_product_list2.showNow(), f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_stockbal");
                Call(f, "datagrdview_stockbal_CellClick", g, new DataGridViewCellEventArgs(1, Row(g, "col_item_name", "SALT 1KG")));
            });
            Assert.Equal("LPT-I2", id);
        }

        [Fact]
        public void Product_picker_searches_from_the_first_key_and_typed_keys()
        {
            // The grid's key press arrives as (char)KeyCode; more keys (numpad 5 too) narrow it.
            string id = Drive<frm_product_list2>(() => frm_product_list2.showNow((char)Keys.T), f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_stockbal");
                // After the first key T, the keys E, A, Space and numpad 5 must make the search
                // text TEA 5, which leaves only TEA 500G; Return then picks it.
                foreach (Keys k in new[] { Keys.E, Keys.A, Keys.Space, Keys.NumPad5 })
                    Call(f, "datagrdview_stockbal_KeyDown", g, new KeyEventArgs(k));
                Assert.Equal("TEA 5", Field<TextBox>(f, "textBox1").Text);
                Assert.Equal(1, g.Rows.Count);
                Call(f, "datagrdview_stockbal_KeyDown", g, new KeyEventArgs(Keys.Return));
            });
            Assert.Equal("LPT-I4", id);
        }

        [Fact]
        public void Product_picker_lists_the_items_of_one_barcode()
        {
            // Given a barcode, showNow lists the items carrying it; 777 is on both teas.
            string id = Drive<frm_product_list2>(() => frm_product_list2.showNow("777"), f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_stockbal");
                Assert.Equal(2, g.Rows.Count);
                Call(f, "datagrdview_stockbal_CellClick", g, new DataGridViewCellEventArgs(1, Row(g, "col_item_name", "TEA 500G")));
            });
            Assert.Equal("LPT-I4", id);
        }

        [Fact]
        public void Product_picker_lists_the_items_linked_to_a_barcode()
        {
            // showNowList finds items through item_barcode, where 555 links sugar and salt.
            string id = Drive<frm_product_list2>(() => frm_product_list2.showNowList("555"), f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_stockbal");
                Assert.Equal(2, g.Rows.Count);
                Call(f, "datagrdview_stockbal_CellClick", g, new DataGridViewCellEventArgs(1, Row(g, "col_item_name", "SUGAR 1KG")));
            });
            Assert.Equal("LPT-I1", id);
        }

        [Fact]
        public void Product_picker_closed_without_pick_returns_zero()
        {
            // The bill grids keep the row's item when the picker answers "0".
            string id = Drive<frm_product_list2>(() => frm_product_list2.showNow("8902"),
                f => Field<Button>(f, "btn_exit").PerformClick());
            // Exit without a pick must answer 0.
            Assert.Equal("0", id);
        }

        [Fact]
        public void Dealer_picker_searches_dealers_from_the_first_key()
        {
            // Lists dealers only, starting from the first key B.
            string id = Drive<frm_Dealers>(() => frm_Dealers.Show("Dealer", 'B'), f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_dealer");
                // BOB is a customer, so only the dealer starting the search is listed.
                Assert.Equal(1, g.Rows.Count);
                TextBox search = Field<TextBox>(f, "txt_search");
                // Return in the search box picks the single listed dealer, BETA SUPPLIERS.
                Call(f, "txt_search_KeyDown", search, new KeyEventArgs(Keys.Return));
            });
            Assert.Equal("LPT-D2", id);
        }

        [Fact]
        public void Dealer_picker_closed_without_pick_returns_empty()
        {
            // Customer picker opened with no first key; Exit must answer an empty string.
            string id = Drive<frm_Dealers>(() => frm_Dealers.Show("Customer"),
                f => Field<Button>(f, "btn_exit").PerformClick());
            Assert.Equal("", id);
        }

        [Fact]
        public void Batch_picker_lists_the_dealers_batches_of_the_item()
        {
            // Only the batch bought from dealer LPT-D1 may be listed, not B-BETA from LPT-D2.
            string batch = Drive<frm_BachList>(() => frm_BachList.Show("LPT-D1", "LPT-I1"), f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_stockbal");
                Assert.Equal(1, g.Rows.Count);
                Call(f, "datagrdview_stockbal_CellClick", g, new DataGridViewCellEventArgs(0, 0));
            });
            Assert.Equal("B-ACME", batch);
        }

        [Fact]
        public void Image_picker_returns_the_item_tapped_in_its_group()
        {
            // Tapping the DRINKS group tile fills the item panel with that group's items; tapping
            // TEA 250G then returns its id.
            string id = Drive<frm_ItemImages>(() => frm_ItemImages.showNow(), f =>
            {
                Tap<small_uc_PG>(Field<FlowLayoutPanel>(f, "flowLayoutPanel2"), "DRINKS");
                Tap<small_uc_itemIconCreate>(Field<FlowLayoutPanel>(f, "flowLayoutPanel1"), "TEA 250G");
            });
            Assert.Equal("LPT-I3", id);
        }

        /// <summary>
        /// Finds a tile of type T whose lbl_item shows label and raises its mouse-down handler with
        /// a left click, the tile as sender; throws when no tile matches.
        /// </summary>
        static void Tap<T>(Control panel, string label) where T : UserControl
        {
            foreach (Control c in panel.Controls)
                if (c is T && Field<Label>(c, "lbl_item").Text == label)
                {
                    Call(c, "button1_MouseDown", c, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    return;
                }
            throw new Exception(label + " has no tile");
        }

        [Fact]
        public void Tile_tap_raises_its_id()
        {
            // Tiles built directly, without a form, so their events can be observed alone.
            small_uc_itemIconCreate item = new small_uc_itemIconCreate { item_id = "42", create = false };
            small_uc_PG group = new small_uc_PG { group_id = "7" };
            string got = "";
            // The item handler also reads LibValues.touch_item_id, which must hold the tapped id
            // too; 42/42 shows both.
            item.ButtonMouseDown += (s, e) => got += e.ITemID + "/" + LibValues.touch_item_id;
            group.ButtonMouseDown += (s, e) => got += ";" + e.GID;
            Call(item, "button1_MouseDown", item.button1, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Call(group, "button1_MouseDown", group.button1, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Item text comes first and the group id after the semicolon, so the order of the two
            // taps is checked too.
            Assert.Equal("42/42;7", got);
        }

        [Fact]
        public void New_item_dialog_saves_the_item_under_its_barcode()
        {
            // open builds the dialog itself, to preset the barcode through the public txt_barcode
            // before showing it; one box is expected, raised by the save.
            Drive<frm_newItem>(() =>
            {
                frm_newItem n = new frm_newItem();
                n.txt_barcode.Text = "LPT-9001";
                n.ShowDialog();
                return null;
            }, f =>
            {
                Field<TextBox>(f, "txt_itemname").Text = "COFFEE 100G";
                Field<Button>(f, "btn_save").PerformClick();
            }, 1);
            // Set again on the test thread before the lookup.
            GenConfig.Config.comp_id = Comp;
            // Reading the item back by barcode shows the dialog stored it under the typed name.
            DataTable dt = MethordLib.Method.PurchaseDataMethod.Barcode("LPT-9001", Comp);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("COFFEE 100G", dt.Rows[0]["item_name"]);
        }
    }

    /// <summary>
    /// Lets Drive enumerate a FormCollection as Form objects, so it can copy the open forms into a
    /// list before closing any.
    /// </summary>
    static class FormsExt
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
