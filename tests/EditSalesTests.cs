using System;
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
        [Fact]
        public void Changed_quantity_of_a_saved_bill_is_stored()
        {
            Sql("DELETE FROM items WHERE company_id='EDT'; DELETE FROM tax_group WHERE company_id='EDT'; DELETE FROM book WHERE company_id='EDT';" +
                "DELETE FROM sales_group WHERE company_id='EDT'; DELETE FROM sales_info WHERE company_id='EDT'; DELETE FROM sales_data WHERE company_id='EDT';" +
                "DELETE FROM sales_payment WHERE company_id='EDT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('EDT-B','EDT','Book E','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('EDT-G','EDT','General','Active','TAX INVOICE');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('EDT-T5','EDT','GST 5',5,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES ('EDT-I1','EDT','NOTEBOOK','EDT-T5',5,'Active','EDT1',60,100);");
            GenConfig.Config.comp_id = "EDT";
            SalesInfoData info = new SalesInfoData { sales_info_id = "EDT-S1", company_id = "EDT", dealer_id = "", Name = "Cash Customer", salesGroup = "EDT-G", book_no = "EDT-B", date = DateTime.Now, due = DateTime.Now, amt_tot = "105", discount = "0", roundoff = "0" };
            Assert.Equal(1, SalesInfoMethod.Insert(info, "0", "1").Rows.Count);
            Assert.True(SalesDataMethod.Insert(new SalesDataData { sales_data_id = "EDT-D1", company_id = "EDT", sales_info_id = "EDT-S1", item_id = "EDT-I1", qty = "2", rate = "50", tax_id = "EDT-T5", taxper = "5", MRP = "60", status = "Active", ISIGST = "NO", exp_date = DateTime.Now }, "0"));

            Exception failure = null;
            string loadedQty = null;
            Thread t = new Thread(() =>
            {
                GenConfig.Config.username = "tester";
                GenConfig.Config.user_id = "1";
                GenConfig.Config.TEXTFONTSIZE = "10";
                GenConfig.Config.ZEROAMOUNT = "0";
                GenConfig.Config.PAYMENT = "1";
                GenConfig.Config.ROUNDOFF = "0";
                GenConfig.Config.AUTOPRINT = "1";
                GenConfig.Config.LinePrinter = "0";
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "edit-sales-tests")).FullName;
                File.WriteAllText("FontSize.dll", "10");
                // The user's actions run in one timer's tick; the boxes they raise are closed by the other.
                System.Windows.Forms.Timer actor = new System.Windows.Forms.Timer { Interval = 200 };
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (!(f is frm_EditSales))
                        {
                            failure = new Exception((failure == null ? "" : failure.Message + " / ") + (f is GenConfig.MyMessageBox ? Field<Label>(f, "lbl_message").Text : f.GetType().Name));
                            f.Close();
                            break;
                        }
                };
                actor.Tick += (s, e) =>
                {
                    actor.Stop();
                    foreach (Form f in Application.OpenForms)
                        if (f is frm_EditSales)
                        {
                            try
                            {
                                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                                loadedQty = "" + g["cell_qty", 0].Value;
                                g.CurrentCell = g["cell_qty", 0];
                                g["cell_qty", 0].Value = "3";
                                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["cell_qty"].Index, 0));
                                Field<Button>(f, "btn_save").PerformClick();
                            }
                            catch (Exception ex) { failure = ex; f.Close(); }
                            break;
                        }
                };
                closer.Start();
                actor.Start();
                try { frm_EditSales.Edit("EDT-S1"); } catch (Exception ex) { failure = ex; }
                closer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null) throw new Exception("driving frm_EditSales", failure);

            Assert.Equal("2.000", loadedQty);
            DataTable line = Query("SELECT qty, rate, status FROM sales_data WHERE sales_info_id='EDT-S1'");
            Assert.Equal(1, line.Rows.Count);
            Assert.Equal(3m, line.Rows[0]["qty"]);
            Assert.Equal("Active", line.Rows[0]["status"]);
            DataTable head = Query("SELECT amt_tot, bill_no, status FROM sales_info WHERE sales_info_id='EDT-S1'");
            Assert.Equal(157.50m, head.Rows[0]["amt_tot"]);   // 3 x 50 + 5 %
            Assert.Equal(1, head.Rows[0]["bill_no"]);
            Assert.Equal("Active", head.Rows[0]["status"]);
        }
    }
}
