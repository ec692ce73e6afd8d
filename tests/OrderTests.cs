using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using lib_sales;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // New Order (lib_sales.frm_Order) driven as a user fills it: barcodes scanned into the grid,
    // quantity and rate typed, Save clicked; the order is printed line by line.
    public class OrderTests
    {
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "order-tests");

        [Fact]
        public void Order_of_two_items_is_stored_with_its_lines_and_printed()
        {
            Sql("DELETE FROM items WHERE company_id='ORT'; DELETE FROM tax_group WHERE company_id='ORT';" +
                "DELETE FROM book WHERE company_id='ORT'; DELETE FROM sales_group WHERE company_id='ORT';" +
                "DELETE FROM order_info WHERE company_id='ORT'; DELETE FROM order_data WHERE company_id='ORT';" +
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('ORT-B','ORT','Book O','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('ORT-G','ORT','General','Active','ORDER');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('ORT-T5','ORT','GST 5',5,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('ORT-I1','ORT','DIARY','ORT-T5',5,'Active','ORT1',60,100),('ORT-I2','ORT','ERASER','ORT-T5',5,'Active','ORT2',10,100);");
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "FontSize.dll"), "10");
            File.Delete(Path.Combine(Dir, "print_.txt"));
            Exception failure = null;
            List<string> boxes = new List<string>();
            Thread t = new Thread(() =>
            {
                GenConfig.Config.comp_id = "ORT";
                GenConfig.Config.username = "tester";
                GenConfig.Config.user_id = "1";
                GenConfig.Config.ZEROAMOUNT = "0";
                GenConfig.Config.PAYMENT = "1";
                GenConfig.Config.ROUNDOFF = "0";
                GenConfig.Config.NEXTTOLINE = "1";
                GenConfig.Config.DUPLICATE = "1";
                GenConfig.Config.LinePrinter = "1";
                GenConfig.Config.DIGITALLINEPRINT = "0";
                Environment.CurrentDirectory = Dir;
                System.Windows.Forms.Timer actor = new System.Windows.Forms.Timer { Interval = 200 };
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                actor.Tick += (s, e) =>
                {
                    actor.Stop();
                    foreach (Form f in Application.OpenForms)
                        if (f is frm_Order)
                        {
                            try
                            {
                                DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
                                foreach (string[] line in new[] { new[] { "ORT1", "2", "50" }, new[] { "ORT2", "3", "10" } })
                                {
                                    int row = g.Rows.Count - 1;
                                    for (int c = 0; c < 3; c++)
                                    {
                                        string col = new[] { "cell_barcode", "cell_qty", "cell_rate" }[c];
                                        g.CurrentCell = g[col, row];
                                        g[col, row].Value = line[c];
                                        Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns[col].Index, row));
                                    }
                                }
                                Assert.Equal("137.00", Field<TextBox>(f, "txt_grandtotal").Text);   // (100 + 30) + 5 %, rounded
                                Field<Button>(f, "btn_save").PerformClick();
                                Assert.Equal("", Field<Label>(f, "lbl_sales_info_id").Text);
                            }
                            catch (Exception ex) { failure = ex; }
                            f.Close();
                            break;
                        }
                };
                // Boxes are closed and their texts kept; the "line printing?" question is answered Yes.
                closer.Tick += (s, e) =>
                {
                    List<Form> open = new List<Form>();
                    foreach (Form x in Application.OpenForms) open.Add(x);
                    foreach (Form f in open)
                    {
                        if (f is GenConfig.MyMessageBox) { boxes.Add(Field<Label>(f, "lbl_message").Text); f.Close(); }
                        else if (!(f is frm_Order))
                            foreach (Control c in f.Controls)
                                if (c is Button && c.Text.Replace("&", "") == "Yes") { ((Button)c).PerformClick(); break; }
                    }
                };
                actor.Start();
                closer.Start();
                try { using (frm_Order o = new frm_Order()) o.ShowDialog(); } catch (Exception ex) { failure = ex; }
                closer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null) throw new Exception("driving frm_Order", failure);
            Assert.Empty(boxes);
            DataTable info = Query("SELECT sales_info_id, bill_no, amt_tot, name FROM order_info WHERE company_id='ORT'");
            Assert.Equal(1, info.Rows.Count);
            Assert.Equal(136.50m, info.Rows[0]["amt_tot"]);
            DataTable lines = Query("SELECT item_id, qty, rate, taxper FROM order_data WHERE sales_info_id='" + info.Rows[0]["sales_info_id"] + "' ORDER BY sales_data_id");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("ORT-I2", lines.Rows[1]["item_id"]);
            Assert.Equal(3m, lines.Rows[1]["qty"]);
            Assert.Equal(10m, lines.Rows[1]["rate"]);
            Assert.Equal(5m, lines.Rows[1]["taxper"]);
            Assert.Contains("ERASER", File.ReadAllText(Path.Combine(Dir, "print_.txt")));
        }
    }
}
