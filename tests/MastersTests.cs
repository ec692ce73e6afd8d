using System;
using System.Collections.Generic;
using System.Data;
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
        const string Comp = "MST";

        static MastersTests()
        {
            Sql("DELETE FROM tax_group WHERE company_id='MST'; DELETE FROM item_group WHERE company_id='MST';" +
                "DELETE FROM purchase_group WHERE company_id='MST'; DELETE FROM sales_group WHERE company_id='MST';" +
                "DELETE FROM customer_group WHERE company_id='MST';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status, cess) VALUES ('MST-T12','MST','GST 12',12,'Active',0);");
        }

        static List<string> Drive<F>(Action<F> act) where F : Form, new()
        {
            GenConfig.Config.comp_id = Comp;
            GenConfig.Config.TEXTFONTSIZE = "10";
            return DriveBill(act);
        }

        static int Row(DataGridView grid, string column, string text)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(r.Cells[column].Value) == text) return r.Index;
            return -1;
        }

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
                Field<Button>(f, "btn_save").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_grouplist");
                int row = Row(g, "cell_name", name);
                Assert.True(row >= 0, name + " not listed");
                Assert.Equal("Active", g["cell_status", row].Value);
                Field<Button>(f, "btn_new").PerformClick();
                g.CurrentCell = g["cell_name", row];
                Assert.Equal(name, Field<TextBox>(f, "txt_groupname").Text);
                Assert.Equal("first", Field<TextBox>(f, "txt_desc").Text);
                Field<TextBox>(f, "txt_groupname").Text = name + " 2";
                Field<ComboBox>(f, "cmb_status").Text = "Inactive";
                Field<Button>(f, "btn_save").PerformClick();
                row = Row(g, "cell_name", name + " 2");
                Assert.True(row >= 0, name + " 2 not listed");
                Assert.Equal("Inactive", g["cell_status", row].Value);
            });
            Assert.Equal(2, boxes.Count);   // saved, updated
            DataTable t = Query("SELECT * FROM " + table + " WHERE company_id='MST' AND " + nameColumn + "='" + name + " 2'");
            Assert.Equal(1, t.Rows.Count);
            return t.Rows[0];
        }

        [Fact]
        public void Tax_group_is_added_and_edited_with_percentage_and_cess()
        {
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
            DataRow r = Group<lib_pr.frm_ItemGroupManagement>("item_group", "item_grp_name", f =>
                Field<ComboBox>(f, "cmb_taxgroup").SelectedValue = "MST-T12");
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal("MST-T12", r["tax_grp_id"]);
            Assert.Equal(12m, r["tax_percentage"]);
        }

        [Fact]
        public void Purchase_group_is_added_and_edited()
        {
            DataRow r = Group<lib_pr.frm_PurchaseGroupManagement>("purchase_group", "pg_name", f => { });
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal("first", r["pg_desc"]);
        }

        [Fact]
        public void Sales_group_is_added_and_edited_with_its_invoice_heading()
        {
            DataRow r = Group<lib_sales.frm_SalesGroup>("sales_group", "group_name", f =>
                Field<TextBox>(f, "txt_value1").Text = "TAX INVOICE");
            Assert.Equal("Inactive", r["status"]);
            Assert.Equal("TAX INVOICE", r["text"]);
        }

        [Fact]
        public void Customer_group_is_added_and_edited_with_percentage_and_type()
        {
            DataRow r = Group<lib_sales.frm_CustomerGroup>("customer_group", "cg_name", f =>
            {
                Field<TextBox>(f, "txt_value1").Text = "10";
                Field<TextBox>(f, "txt_value2").Text = "Discount";
            });
            Assert.Equal("Inactive", r["cg_status"]);
            Assert.Equal(10m, r["cg_per"]);
            Assert.Equal("Discount", r["cg_type"]);
        }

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
            EmptyGroupName<lib_pr.frm_TaxGroupManagement>("tax_group", "Enter Tax Name");
            EmptyGroupName<lib_pr.frm_ItemGroupManagement>("item_group", "Enter Item Group Name");
            EmptyGroupName<lib_pr.frm_PurchaseGroupManagement>("purchase_group", "Enter Group Name");
            EmptyGroupName<lib_sales.frm_SalesGroup>("sales_group", "Enter Group Name");
            EmptyGroupName<lib_sales.frm_CustomerGroup>("customer_group", "Enter Group Name");
        }
    }
}
