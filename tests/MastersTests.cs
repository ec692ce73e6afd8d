/*
 * Drives the master forms through their own controls, as a user would, and checks both their grids
 * and the database rows they write. Each test runs a form through Drive, which sets company MST
 * and hands the form to DriveBill, getting back the message texts the run produced. OnDialog
 * answers the modal dialogs that New, Edit and similar buttons open, and any failure inside one is
 * carried back to Drive through a shared static field. The static constructor clears and reseeds
 * company MST once, and Unique adds a random suffix so each run's rows can be told apart. Group
 * and Party hold the add, edit and deactivate sequence shared by the group forms and by dealers
 * and customers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // The masters (Master > groups and books, Inventory > stock items, dealers, customers) driven
    // as a user fills them: fields typed, a grid row clicked, Save clicked; each then found in its
    // grid and in the database.
    public class MastersTests
    {
        /// <summary>
        /// Company id Drive sets for every form; the static constructor's SQL uses the same
        /// literal.
        /// </summary>
        const string Comp = "MST";

        /// <summary>
        /// Runs once, before the class is first used: it deletes every MST row from the listed
        /// tables, then seeds the 12% tax group MST-T12, the item group MST-IG under it, the sales
        /// group MST-SG with heading INVOICE, and the book Book M. Later tests pick these ids in
        /// combos and compare stored values with them. items_outer is not cleared here; the outer
        /// pack test clears its own rows.
        /// </summary>
        static MastersTests()
        {
            Sql("DELETE FROM tax_group WHERE company_id='MST'; DELETE FROM item_group WHERE company_id='MST';" +
                "DELETE FROM purchase_group WHERE company_id='MST'; DELETE FROM sales_group WHERE company_id='MST';" +
                "DELETE FROM customer_group WHERE company_id='MST';" +
                "DELETE FROM customer_dealer WHERE company_id='MST'; DELETE FROM sales_info WHERE company_id='MST';" +
                "DELETE FROM items WHERE company_id='MST'; DELETE FROM item_barcode WHERE company_id='MST'; DELETE FROM book WHERE company_id='MST';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('MST-T12','MST','GST 12',12,'Active',0);" +
                "INSERT INTO item_group (item_grp_id, company_id, item_grp_name, tax_grp_id, status) VALUES ('MST-IG','MST','STATIONERY','MST-T12','Active');" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('MST-SG','MST','General','Active','INVOICE');" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('MST-B','MST','Book M','Active','2020-01-01');");
        }

        // Plays the user on the dialog D that the next click opens: a timer on the same message
        // loop finds it once it is shown; the dialog is closed if act leaves it open.
        static void OnDialog<D>(Action<D> act) where D : Form
        {
            // OnDialog must be called before the click that opens the dialog: a modal dialog
            // blocks that click until it closes, so only a timer already running on the message
            // loop can reach it. It polls every 100 ms.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The first visible form of type D stops the timer, so one call answers exactly
                // one dialog; a second dialog needs a second call.
                foreach (Form f in Application.OpenForms)
                    if (f is D && f.Visible)
                    {
                        t.Stop();
                        // BeginInvoke queues act to run after this Tick handler has returned, on
                        // the same UI thread.
                        f.BeginInvoke(new Action(() =>
                        {
                            // A failed assert is kept in dialogFailure rather than thrown into the
                            // message loop; Drive rethrows it once the form's run ends.
                            try { act((D)f); }
                            catch (Exception ex) { dialogFailure = ex; }
                            // Closing a dialog that act left open hands control back to the click
                            // that showed it; a dialog its own save already closed is left alone.
                            if (!f.IsDisposed && f.Visible) f.Close();
                        }));
                        break;
                    }
            };
            t.Start();
        }

        /// <summary>
        /// Shared by OnDialog and Drive; holds the exception of a dialog that failed, and Drive
        /// clears it before each run.
        /// </summary>
        static Exception dialogFailure;

        /// <summary>
        /// Sets company and text font size before the form is created, runs it through DriveBill,
        /// and turns a stored dialog failure into an exception naming the form, with the dialog's
        /// exception as the inner one. The returned message texts are what tests count or compare.
        /// </summary>
        static List<string> Drive<F>(Action<F> act) where F : Form, new()
        {
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.TEXTFONTSIZE = "10";
            dialogFailure = null;
            List<string> boxes = DriveBill(act);
            if (dialogFailure != null) throw new Exception("in a dialog of " + typeof(F).Name, dialogFailure);
            return boxes;
        }

        /// <summary>
        /// Returns the index of the first row whose cell in column reads text, or -1;
        /// Convert.ToString makes a null cell an empty string.
        /// </summary>
        static int Row(DataGridView grid, string column, string text)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(r.Cells[column].Value) == text) return r.Index;
            return -1;
        }

        /// <summary>
        /// Yields, for example, "GROUP 1a2b3c": a space and the first six hex digits of a new GUID,
        /// so the name queries that follow return only the row this call wrote.
        /// </summary>
        static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        // A group typed in and saved, then picked in the grid, renamed, made Inactive and saved
        // again; fill types the master's own fields. Returns the stored row of the group.
        static DataRow Group<F>(string table, string nameColumn, Action<F> fill) where F : Form, new()
        {
            string name = Unique("GROUP");
            List<string> boxes = Drive<F>(f =>
            {
                // The first listed group is loaded when the form opens; New clears it.
                Field<Button>(f, "btn_new").PerformClick();
                Field<TextBox>(f, "txt_groupname").Text = name;
                Field<TextBox>(f, "txt_desc").Text = "first";
                fill(f);
                // The first save inserts; the new name must then be listed with status Active.
                Field<Button>(f, "btn_save").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_grouplist");
                int row = Row(g, "cell_name", name);
                Assert.True(row >= 0, name + " not listed");
                Assert.Equal("Active", g["cell_status", row].Value);
                // New clears the fields before the row is picked, so the asserts that follow pass
                // only if selecting the grid row reloads the name and description.
                Field<Button>(f, "btn_new").PerformClick();
                // Setting CurrentCell selects the row as a click on it would.
                g.CurrentCell = g["cell_name", row];
                Assert.Equal(name, Field<TextBox>(f, "txt_groupname").Text);
                Assert.Equal("first", Field<TextBox>(f, "txt_desc").Text);
                // The second save edits the picked row: the name gets " 2" and the status becomes
                // Inactive.
                Field<TextBox>(f, "txt_groupname").Text = name + " 2";
                Field<ComboBox>(f, "cmb_status").Text = "Inactive";
                Field<Button>(f, "btn_save").PerformClick();
                row = Row(g, "cell_name", name + " 2");
                Assert.True(row >= 0, name + " 2 not listed");
                Assert.Equal("Inactive", g["cell_status", row].Value);
            });
            Assert.Equal(2, boxes.Count);   // saved, updated
            // Looked up by the new name; a single row shows the edit updated the row instead of
            // adding another.
            DataTable t = Query("SELECT * FROM " + table + " WHERE company_id='MST' AND " + nameColumn + "='" + name + " 2'");
            Assert.Equal(1, t.Rows.Count);
            return t.Rows[0];
        }

        [Fact]
        public void Tax_group_is_added_and_edited_with_percentage_and_cess()
        {
            // Per the asserts, value1 is stored as tax_percentage 18 and value2 as cess 1.
            DataRow r = Group<lib_pr.frm_TaxGroupManagement>("tax_group", "taxname", f =>
            {
                Field<TextBox>(f, "txt_value1").Text = "18";
                Field<TextBox>(f, "txt_value2").Text = "1";
            });
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal(18m, r["tax_percentage"]);
            Assert.Equal(1m, r["cess"]);
        }

        [Fact]
        public void Item_group_is_added_and_edited_with_its_tax_group()
        {
            // Only the tax group is picked; tax_percentage 12 is taken from MST-T12, which the
            // static constructor seeds at 12.
            DataRow r = Group<lib_pr.frm_ItemGroupManagement>("item_group", "item_grp_name", f =>
                Field<ComboBox>(f, "cmb_taxgroup").SelectedValue = "MST-T12");
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal("MST-T12", r["tax_grp_id"]);
            Assert.Equal(12m, r["tax_percentage"]);
        }

        [Fact]
        public void Item_group_opens_with_its_own_tax_group_and_saves_it_back()
        {
            // Company MSG gets two tax groups and GROCERY already set to MSG-T5 at 5%, so the
            // combo showing MSG-T5 proves it follows the loaded row and not the other entry.
            Sql("DELETE FROM tax_group WHERE company_id='MSG'; DELETE FROM item_group WHERE company_id='MSG';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('MSG-T18','MSG','Ma GST 18',18,'Active',0),('MSG-T5','MSG','Or GST 5',5,'Active',0);" +
                "INSERT INTO item_group (item_grp_id, company_id, item_grp_name, tax_grp_id, tax_percentage, status) VALUES ('MSG-IG','MSG','GROCERY','MSG-T5',5,'Active')");
            // DriveBill is called directly, so company MSG set here is kept; Drive would set MST.
            GenConfig.Config.comp_id = "MSG";
            List<string> boxes = DriveBill<lib_pr.frm_ItemGroupManagement>(f =>
            {
                // GROCERY is loaded when the form opens, without any click.
                Assert.Equal("GROCERY", Field<TextBox>(f, "txt_groupname").Text);
                Assert.Equal("MSG-T5", Field<ComboBox>(f, "cmb_taxgroup").SelectedValue);
                // Saving the loaded group unchanged is an update, and the stored tax group id
                // stays MSG-T5.
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Single(boxes);   // updated
            Assert.Equal("MSG-T5", Scalar("SELECT tax_grp_id FROM item_group WHERE item_grp_id='MSG-IG'"));
        }

        [Fact]
        public void Purchase_group_is_added_and_edited()
        {
            // This form has no fields beyond name and description; pg_desc keeps "first" because
            // the edit changes only name and status.
            DataRow r = Group<lib_pr.frm_PurchaseGroupManagement>("purchase_group", "pg_name", f => { });
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal("first", r["pg_desc"]);
        }

        [Fact]
        public void Sales_group_is_added_and_edited_with_its_invoice_heading()
        {
            // Per the assert, txt_value1 is stored in the column named text, the invoice heading.
            DataRow r = Group<lib_sales.frm_SalesGroup>("sales_group", "group_name", f =>
                Field<TextBox>(f, "txt_value1").Text = "TAX INVOICE");
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal("TAX INVOICE", r["text"]);
        }

        [Fact]
        public void Customer_group_is_added_and_edited_with_percentage_and_type()
        {
            // value1 is stored as cg_per and value2 as cg_type.
            DataRow r = Group<lib_sales.frm_CustomerGroup>("customer_group", "cg_name", f =>
            {
                Field<TextBox>(f, "txt_value1").Text = "10";
                Field<TextBox>(f, "txt_value2").Text = "Discount";
            });
            // In this table the status column is cg_status.
            Assert.Equal("Inactive", r["cg_status"]);
            Assert.Equal(10m, r["cg_per"]);
            Assert.Equal("Discount", r["cg_type"]);
        }

        /// <summary>
        /// New, then Save with a description but no name: the name box must carry the error text
        /// message, no message text may be recorded, and the table's row count, taken over all
        /// companies, must not change.
        /// </summary>
        static void EmptyGroupName<F>(string table, string message) where F : Form, new()
        {
            long before = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + table));
            List<string> boxes = Drive<F>(f =>
            {
                Field<Button>(f, "btn_new").PerformClick();
                Field<TextBox>(f, "txt_desc").Text = "no name";
                Field<Button>(f, "btn_save").PerformClick();
                Assert.Equal(message, Field<ErrorProvider>(f, "errorProvider1").GetError(Field<TextBox>(f, "txt_groupname")));
            });
            Assert.Empty(boxes);
            Assert.Equal(before, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + table)));
        }

        [Fact]
        public void Group_without_a_name_is_not_saved()
        {
            // Each of the five group forms, with its own error text.
            EmptyGroupName<lib_pr.frm_TaxGroupManagement>("tax_group", "Enter Tax Name");
            EmptyGroupName<lib_pr.frm_ItemGroupManagement>("item_group", "Enter Item Group Name");
            EmptyGroupName<lib_pr.frm_PurchaseGroupManagement>("purchase_group", "Enter Group Name");
            EmptyGroupName<lib_sales.frm_SalesGroup>("sales_group", "Enter Group Name");
            EmptyGroupName<lib_sales.frm_CustomerGroup>("customer_group", "Enter Group Name");
        }
    
        [Fact]
        public void Stock_item_is_added_edited_and_found_by_the_sales_barcode_lookup()
        {
            // The barcode is MST plus eight hex digits, so the sales lookup later finds only this
            // item.
            string name = Unique("PEN"), barcode = "MST" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> boxes = Drive<lib_pr.frm_ItemManagement>(f =>
            {
                // Registered before New is clicked, since New opens the item dialog and blocks
                // until it closes.
                OnDialog<lib_pr.frm_newItem>(d =>
                {
                    Field<TextBox>(d, "txt_itemname").Text = name;
                    Field<TextBox>(d, "txt_barcode").Text = barcode;
                    // SelectedValue picks the seeded item group and tax group by id.
                    Field<ComboBox>(d, "cmb_group").SelectedValue = "MST-IG";
                    Field<ComboBox>(d, "cmb_tax").SelectedValue = "MST-T12";
                    Field<TextBox>(d, "txt_mrp").Text = "40";
                    Field<TextBox>(d, "txt_rate").Text = "30";
                    ComboBox unit = Field<ComboBox>(d, "cmb_unit");
                    Assert.Contains("NOS", unit.Items.Cast<DataRowView>().Select(u => u["unit"]));   // the first data's units
                    unit.SelectedValue = "NOS";
                    Field<TextBox>(d, "txt_reorder").Text = "15";
                    Field<Button>(d, "btn_save").PerformClick();
                });
                // This click opens the dialog answered above; its save gives the first recorded
                // message.
                Field<Button>(f, "btn_new").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_list");
                int row = Row(g, "cell_name", name);
                Assert.True(row >= 0, name + " not listed");
                // The list shows the item's barcode in cell_detail.
                Assert.Equal(barcode, g["cell_detail", row].Value);
                g.CurrentCell = g["cell_name", row];
                // Edit, clicked below with the new row picked, reopens the dialog loaded with the
                // item; the reorder level comes back with three decimals.
                OnDialog<lib_pr.frm_newItem>(d =>
                {
                    Assert.Equal(barcode, Field<TextBox>(d, "txt_barcode").Text);
                    Assert.Equal("15.000", Field<TextBox>(d, "txt_reorder").Text);
                    Field<TextBox>(d, "txt_mrp").Text = "45";
                    Field<Button>(d, "btn_save").PerformClick();
                });
                Field<Button>(f, "btn_edit").PerformClick();
            });
            // Per the asserts, MRP holds 45 from the edit, purchaseAt 30 from the rate box, and
            // the item stays Active.
            Assert.Equal(2, boxes.Count);   // saved, updated
            DataTable t = Query("SELECT * FROM items WHERE company_id='MST' AND item_name='" + name + "'");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(45m, t.Rows[0]["MRP"]);
            Assert.Equal(30m, t.Rows[0]["purchaseAt"]);
            Assert.Equal("MST-IG", t.Rows[0]["item_grp_id"]);
            Assert.Equal("MST-T12", t.Rows[0]["tax_grp_id"]);
            Assert.Equal("NOS", t.Rows[0]["unit"]);
            Assert.Equal(15m, t.Rows[0]["Reorder"]);   // the level Reorder Statement compares the stock with
            Assert.Equal("Active", t.Rows[0]["status"]);

            // User, duplicate and next-to-line settings are set before New Sales is created.
            GenConfig.Config.username = "tester";
            GenConfig.Config.user_id = "1";
            GenConfig.Config.DUPLICATE = "1";
            GenConfig.Config.NEXTTOLINE = "1";
            // A temp folder holding FontSize.dll with "10" is made the current directory before
            // New Sales is driven.
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "masters-tests")).FullName;
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "FontSize.dll"), "10");
            Environment.CurrentDirectory = dir;
            // A new item has no stock yet: the shop's setting to bill without stock lets it load.
            string invalidStock = GenConfig.Config.INVALIDSTOCK;
            GenConfig.Config.INVALIDSTOCK = "1";
            // The finally restores the previous INVALIDSTOCK value even when the sale fails, so
            // later tests see the shop's own setting.
            try
            {
                Drive<lib_sales.frm_Sales>(f =>
                {
                    // Sells one piece at 45 by the new barcode; row 0 must then show the item's
                    // name and its tax group id.
                    Sell(f, barcode, "1", "45");
                    DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                    Assert.Equal(name, g["cell_item", 0].Value);
                    Assert.Equal("MST-T12", g["cell_tax", 0].Value);
                });
            }
            finally { GenConfig.Config.INVALIDSTOCK = invalidStock; }

            // A new run of the item form: picking the item and clicking Status once turns Active
            // into Inactive in both grid and table.
            Drive<lib_pr.frm_ItemManagement>(f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_list");
                g.CurrentCell = g["cell_name", Row(g, "cell_name", name)];
                Field<Button>(f, "btn_status").PerformClick();
                Assert.Equal("Inactive", g["cell_status", Row(g, "cell_name", name)].Value);
            });
            Assert.Equal("Inactive", Scalar("SELECT status FROM items WHERE company_id='MST' AND item_name='" + name + "'"));
        }

        [Fact]
        public void Stock_item_without_a_name_is_not_saved()
        {
            // Counted over all companies, before and after.
            long before = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM items"));
            List<string> boxes = Drive<lib_pr.frm_ItemManagement>(f =>
            {
                OnDialog<lib_pr.frm_newItem>(d =>
                {
                    // Only a barcode is given; the save must set the name error and record no
                    // message.
                    Field<TextBox>(d, "txt_barcode").Text = "MSTNONAME";
                    Field<Button>(d, "btn_save").PerformClick();
                    Assert.Equal("Enter Item Name", Field<ErrorProvider>(d, "errorProvider1").GetError(Field<TextBox>(d, "txt_itemname")));
                });
                Field<Button>(f, "btn_new").PerformClick();
            });
            Assert.Empty(boxes);
            Assert.Equal(before, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM items")));
        }

        [Fact]
        public void Extra_barcode_of_a_stock_item_is_added_and_deleted()
        {
            // ON DUPLICATE KEY UPDATE lets reruns reuse the fixed item MST-BC and makes it Active
            // again; its extra barcodes are deleted so the dialog starts empty.
            Sql("INSERT INTO items (item_id, company_id, item_name, status, barCode) VALUES ('MST-BC','MST','BARCODE ITEM','Active','MSTBC0')" +
                " ON DUPLICATE KEY UPDATE status='Active'; DELETE FROM item_barcode WHERE item_id='MST-BC';");
            List<string> boxes = Drive<lib_pr.frm_ItemManagement>(f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_list");
                g.CurrentCell = g["cell_name", Row(g, "cell_name", "BARCODE ITEM")];
                OnDialog<lib_pr.frm_BarcodeSearch>(d =>
                {
                    DataGridView b = Field<DataGridView>(d, "datagrdview_Product_Search");
                    // Each code typed and searched adds one row and one "Barcode Saved
                    // Successfully" message.
                    foreach (string code in new[] { "MSTBC1", "MSTBC2" })
                    {
                        Field<TextBox>(d, "txt_Bar_name").Text = code;
                        Field<Button>(d, "btn_search").PerformClick();
                    }
                    Assert.Equal(2, b.Rows.Count);
                    // MSTBC1 is selected and button1 deletes it, leaving MSTBC2 as the only row.
                    b.CurrentCell = b["barcode_", Row(b, "barcode_", "MSTBC1")];
                    Field<Button>(d, "button1").PerformClick();
                    Assert.Equal(1, b.Rows.Count);
                    Assert.Equal("MSTBC2", b["barcode_", 0].Value);
                });
                // btn_more opens the barcode dialog for the picked item.
                Field<Button>(f, "btn_more").PerformClick();
            });
            Assert.Equal(new[] { "Barcode Saved Successfully", "Barcode Saved Successfully", "Barcode Deleted Successfully" }, boxes);
            // With one row left, GROUP_CONCAT returns just its code.
            Assert.Equal("MSTBC2", Scalar("SELECT GROUP_CONCAT(barCode) FROM item_barcode WHERE item_id='MST-BC' AND company_id='MST'"));
        }
    
        // A party added through New and its dialog, then picked and edited through Edit, then
        // made Inactive through Status; fill types the new party's fields, edit changes them.
        static void Party<F, D>(string name, Action<D> fill, Action<D> edit, Action<F> picked) where F : Form, new() where D : Form
        {
            // New opens the dialog answered by the first OnDialog and Edit the second; picked runs
            // while the new row is selected and before Edit.
            Drive<F>(f =>
            {
                OnDialog<D>(d =>
                {
                    Field<TextBox>(d, "txt_name").Text = name;
                    fill(d);
                    Field<Button>(d, "btn_save").PerformClick();
                });
                Field<Button>(f, "btn_new").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_list");
                int row = Row(g, "cell_name", name);
                Assert.True(row >= 0, name + " not listed");
                g.CurrentCell = g["cell_name", row];
                picked(f);
                OnDialog<D>(d =>
                {
                    Assert.Equal(name, Field<TextBox>(d, "txt_name").Text);
                    edit(d);
                    Field<Button>(d, "btn_save").PerformClick();
                });
                Field<Button>(f, "btn_edit").PerformClick();
                // The row is found by name again after Edit instead of reusing row, since its
                // index may differ once the list reloads.
                g.CurrentCell = g["cell_name", Row(g, "cell_name", name)];
                Field<Button>(f, "btn_status").PerformClick();
                Assert.Equal("Inactive", g["cell_status", Row(g, "cell_name", name)].Value);
            });
        }

        [Fact]
        public void Dealer_is_added_edited_and_deactivated()
        {
            string name = Unique("DEALER");
            // The dealer is saved with phone 111, shown in cell_detail when picked; the edit
            // changes the phone to 222, while limit stays 5000.
            Party<lib_pr.frm_DealerManagement, lib_pr.frm_newDealer>(name,
                d => { Field<TextBox>(d, "txt_phone").Text = "111"; Field<TextBox>(d, "txt_limit").Text = "5000"; },
                d => Field<TextBox>(d, "txt_phone").Text = "222",
                f => Assert.Equal("111", Field<DataGridView>(f, "datagrdview_list").CurrentRow.Cells["cell_detail"].Value));
            DataTable t = Query("SELECT * FROM customer_dealer WHERE company_id='MST' AND cust_name='" + name + "'");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("Dealer", t.Rows[0]["cust_type"]);
            Assert.Equal("222", t.Rows[0]["cust_phone"]);
            Assert.Equal(5000m, t.Rows[0]["limit"]);
            Assert.Equal("Inactive", t.Rows[0]["status"]);
        }

        [Fact]
        public void Customer_is_added_edited_listed_by_the_picker_and_deactivated()
        {
            string name = Unique("CUSTOMER");
            Party<lib_sales.frm_CustomerManagement, lib_sales.frm_newCustomer>(name,
                d => Field<TextBox>(d, "txt_phone").Text = "333",
                d => Field<TextBox>(d, "txt_address").Text = "MAIN ROAD",
                f =>
                {
                    // The picked customer's id also serves as the sales_info row's own id, linking
                    // the customer to MST-SG so its group name General can be shown; the picker's
                    // Active search must find exactly this one customer.
                    string id = Convert.ToString(Field<DataGridView>(f, "datagrdview_list").CurrentRow.Cells["cell_id"].Value);
                    // What the customer picker of the bill forms lists.
                    Assert.Equal(1, MethordLib.Method.CustomerDealerMethod.SelectCustomerDealerSearch(Comp, "Customer", "Active", name).Rows.Count);
                    // The customer's sales groups are those of its bills.
                    Sql("INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, sg_id, status) VALUES ('" + id + "','MST','" + id + "','MST-SG','Active')");
                    DataGridView g = Field<DataGridView>(f, "datagrdview_list");
                    // Clearing CurrentCell and selecting the row again makes the form reread the
                    // groups after the insert; with no row selected the label is empty.
                    g.CurrentCell = null;
                    Assert.Equal("", Field<Label>(f, "lbl_salesgroups").Text);
                    g.CurrentCell = g["cell_name", Row(g, "cell_name", name)];
                    Assert.Equal("General", Field<Label>(f, "lbl_salesgroups").Text);
                });
            DataTable t = Query("SELECT * FROM customer_dealer WHERE company_id='MST' AND cust_name='" + name + "'");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("Customer", t.Rows[0]["cust_type"]);
            Assert.Equal("333", t.Rows[0]["cust_phone"]);
            Assert.Equal("MAIN ROAD", t.Rows[0]["cust_adrs"]);
            Assert.Equal("Inactive", t.Rows[0]["status"]);
            // Once Status makes the customer Inactive, the picker's Active search finds nothing.
            Assert.Equal(0, MethordLib.Method.CustomerDealerMethod.SelectCustomerDealerSearch(Comp, "Customer", "Active", name).Rows.Count);
        }

        [Fact]
        public void Dealer_or_customer_without_a_name_is_not_saved()
        {
            // The dealer dialog marks the name with "Invalid Name" and records no message; the
            // customer dialog shows "Enter Customer Name" as a message instead. The count over all
            // companies must be unchanged after both.
            long before = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM customer_dealer"));
            Assert.Empty(Drive<lib_pr.frm_DealerManagement>(f =>
            {
                OnDialog<lib_pr.frm_newDealer>(d =>
                {
                    Field<TextBox>(d, "txt_phone").Text = "444";
                    Field<Button>(d, "btn_save").PerformClick();
                    Assert.Equal("Invalid Name", Field<ErrorProvider>(d, "errorProvider1").GetError(Field<TextBox>(d, "txt_name")));
                });
                Field<Button>(f, "btn_new").PerformClick();
            }));
            Assert.Equal(new[] { "Enter Customer Name" }, Drive<lib_sales.frm_CustomerManagement>(f =>
            {
                OnDialog<lib_sales.frm_newCustomer>(d =>
                {
                    Field<TextBox>(d, "txt_phone").Text = "444";
                    Field<Button>(d, "btn_save").PerformClick();
                });
                Field<Button>(f, "btn_new").PerformClick();
            }));
            Assert.Equal(before, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM customer_dealer")));
        }
    
        [Fact]
        public void Book_is_added_made_current_renamed_and_deleted()
        {
            string title = Unique("BOOK");
            List<string> boxes = Drive<lib_sales.frm_BookManagement>(f =>
            {
                Field<Button>(f, "btn_new").PerformClick();
                Field<TextBox>(f, "txt_booktitle").Text = title;
                // The first save inserts the book; the second, after the row is picked and
                // renamed, updates it, and both messages begin with a space.
                Field<Button>(f, "btn_save").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_booktitlelist");
                int row = Row(g, "book_title", title);
                Assert.True(row >= 0, title + " not listed");
                // The book created last is the current one, the one New Sales bills in.
                Assert.Equal(title, MethordLib.Method.BookMethod.Select_CurrentBook(Comp).Rows[0]["book_title"]);
                // Picking the row loads its title into the box for editing.
                g.CurrentCell = g["book_title", row];
                Assert.Equal(title, Field<TextBox>(f, "txt_booktitle").Text);
                Field<TextBox>(f, "txt_booktitle").Text = title + " 2";
                Field<Button>(f, "btn_save").PerformClick();
                row = Row(g, "book_title", title + " 2");
                Assert.True(row >= 0, title + " 2 not listed");
                g.CurrentCell = g["book_title", row];
                Field<Button>(f, "btn_delete").PerformClick();   // "Conform Delete ?" answered Yes
                // The row leaves the grid, but per the next asserts the book is kept with status
                // Delete rather than removed.
                Assert.Equal(-1, Row(g, "book_title", title + " 2"));
            });
            Assert.Equal(new[] { " Book Information Saved Successfully", " Book Information Updated Successfully" }, boxes);
            Assert.Equal("Delete", Scalar("SELECT status FROM book WHERE company_id='MST' AND book_title='" + title + " 2'"));
            // With the test's book deleted, Book M seeded by the static constructor is the current
            // book again.
            Assert.Equal("Book M", MethordLib.Method.BookMethod.Select_CurrentBook(Comp).Rows[0]["book_title"]);
        }

        [Fact]
        public void Book_without_a_title_is_not_saved()
        {
            long before = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM book"));
            List<string> boxes = Drive<lib_sales.frm_BookManagement>(f =>
            {
                // New then Save with an empty title: the error text goes on the title box and no
                // message is recorded.
                Field<Button>(f, "btn_new").PerformClick();
                Field<Button>(f, "btn_save").PerformClick();
                Assert.Equal("Enter Book Title", Field<ErrorProvider>(f, "errorProvider1").GetError(Field<TextBox>(f, "txt_booktitle")));
            });
            Assert.Empty(boxes);
            Assert.Equal(before, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM book")));
        }
    
        [Fact]
        public void Outer_pack_of_a_stock_item_is_added_and_sold_by_its_barcode()
        {
            // CHALK is inserted with 100 in opening stock and is reused on reruns; its outer packs
            // are deleted so the dialog starts with none.
            string barcode = "MSTO" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("INSERT INTO items (item_id, company_id, item_name, tax_grp_id, status, barCode, MRP, opening_stock) VALUES ('MST-OP','MST','CHALK','MST-T12','Active','MSTOP0',5,100)" +
                " ON DUPLICATE KEY UPDATE status='Active'; DELETE FROM items_outer WHERE o_item_id='MST-OP';");
            List<string> boxes = Drive<lib_pr.frm_ItemManagement>(f =>
            {
                // Layout check: the Outer button sits beside the Barcodes button, at the same top,
                // without overlapping it.
                Button outer = Field<Button>(f, "btn_outer"), more = Field<Button>(f, "btn_more");
                Assert.False(outer.Bounds.IntersectsWith(more.Bounds), "Outer under Barcodes");
                Assert.Equal(more.Top, outer.Top);
                DataGridView g = Field<DataGridView>(f, "datagrdview_list");
                g.CurrentCell = g["cell_name", Row(g, "cell_name", "CHALK")];
                OnDialog<lib_pr.frm_ItemOuter>(d =>
                {
                    // New then a pack named BOX of 10 pieces with its own barcode; one row must be
                    // listed after the save.
                    Field<Button>(d, "btn_new").PerformClick();
                    Field<TextBox>(d, "txt_groupname").Text = "BOX";
                    Field<TextBox>(d, "txt_value1").Text = "10";
                    Field<TextBox>(d, "txt_value2").Text = barcode;
                    Field<Button>(d, "btn_save").PerformClick();
                    DataGridView o = Field<DataGridView>(d, "datagrdview_grouplist");
                    Assert.Equal(1, o.Rows.Count);
                    Assert.Equal("BOX", o["cell_name", 0].Value);
                });
                // btn_outer opens the outer pack dialog for the picked item.
                Field<Button>(f, "btn_outer").PerformClick();
            });
            Assert.Equal(new[] { "Outer Units Information Saved Successfully" }, boxes);
            DataTable t = Query("SELECT * FROM items_outer WHERE o_item_id='MST-OP'");
            Assert.Equal(1, t.Rows.Count);
            // value1 is stored as o_p_qty and value2 as o_barcode1.
            Assert.Equal(10m, t.Rows[0]["o_p_qty"]);
            Assert.Equal(barcode, t.Rows[0]["o_barcode1"]);
            Assert.Equal("Active", t.Rows[0]["o_status"]);

            // New Sales with outer units on: the pack's barcode sells its pieces.
            string outerUnit = GenConfig.Config.OUTERUNIT;
            // OUTERUNIT is restored in the finally below; DUPLICATE is set here too.
            GenConfig.Config.OUTERUNIT = "1";
            GenConfig.Config.DUPLICATE = "1";
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "masters-tests")).FullName;
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "FontSize.dll"), "10");
            Environment.CurrentDirectory = dir;
            try
            {
                Drive<lib_sales.frm_Sales>(f =>
                {
                    DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                    // Setting Value in code ends no edit, so the end-edit handler is called by
                    // name with the barcode column and row 0, as when the user leaves the cell.
                    g.CurrentCell = g["cell_barcode", 0];
                    g["cell_barcode", 0].Value = barcode;
                    Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["cell_barcode"].Index, 0));
                    Assert.Equal("CHALK", g["cell_item", 0].Value);
                    // One scan of the pack's barcode fills the quantity with its 10 pieces.
                    Assert.Equal("10", g["cell_qty", 0].Value);
                });
            }
            finally { GenConfig.Config.OUTERUNIT = outerUnit; }
        }
    }
}
