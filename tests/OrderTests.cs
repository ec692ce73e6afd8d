/*
 * Runs New Order as a user would and then checks what it stored and printed. SQL first clears
 * every ORT row from the order, sales and master tables and seeds one book, sales group, tax group
 * and two items. The shared static settings are then set and the working directory is moved to a
 * temp folder, so any relative file the form reads or writes lands there. DriveBill hands the form
 * to the step, and the test asserts on the message boxes it saw, on order_info and order_data, and
 * on the print file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using lib_sales;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // New Order (lib_sales.frm_Order) driven as a user fills it: barcodes scanned into the grid,
    // quantity and rate typed, Save clicked; the order is printed line by line and "<" loads it again.
    public class OrderTests
    {
        /// <summary>
        /// The working folder for this test: it holds FontSize.dll for the form to read and
        /// print_.txt, which the form writes when it saves.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "order-tests");

        [Fact]
        public void Order_of_two_items_is_stored_with_its_lines_and_printed()
        {
            // The deletes make reruns start from an empty company, so the next order number is 1.
            // The sales bill at number 7 shows that the order series is counted apart from the
            // sales series.
            Sql("DELETE FROM items WHERE company_id='ORT'; DELETE FROM tax_group WHERE company_id='ORT';" +
                "DELETE FROM book WHERE company_id='ORT'; DELETE FROM sales_group WHERE company_id='ORT';" +
                "DELETE FROM order_info WHERE company_id='ORT'; DELETE FROM order_data WHERE company_id='ORT'; DELETE FROM sales_info WHERE company_id='ORT';" +
                "INSERT INTO sales_info (sales_info_id, company_id, book_no, sg_id, bill_no, `date`, status) VALUES ('ORT-S7','ORT','ORT-B','ORT-G',7,NOW(),'Active');" +   // the sales series is at 7
                "INSERT INTO book (book_id, company_id, book_title, status, date_of_creation) VALUES ('ORT-B','ORT','Book O','Active',NOW());" +
                "INSERT INTO sales_group (sg_id, company_id, group_name, status, `text`) VALUES ('ORT-G','ORT','General','Active','ORDER');" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('ORT-T5','ORT','GST 5',5,'Active',0);" +
                "INSERT INTO items (item_id, company_id, item_name, tax_grp_id, tax_percentage, status, barCode, MRP, opening_stock) VALUES " +
                "('ORT-I1','ORT','DIARY','ORT-T5',5,'Active','ORT1',60,100),('ORT-I2','ORT','ERASER','ORT-T5',5,'Active','ORT2',10,100);");
            // This has to run before the delete below, which throws DirectoryNotFoundException if
            // the folder is missing. File.Delete itself does nothing when the file is absent.
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "FontSize.dll"), "10");
            // Removing the old print file means the final check can only pass on what this run
            // printed.
            File.Delete(Path.Combine(Dir, "print_.txt"));
            // The settings are static and other test classes change them, so each one the order
            // form reads is set again here.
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
            // This is set before the form is built, so the relative file names above resolve into
            // Dir.
            Environment.CurrentDirectory = Dir;
            List<string> boxes = DriveBill<frm_Order>(f =>
            {
                Assert.Equal("1", Field<Label>(f, "lbl_purchase_number").Text);   // the order series' next number
                Sell(f, "ORT1", "2", "50");
                Sell(f, "ORT2", "3", "10");
                // 2 x 50 + 3 x 10 = 130, plus 5 % is 136.50. The box shows it rounded to 137.00,
                // while order_info keeps 136.50, as asserted after the form closes.
                Assert.Equal("137.00", Field<TextBox>(f, "txt_grandtotal").Text);   // (100 + 30) + 5 %, rounded
                Field<Button>(f, "btn_save").PerformClick();
                // After the save the form has cleared for a new order: no id is loaded and the
                // number has moved on to 2.
                Assert.Equal("", Field<Label>(f, "lbl_sales_info_id").Text);
                Assert.Equal("2", Field<Label>(f, "lbl_purchase_number").Text);
                Field<Button>(f, "btn_prevouse").PerformClick();   // "<": order 1, not sales bill 1
                Assert.Equal("DIARY", Field<DataGridView>(f, "datagrdview_purchase")["cell_item", 0].Value);
            });
            Assert.Empty(boxes);
            DataTable info = Query("SELECT sales_info_id, bill_no, amt_tot, name FROM order_info WHERE company_id='ORT'");
            Assert.Equal(1, info.Rows.Count);
            Assert.Equal(1, info.Rows[0]["bill_no"]);
            Assert.Equal(136.50m, info.Rows[0]["amt_tot"]);
            // The lines are sorted by sales_data_id, so row 1 is the eraser, which was scanned
            // second.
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
