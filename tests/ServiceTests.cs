/*
 * Drives the Service add-on's forms the way the Service menu opens them and checks the rows they
 * leave in the service tables. Each test points `GenConfig.Config.comp_id` at its own company id
 * and seeds what it needs with SQL. It then runs a form through `StartTests.Play`, which returns
 * the message texts shown, in order. A third argument to `Play` answers other forms by title or
 * type. `ClickRow` stands in for a user's row click by raising the grid's click handler directly.
 * The last test also checks that the main menu hides the Service item when the add-on is not
 * licensed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Service;
using Xunit;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // The Service add-on's screens, opened as the Service menu opens them (the menu itself shows only
    // with the add-on's licence, which the tests leave in force: they begin behind it).
    public class ServiceTests
    {
        /// <summary>
        /// Appends six hex digits of a new GUID so each run uses names not left behind by an
        /// earlier one; lookups by name then find only this run's row.
        /// </summary>
        static string Uniq(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        // Answers "Conform Delete ?" with Yes.
        static bool Yes(Form f)
        {
            // Only a form titled "Delete" is answered; any other form returns false and gets
            // nothing from this handler.
            if (f.Text != "Delete") return false;
            f.DialogResult = DialogResult.Yes;
            return true;
        }

        static void ClickRow(Form f, string grid, string column, string value)
        {
            DataGridView g = Field<DataGridView>(f, grid);
            // Matches with `value.Equals`, so the cell must hold a string equal to `value`.
            // `First` throws `InvalidOperationException` when no row matches.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => value.Equals(r.Cells[column].Value));
            g.CurrentCell = row.Cells[column];
            // Setting `CurrentCell` alone does not raise `CellClick`, so the form's handler, named
            // after the grid, is called with that row to load it into the edit boxes.
            Call(f, grid + "_CellClick", g, new DataGridViewCellEventArgs(g.Columns[column].Index, row.Index));
        }

        [Fact]
        public void Each_service_master_adds_edits_and_deletes_a_row()
        {
            GenConfig.Config.comp_id = "SVC";
            // Each entry pairs a factory for one master form with a query that reads the row's
            // status by name. `@n` is replaced as plain text with the quoted name, not bound as a
            // parameter.
            var masters = new List<Tuple<Func<Form>, string>>
            {
                Tuple.Create<Func<Form>, string>(() => new frm_ServiceType(), "SELECT service_type_status FROM service_type WHERE service_type_name = @n"),
                Tuple.Create<Func<Form>, string>(() => new Frm_ServiceRemark(), "SELECT remark_status FROM service_remark WHERE remark_name = @n"),
                Tuple.Create<Func<Form>, string>(() => new Frm_ServiceStatus(), "SELECT status_status FROM service_status WHERE status_name = @n"),
                Tuple.Create<Func<Form>, string>(() => new Frm_CategoryTable(), "SELECT cat_status FROM service_category WHERE cat_name = @n"),
                Tuple.Create<Func<Form>, string>(() => new Frm_CustomerMaster(), "SELECT CONCAT(cust_status, ' ', cust_phone1) FROM service_customer WHERE cust_name = @n"),
            };
            foreach (var m in masters)
            {
                string name = Uniq("Master"), edited = name + " edited";
                Form form = m.Item1();
                string formName = form.Text;
                // Per form: save a new row, click it and save it under a new name, then click and
                // delete it, answering the delete confirmation with `Yes`.
                List<string> seen = StartTests.Play(form, f =>
                {
                    Field<TextBox>(f, "txt_name").Text = name;
                    // The customer master also stores a phone, which its status query reads back
                    // as "Active 98470".
                    if (f is Frm_CustomerMaster) Field<TextBox>(f, "txt_phone1").Text = "98470";
                    Field<Button>(f, "btn_save").PerformClick();
                    ClickRow(f, "datagrdview_master", "col_name", name);
                    Field<TextBox>(f, "txt_name").Text = edited;
                    Field<Button>(f, "btn_save").PerformClick();
                    Assert.Equal(f is Frm_CustomerMaster ? "Active 98470" : "Active", Scalar(m.Item2.Replace("@n", "'" + edited + "'")));
                    ClickRow(f, "datagrdview_master", "col_name", edited);
                    Field<Button>(f, "btn_delete").PerformClick();
                    // The deleted row is gone from the grid without reopening the form.
                    Assert.DoesNotContain(Field<DataGridView>(f, "datagrdview_master").Rows.Cast<DataGridViewRow>(), r => edited.Equals(r.Cells["col_name"].Value));
                }, Yes);
                Assert.Equal(new[] { "Information Saved Successfully", "Information Updated Successfully", "Delete" }, seen);
                // A delete leaves the row with status "Delete". The original name finds nothing,
                // because the update renamed the same row rather than adding one.
                Assert.Equal(formName == "Customer Master" ? "Delete 98470" : "Delete", Scalar(m.Item2.Replace("@n", "'" + edited + "'")));
                Assert.Null(Scalar(m.Item2.Replace("@n", "'" + name + "'")));
            }
        }

        [Fact]
        public void Service_master_keeps_unit_and_tax_group_and_refreshes_its_list_after_saves_and_a_delete()
        {
            GenConfig.Config.comp_id = "SVM";
            // Only service_master rows are cleared. Tax groups and the service type are upserted,
            // so reruns reactivate them instead of failing on duplicate keys.
            Sql("DELETE FROM service_master WHERE company_id='SVM';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status) VALUES ('SVM-T5', 'SVM', 'GST 5', 5, 'Active'), ('SVM-T18', 'SVM', 'GST 18', 18, 'Active') ON DUPLICATE KEY UPDATE status='Active';" +
                "INSERT INTO service_type (service_type_id, company_id, service_type_name, service_type_status) VALUES ('SVM-TY', 'SVM', 'Laptop', 'Active') ON DUPLICATE KEY UPDATE service_type_status='Active'");
            string first = Uniq("Battery"), second = Uniq("Keyboard");
            // Reads the service names shown in the list, column Column1, in row order.
            Func<Form, List<string>> names = f => Field<DataGridView>(f, "datagrdview_itemmanagement").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Column1"].Value)).ToList();
            string tax = null, unit = null;
            List<string> seen = StartTests.Play(new Frm_ServiceMaster(), f =>
            {
                // The remark is typed once and, as asserted on reload, stays with both saves in
                // the loop.
                Field<TextBox>(f, "txt_remark").Text = "Warranty 1 year";
                // Two services, each with its own unit and tax group id, saved one after the other
                // from the same form.
                foreach (string[] service in new[] { new[] { first, "HRS", "SVM-T18" }, new[] { second, "NOS", "SVM-T5" } })
                {
                    Field<TextBox>(f, "txt_itemName").Text = service[0];
                    Field<ComboBox>(f, "cmb_unit").SelectedValue = service[1];
                    Field<ComboBox>(f, "cmb_taxname").SelectedValue = service[2];
                    Field<Button>(f, "btn_save").PerformClick();
                }
                Assert.Contains(first, names(f));
                Assert.Contains(second, names(f));
                ClickRow(f, "datagrdview_itemmanagement", "Column1", first);
                // Clicking the first service must load its tax group back into the combo, by name
                // ("GST 18").
                tax = Field<ComboBox>(f, "cmb_taxname").Text;
                Assert.Equal("Warranty 1 year", Field<TextBox>(f, "txt_remark").Text);
                Field<TextBox>(f, "txt_remark").Text = "Warranty 2 years";
                Field<TextBox>(f, "txt_Rate").Text = "300";
                Field<Button>(f, "btn_save").PerformClick();
                // The unit combo must still read "HRS" after the update save.
                unit = Field<ComboBox>(f, "cmb_unit").Text;
                ClickRow(f, "datagrdview_itemmanagement", "Column1", second);
                Field<Button>(f, "btn_delete").PerformClick();
                Assert.DoesNotContain(second, names(f));
            }, Yes);
            Assert.Equal(new[] { "New Item Information Saved Successfully", "New Item Information Saved Successfully", "Item Information Updated Successfully", "Delete" }, seen);
            Assert.Equal("GST 18", tax);
            Assert.Equal("HRS", unit);
            // The update keeps unit and tax group and stores the new rate as 300.00 and the new
            // remark.
            Assert.Equal("HRS SVM-T18 300.00 Warranty 2 years", Scalar("SELECT CONCAT(service_unit, ' ', service_taxgroup_id, ' ', service_rate1, ' ', service_remarks) FROM service_master WHERE service_name='" + first + "'"));
        }

        [Fact]
        public void Customer_master_of_the_first_company_offers_its_customer_types()
        {
            // Company id "1" is the one whose customer types are expected to be Retail and
            // Wholesale.
            GenConfig.Config.comp_id = "1";
            string name = Uniq("Wholesale buyer");
            List<string> types = null;
            Assert.Equal(new[] { "Information Saved Successfully" }, StartTests.Play(new Frm_CustomerMaster(), f =>
            {
                ComboBox type = Field<ComboBox>(f, "cmb_type");
                // The combo is bound to rows of a table, so each item is a `DataRowView` carrying
                // `type_name`.
                types = type.Items.Cast<DataRowView>().Select(t => t["type_name"].ToString()).ToList();
                Field<TextBox>(f, "txt_name").Text = name;
                // Value "2" selects the second type; `cust_type` stores this value, not the name.
                type.SelectedValue = "2";
                Field<Button>(f, "btn_save").PerformClick();
            }));
            Assert.Equal(new List<string> { "Retail", "Wholesale" }, types);
            Assert.Equal("2", Scalar("SELECT cust_type FROM service_customer WHERE cust_name='" + name + "'"));
        }

        [Fact]
        public void Service_job_for_a_picked_service_is_saved_updated_and_reported()
        {
            GenConfig.Config.comp_id = "SVJ";
            // This search setting is set before Service Information opens and is left in the
            // shared configuration afterwards.
            GenConfig.Config.Search = "3";
            string service = Uniq("Screen repair"), customer = Uniq("Anil");
            // Earlier jobs and statuses of this company are deleted, so the job saved here is the
            // only one and gets number 1. The customer's id is its unique name.
            Sql("DELETE FROM service_information WHERE company_id='SVJ'; DELETE FROM service_status WHERE company_id='SVJ';" +
                "INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, status) VALUES ('SVJ-T', 'SVJ', 'GST 18', 18, 'Active') ON DUPLICATE KEY UPDATE status='Active';" +
                "INSERT INTO service_type (service_type_id, company_id, service_type_name, service_type_status) VALUES ('SVJ-TY', 'SVJ', 'Mobile', 'Active') ON DUPLICATE KEY UPDATE service_type_status='Active';" +
                "INSERT INTO service_status (status_id, company_id, status_name, status_status) VALUES ('SVJ-S1', 'SVJ', 'Received', 'Active'), ('SVJ-S2', 'SVJ', 'Delivered', 'Active');" +
                "INSERT INTO service_customer (cust_id, company_id, cust_name, cust_phone1, cust_status) VALUES ('" + customer + "', 'SVJ', '" + customer + "', '98471', 'Active')");

            // Service Master (first commit) saves the service with its type and tax group.
            StartTests.Play(new Frm_ServiceMaster(), f =>
            {
                Field<TextBox>(f, "txt_itemName").Text = service;
                Field<TextBox>(f, "txt_Rate").Text = "200";
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal("SVJ-TY SVJ-T 200.00", Scalar("SELECT CONCAT(service_type_id, ' ', service_taxgroup_id, ' ', service_rate1) FROM service_master WHERE service_name='" + service + "'"));

            // Service Information: the customer, the service picked in frm_service_select, a spare.
            Func<Form, bool> pick = f =>
            {
                if (!(f is frm_service_select)) return false;
                Field<TextBox>(f, "textBox1").Text = service;
                DataGridView g = Field<DataGridView>(f, "dgv_service_info");
                g.CurrentCell = g[0, 0];
                f.BeginInvoke((Action)(() => Call(f, "datagrdview_stockbal_KeyDown", g, new KeyEventArgs(Keys.Return))));
                return true;
            };
            List<string> seen = StartTests.Play(new frm_ServiceInfomation(), f =>
            {
                Field<ComboBox>(f, "cmb_customer").SelectedValue = customer;
                Field<Button>(f, "btn_pick").PerformClick();
                Field<TextBox>(f, "txt_complaint").Text = "cracked glass";
                Field<TextBox>(f, "txt_spare").Text = "100";
                Field<ComboBox>(f, "cmb_status").SelectedValue = "Received";
                // 200 for the service plus 100 for the spare is 300 taxable; 18 % of 300 is 54, so
                // the total is 354.00.
                Assert.Equal("354.00", Field<Label>(f, "lbl_total").Text);
                Field<Button>(f, "btn_save").PerformClick();
                // The job picked from the day's list is saved again with its new status.
                ClickRow(f, "dgv_jobs", "col_customer", customer);
                Field<ComboBox>(f, "cmb_status").SelectedValue = "Delivered";
                Field<Button>(f, "btn_save").PerformClick();
            }, pick);
            // The picker's own message comes first; the two saves each report success, and only
            // one job row results.
            Assert.Equal(new[] { "Service  Details", "Service Information Saved Successfully", "Service Information Saved Successfully" }, seen);
            DataTable job = Query("SELECT i.info_no, i.info_service_status, i.info_taxable_amt, i.info_tax_amt, d.sd_complaint_description, m.service_name " +
                "FROM service_information i JOIN service_information_data d ON d.sd_info_id = i.info_id JOIN service_master m ON m.service_id = d.sd_service_item_id WHERE i.company_id='SVJ'");
            Assert.Equal(1, job.Rows.Count);
            // Joins the row's values with spaces: job number 1, the latest status, taxable 300.00,
            // tax 54.00, the complaint and the service name.
            Assert.Equal("1 Delivered 300.00 54.00 cracked glass " + service, string.Join(" ", job.Rows[0].ItemArray));

            // Service > Report > Production lists it under its status, and prints it.
            string preview = null;
            seen = StartTests.Play(new Service.V2_Report.Production_Report(), f =>
            {
                Field<ComboBox>(f, "cmb_status").SelectedItem = "Received";
                Field<Button>(f, "btn_search").PerformClick();
                // No job is listed under Received, because the update moved the only job to
                // Delivered.
                Assert.Equal(0, Field<DataGridView>(f, "dgv_jobs").Rows.Count);
                Field<ComboBox>(f, "cmb_status").SelectedItem = "Delivered";
                Field<Button>(f, "btn_search").PerformClick();
                Assert.Equal(customer, Field<DataGridView>(f, "dgv_jobs")["col_customer", 0].Value);
                // The report total ends with the job's 354.00.
                Assert.EndsWith("354.00", Field<Label>(f, "lbl_total").Text);
                Field<Button>(f, "btn_print").PerformClick();
            }, f =>
            {
                if (!(f is GenConfig.frm_print)) return false;
                // Copies the text of the viewer's first child control so the report name and row
                // values can be checked after the preview closes. Returning false leaves the
                // preview to `Play`'s default handling.
                preview = Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text;
                return false;
            });
            Assert.Equal(new[] { "Print" }, seen);
            Assert.Contains("ServiceProduction", preview);
            Assert.Contains(customer, preview);
            Assert.Contains("Delivered", preview);
        }

        [Fact]
        public void Nothing_is_saved_without_a_name_a_customer_or_a_service_and_the_menu_needs_the_licence()
        {
            GenConfig.Config.comp_id = "SVE";
            // Saving a nameless status shows no message box; the error provider marks the name box
            // instead.
            Assert.Empty(StartTests.Play(new Frm_ServiceStatus(), f =>
            {
                Field<Button>(f, "btn_save").PerformClick();
                Assert.Equal("Enter Name", Field<ErrorProvider>(f, "errorProvider1").GetError(Field<TextBox>(f, "txt_name")));
            }));
            // Nothing is written for that company after the failed save.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM service_status WHERE company_id='SVE'")));

            // Upserted so reruns reuse the same customer.
            Sql("INSERT INTO service_customer (cust_id, company_id, cust_name, cust_status) VALUES ('SVE-C', 'SVE', 'Biju', 'Active') ON DUPLICATE KEY UPDATE cust_status='Active'");
            List<string> seen = StartTests.Play(new frm_ServiceInfomation(), f =>
            {
                // Save is refused first for the missing customer, then, with the customer chosen,
                // for the missing service.
                Field<Button>(f, "btn_save").PerformClick();
                Field<ComboBox>(f, "cmb_customer").SelectedValue = "SVE-C";
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new[] { "Select Customer", "Select Service" }, seen);
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM service_information WHERE company_id='SVE'")));

            Welvetro.frm_main main = new Welvetro.frm_main();
            // `load_addon` is private, so it is called by name. Under the tests' licence it must
            // leave the Service menu unavailable, which shows the menu depends on that licence.
            Call(main, "load_addon");
            Assert.False(Field<ToolStripMenuItem>(main, "serviceToolStripMenuItem").Available);
            main.Dispose();
        }
    }
}
