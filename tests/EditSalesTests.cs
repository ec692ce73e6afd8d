/*
 * Drives lib_sales.frm_EditSales on its own STA thread: Edit opens the saved bill through
 * frm_EditSales.Edit while two WinForms timers on that thread play the user's steps and close any
 * other window, recording it as a failure. Each test first rebuilds the company's one bill with
 * SavedBill, then either retypes a quantity and saves or scans a barcode into the blank row and
 * picks a batch. Grid handlers are called directly because setting a cell's Value in code ends no
 * edit. Checks read the grid inside the callback and the tables after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using lib_sales;
using MethordLib.Data;
using MethordLib.Method;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Edit Sales (lib_sales.frm_EditSales) as frm_BillSearch opens it: frm_EditSales.Edit(id) with a
    // saved bill, a quantity typed over, Save clicked.
    public class EditSalesTests
    {
        // Bill Search > Edit on bill id (frm_EditSales.Edit, as frm_BillSearch calls it), the user's
        // actions played once the form is up and the form closed after them. Any box or window
        // other than the batch picker fails the test.
        static void Edit(string id, Action<frm_EditSales> act)
        {
            // Filled by the timers or by Edit and rethrown after Join; the closer appends to a
            // message already there, while a thrown exception replaces it.
            Exception failure = null;
            Thread t = new Thread(() =>
            {
                GenConfig.Config.comp_id = "EDT";
                GenConfig.Config.username = "tester";
                GenConfig.Config.user_id = "1";
                GenConfig.Config.TEXTFONTSIZE = "10";
                GenConfig.Config.ZEROAMOUNT = "0";
                GenConfig.Config.PAYMENT = "1";
                GenConfig.Config.ROUNDOFF = "0";
                GenConfig.Config.AUTOPRINT = "1";
                GenConfig.Config.LinePrinter = "0";
                // CurrentDirectory is process-wide, so relative paths such as FontSize.dll below
                // resolve into a temp folder.
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "edit-sales-tests")).FullName;
                File.WriteAllText("FontSize.dll", "10");
                // The user's actions run in one timer's tick; the boxes they raise are closed by the other.
                System.Windows.Forms.Timer actor = new System.Windows.Forms.Timer { Interval = 200 };
                // The closer's first tick comes before the actor's, so a box raised while the form
                // loads is closed before the actions run.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    // Closing a form changes Application.OpenForms, so each tick closes at most
                    // one and breaks before the loop moves on; the batch picker is left open.
                    foreach (Form f in Application.OpenForms)
                        if (!(f is frm_EditSales) && !(f is frm_BachLis4Sales))
                        {
                            // A MyMessageBox is reported by its message text, any other window by
                            // its type name.
                            failure = new Exception((failure == null ? "" : failure.Message + " / ") + (f is GenConfig.MyMessageBox ? Field<Label>(f, "lbl_message").Text : f.GetType().Name));
                            f.Close();
                            break;
                        }
                };
                actor.Tick += (s, e) =>
                {
                    // Stopped first so the actions run once even if they outlast the interval.
                    actor.Stop();
                    foreach (Form f in Application.OpenForms)
                        if (f is frm_EditSales)
                        {
                            try { act((frm_EditSales)f); } catch (Exception ex) { failure = ex; }
                            // Closing the form is what lets Edit below return.
                            f.Close();
                            break;
                        }
                };
                closer.Start();
                actor.Start();
                // The timers only tick while Edit keeps this thread's message loop running; the
                // closer stops once Edit returns.
                try { frm_EditSales.Edit(id); } catch (Exception ex) { failure = ex; }
                closer.Stop();
            });
            // WinForms controls need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // The recorded failure stays as the inner exception.
            if (failure != null) throw new Exception("driving frm_EditSales", failure);
        }

        // A book, a sales group, NOTEBOOK (100 in stock, 5 %) and GLUE STICK (12 % and 1 % cess),
        // bought in two batches: G1 (3 at 10) and G2 (4 at 12).
        static EditSalesTests()
        {
            // GLUE STICK has no opening stock, so the 3.000 and 4.000 shown later match its batch
            // quantities.
            Sql("DELETE FROM items WHERE company_id='EDT'; DELETE FROM tax_group WHERE company_id='EDT'; DELETE FROM book WHERE company_id='EDT';" +
                "DELETE FROM sales_group WHERE company_id='EDT'; DELETE FROM purchase_info WHERE company_id='EDT'; DELETE FROM purchase_data WHERE company_id='EDT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('EDT-B','EDT','Book E','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('EDT-G','EDT','General','Active','TAX INVOICE');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('EDT-T5','EDT','GST 5',5,'Active',0),('EDT-T12','EDT','GST 12',12,'Active',1);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('EDT-I1','EDT','NOTEBOOK','EDT-T5',5,'Active','EDT1',60,100),('EDT-I2','EDT','GLUE STICK','EDT-T12',12,'Active','EDT2',25,0);" +
                "INSERT INTO purchase_info (pur_info_id, company_id, pur_no, `date`, status) VALUES ('EDT-P','EDT',1,NOW(),'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, batch, status) VALUES ('EDT-PD1','EDT','EDT-P','EDT-I2',3,10,'G1','Active'),('EDT-PD2','EDT','EDT-P','EDT-I2',4,12,'G2','Active');");
        }

        // The only bill of the company, EDT-S1: 2 NOTEBOOK at 50, saved as New Sales saves it.
        static void SavedBill()
        {
            // Sales rows are cleared on every call, so each test starts from EDT-S1 alone.
            Sql("DELETE FROM sales_info WHERE company_id='EDT'; DELETE FROM sales_data WHERE company_id='EDT'; DELETE FROM sales_payment WHERE company_id='EDT';");
            GenConfig.Config.comp_id = "EDT";
            // amt_tot 105 = 2 x 50 plus 5 % tax.
            SalesInfoData info = new SalesInfoData { sales_info_id = "EDT-S1", company_id = "EDT", dealer_id = "", Name = "Cash Customer", salesGroup = "EDT-G", book_no = "EDT-B", date = DateTime.Now, due = DateTime.Now, amt_tot = "105", discount = "0", roundoff = "0" };
            // Insert returns the saved header rows; exactly one is expected.
            Assert.Equal(1, SalesInfoMethod.Insert(info, "0", "1").Rows.Count);
            Assert.True(SalesDataMethod.Insert(new SalesDataData { sales_data_id = "EDT-D1", company_id = "EDT", sales_info_id = "EDT-S1", item_id = "EDT-I1", qty = "2", rate = "50", tax_id = "EDT-T5", taxper = "5", MRP = "60", status = "Active", ISIGST = "NO", exp_date = DateTime.Now }, "0"));
        }

        [Fact]
        public void Changed_quantity_of_a_saved_bill_is_stored()
        {
            SavedBill();
            string loadedQty = null;
            Edit("EDT-S1", f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                // Read before the change: the loaded 2 shows as "2.000".
                loadedQty = "" + g["cell_qty", 0].Value;
                g.CurrentCell = g["cell_qty", 0];
                g["cell_qty", 0].Value = "3";
                // Setting Value in code raises no CellEndEdit, so the handler is called as the
                // grid would call it after typing.
                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["cell_qty"].Index, 0));
                Field<Button>(f, "btn_save").PerformClick();
            });

            Assert.Equal("2.000", loadedQty);
            DataTable line = Query("SELECT qty, rate, status FROM sales_data WHERE sales_info_id='EDT-S1'");
            // One row only: saving the edit leaves no second line for the old quantity.
            Assert.Equal(1, line.Rows.Count);
            Assert.Equal(3m, line.Rows[0]["qty"]);
            Assert.Equal("Active", line.Rows[0]["status"]);
            DataTable head = Query("SELECT amt_tot, bill_no, status FROM sales_info WHERE sales_info_id='EDT-S1'");
            Assert.Equal(157.50m, head.Rows[0]["amt_tot"]);   // 3 x 50 + 5 %
            Assert.Equal(1, head.Rows[0]["bill_no"]);
            Assert.Equal("Active", head.Rows[0]["status"]);
        }

        [Fact]
        public void Item_scanned_into_a_bill_under_edit_fills_its_line_and_the_batch_picked_replaces_it()
        {
            SavedBill();
            List<string> listed = new List<string>();
            System.Windows.Forms.Timer picker = BatchPicker(listed);
            List<string> line = new List<string>();
            Edit("EDT-S1", f =>
            {
                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                // The last row is the grid's blank new row, where a scanned item goes.
                int row = g.Rows.Count - 1;
                g.CurrentCell = g["cell_barcode", row];
                g["cell_barcode", row].Value = "EDT2";
                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["cell_barcode"].Index, row));
                // Snapshot after the scan: the line takes the first batch, G1, and the 1 % cess.
                foreach (string c in new[] { "cell_item", "cell_landing", "cell_stock", "cell_batch", "cell_cess" })
                    line.Add(c + "=" + g[c, row].Value);
                g.CurrentCell = g["cell_batch", row];
                // Started just before the click that raises the picker, so it answers that window.
                picker.Start();
                Call(f, "datagrdview_purchase_Click", g, EventArgs.Empty);
                foreach (string c in new[] { "cell_landing", "cell_stock", "cell_batch", "cell_data_id" })
                    line.Add(c + "=" + g[c, row].Value);
            });
            // The picker lists both batches with quantity and rate, G1 first.
            Assert.Equal(new List<string> { "G1 3.000 10.00  ", "G2 4.000 12.00  " }, listed);
            // After the pick, landing, stock, batch and purchase line id all come from G2
            // (EDT-PD2), replacing G1's values.
            Assert.Equal(new List<string> { "cell_item=GLUE STICK", "cell_landing=10.00", "cell_stock=3.000", "cell_batch=G1", "cell_cess=1.00",
                "cell_landing=12.00", "cell_stock=4.000", "cell_batch=G2", "cell_data_id=EDT-PD2" }, line);
        }
    }
}
