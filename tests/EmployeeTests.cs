/*
 * Plays the employee, salary allocation, salary payment and statement forms through
 * StartTests.Play, which returns the messages each showed, and checks the rows left in employee,
 * salary_data and ledger. The first test chains them: the saved employee gives the emp_id that
 * every later form selects, so the order matters. The second test clicks save, pay or search with
 * fields left empty and expects the warnings and no new rows.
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
    // Employee > Employees, Salary > Allocate, Salary > Pay Now and the employee statement, as the
    // menu opens them.
    public class EmployeeTests
    {
        /// <summary>
        /// First row whose cell, as text, equals value; a null cell reads as "", and no match
        /// throws InvalidOperationException.
        /// </summary>
        static DataGridViewRow Row(DataGridView g, string column, string value)
        {
            return g.Rows.Cast<DataGridViewRow>().First(r => value.Equals(Convert.ToString(r.Cells[column].Value)));
        }

        [Fact]
        public void Employee_added_allocated_paid_and_shown_in_his_statement()
        {
            GenConfig.Config.comp_id = "EMT";
            GenConfig.Config.MULTIWINDOW = "0";
            // Six hex digits of a GUID make the name new on each run, since employees are not
            // deleted first.
            string name = "Ravi " + Guid.NewGuid().ToString("N").Substring(0, 6);
            List<string> seen = StartTests.Play(new lib_ERP.frm_EmployeeManagement(), f =>
            {
                Field<TextBox>(f, "txt_name").Text = name;
                Field<TextBox>(f, "txt_salamt").Text = "12000";
                Field<Button>(f, "btn_save").PerformClick();
                DataGridView g = Field<DataGridView>(f, "datagrdview_employeelist");
                // Selecting the new row loads it, so the second save updates it instead of adding
                // another.
                g.CurrentCell = Row(g, "emp_name", name).Cells["emp_name"];
                Field<TextBox>(f, "txt_designation").Text = "Cashier";
                Field<Button>(f, "btn_save").PerformClick();
            });
            Assert.Equal(new[] { "New Employee Information Saved Successfully", "New Employee Information Updated Successfully" }, seen);
            // Convert.ToString gives "" when no row is found, which NotEqual catches.
            string emp_id = Convert.ToString(Scalar("SELECT emp_id FROM employee WHERE emp_name='" + name + "' AND designation='Cashier' AND salary_amt=12000"));
            Assert.NotEqual("", emp_id);

            // November allocated at his salary, then again at 11000: one allocation of 11000.
            foreach (string amount in new[] { null, "11000" })
                Assert.Equal(new[] { "Salary Allocated" }, StartTests.Play(new lib_ERP.frm_SalaryAlocate(), f =>
                {
                    Field<DateTimePicker>(f, "dtp_month").Value = new DateTime(2026, 11, 10);
                    DataGridViewRow row = Row(Field<DataGridView>(f, "dgv_salary"), "col_emp_id", emp_id);
                    // Both passes see 12000.00, the salary, even after 11000 was allocated for the
                    // month.
                    Assert.Equal(amount == null ? "12000.00" : "12000.00", Convert.ToString(row.Cells["col_amount"].Value));
                    if (amount != null) row.Cells["col_amount"].Value = amount;
                    Field<Button>(f, "btn_save").PerformClick();
                }));
            // One row dated the first of the month with 11000: the second allocation replaced the
            // first. Rows with acc_id set are left out.
            Assert.Equal("2026-11-01 11000.00", Convert.ToString(Scalar("SELECT GROUP_CONCAT(CONCAT(DATE(fromdate), ' ', amount)) FROM salary_data WHERE emp_id='" + emp_id + "' AND acc_id IS NULL")));

            // Pay Now offers what is due and pays part of it from the cash account.
            string due = null, left = null;
            seen = StartTests.Play(new lib_ERP.frm_SalaryManagement(), f =>
            {
                Field<ComboBox>(f, "cmb_employee").SelectedValue = emp_id;
                due = Field<Label>(f, "lbl_due").Text;
                Field<TextBox>(f, "txt_amount").Text = "4000";
                Field<Button>(f, "btn_pay").PerformClick();
                // Read again after paying: 11000 - 4000 = 7000.00.
                left = Field<Label>(f, "lbl_due").Text;
            });
            Assert.Equal(new[] { "Salary Paid" }, seen);
            Assert.Equal("11000.00", due);
            Assert.Equal("7000.00", left);
            // The payment is one ledger row debiting the employee and crediting account 1 with
            // 4000.
            Assert.Equal("1 4000.00", Convert.ToString(Scalar("SELECT CONCAT(CR, ' ', amount) FROM ledger WHERE DR='" + emp_id + "'")));

            // The statement: the allocation, the payment and the balance; printed.
            string[] last = null;
            string total = null, preview = null;
            seen = StartTests.Play(new lib_reports.frm_employeestatement(), f =>
            {
                Field<ComboBox>(f, "cmb_employee").SelectedValue = emp_id;
                Field<DateTimePicker>(f, "dtp_fromdate").Value = new DateTime(2026, 11, 1);
                Field<Button>(f, "btn_search").PerformClick();
                DataGridView g = Field<DataGridView>(f, "dgv_statement");
                // Each row's cells after the first, joined by spaces.
                last = g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToString(c.Value)))).ToArray();
                total = Field<Label>(f, "lbl_total").Text;
                Field<Button>(f, "btn_print").PerformClick();
            }, f =>
            {
                if (!(f is GenConfig.frm_print)) return false;
                preview = Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").Controls[0].Text;
                return false;
            });
            Assert.Equal(new[] { "Print" }, seen);
            // Running balance: 11000 credited, then 4000 debited, leaves 7000.
            Assert.Equal(new[] { "Salary 01-11-2026 to 30-11-2026 11000.00 0.00 11000.00", "Salary Paid 0.00 4000.00 7000.00" }, last);
            Assert.Equal("Credit : 11000.00   Debit : 4000.00   Balance : 7000.00", total);
            Assert.Contains("EmployeeStatement", preview);
            Assert.Contains(name, preview);
            Assert.Contains("7000.00", preview);
        }

        [Fact]
        public void Nothing_is_saved_without_a_name_an_amount_or_an_employee()
        {
            GenConfig.Config.comp_id = "EME";
            Assert.Empty(StartTests.Play(new lib_ERP.frm_EmployeeManagement(), f =>
            {
                Field<Button>(f, "btn_save").PerformClick();
                // An empty name shows on the error provider, not in a message box, so no message
                // is seen.
                Assert.Equal("Invalid Name", Field<ErrorProvider>(f, "errorProvider1").GetError(Field<TextBox>(f, "txt_name")));
            }));
            // ON DUPLICATE KEY lets reruns keep one EME-1 row with salary 0.
            Sql("INSERT INTO employee (emp_id, company_id, emp_name, salary_amt, status) VALUES ('EME-1', 'EME', 'Unpaid', 0, 'Active') ON DUPLICATE KEY UPDATE status='Active'");
            // The only employee's salary is 0, so allocation asks for an amount.
            Assert.Equal(new[] { "Enter Amount" }, StartTests.Play(new lib_ERP.frm_SalaryAlocate(), f => Field<Button>(f, "btn_save").PerformClick()));
            // Pay warns once with no employee chosen and once for the empty amount after EME-1 is
            // picked.
            Assert.Equal(new[] { "Select Employee", "Enter Amount" }, StartTests.Play(new lib_ERP.frm_SalaryManagement(), f =>
            {
                Field<Button>(f, "btn_pay").PerformClick();
                Field<ComboBox>(f, "cmb_employee").SelectedValue = "EME-1";
                Field<Button>(f, "btn_pay").PerformClick();
            }));
            Assert.Equal(new[] { "Select Employee" }, StartTests.Play(new lib_reports.frm_employeestatement(), f => Field<Button>(f, "btn_search").PerformClick()));
            // Only the inserted EME-1 exists, so no form saved an employee.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM employee WHERE company_id='EME'")) - 1);
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM salary_data WHERE emp_id='EME-1'")));
        }
    }
}
