/*
 * Builds a grid of the active employees for the month chosen in dtp_month and writes one salary
 * record per employee for that month. load_employees runs on Load and on every month change, and
 * it shows the stored allocation where one exists. btn_save_Click looks each allocation up again,
 * then updates it or inserts a new one, and finally reloads the grid. Both methods bound their
 * queries with month_start and month_end, so a saved record is found again only for the same
 * month.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_ERP
{
    // Employee > Salary > Allocate: the salary due to each active employee for the chosen month
    // (his salary unless it is changed in the grid). An employee allocated for that month already
    // gets his allocation saved again with the new amount.
    public partial class frm_SalaryAlocate : Form
    {
        public frm_SalaryAlocate()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private DateTime month_start()
        {
            // The day is set to 1 and the time to midnight. A picker value on the 17th of a month
            // gives the 1st of that month at 00:00.
            return new DateTime(dtp_month.Value.Year, dtp_month.Value.Month, 1);
        }

        private DateTime month_end()
        {
            // Adding one month and subtracting one second gives the last second of the same month.
            // For a 31-day month this is the 31st at 23:59:59; AddMonths handles February and leap
            // years.
            return month_start().AddMonths(1).AddSeconds(-1);
        }

        private void frm_SalaryAlocate_Load(object sender, EventArgs e)
        {
            // Only Labels and Buttons are translated, so the grid's column headers keep their
            // designer text.
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
            load_employees();
        }

        private void dtp_month_ValueChanged(object sender, EventArgs e)
        {
            load_employees();
        }

        private void load_employees()
        {
            try
            {
                // The grid is cleared first, so a change of month replaces the rows instead of
                // appending to them.
                dgv_salary.Rows.Clear();
                foreach (DataRow emp in EmployeeMethod.select_employee_by_companyId_status(Config.comp_id, "Active").Rows)
                {
                    DataTable allocated = SalaryData_Method.select(month_start(), month_end(), Config.comp_id, "Active", emp["emp_id"].ToString());
                    // A stored allocation overrides the employee's salary. With a salary of 5000
                    // and a stored 4500, Amount shows 4500 and Allocated shows 4500. With no
                    // stored record, Amount shows 5000 and Allocated is empty.
                    string amount = allocated.Rows.Count > 0 ? allocated.Rows[0]["amount"].ToString() : emp["salary_amt"].ToString();
                    // The values are added in the grid's column order: id, name, amount,
                    // allocated.
                    dgv_salary.Rows.Add(emp["emp_id"], emp["emp_name"], amount, allocated.Rows.Count > 0 ? amount : "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                int saved = 0;
                foreach (DataGridViewRow row in dgv_salary.Rows)
                {
                    double amount;
                    // When the parse fails, amount stays 0. Blank or non-numeric cells are
                    // therefore skipped, together with zero and negative amounts.
                    double.TryParse(Convert.ToString(row.Cells["col_amount"].Value), out amount);
                    if (amount <= 0) continue;
                    SalaryDataData data = new SalaryDataData();
                    data.company_id = Config.comp_id;
                    data.emp_id = row.Cells["col_emp_id"].Value.ToString();
                    data.fromdate = month_start();
                    data.todate = month_end();
                    data.date = DateTime.Now;
                    // The amount is stored as text with two decimals, so 4500 is stored as
                    // "4500.00".
                    data.amount = amount.ToString("0.00");
                    data.status = "Active";
                    // The record is queried again instead of trusting the Allocated cell. This
                    // keeps the existing salary_data_id, so the record is updated and no duplicate
                    // is added.
                    DataTable allocated = SalaryData_Method.select(data.fromdate, data.todate, Config.comp_id, "Active", data.emp_id);
                    if (allocated.Rows.Count > 0)
                    {
                        data.salary_data_id = allocated.Rows[0]["salary_data_id"].ToString();
                        SalaryData_Method.Update(data);
                    }
                    else
                    {
                        data.salary_data_id = Config.genID();
                        SalaryData_Method.Insert(data);
                    }
                    saved++;
                }
                // The count covers only the rows that were written. When it is zero, the message
                // is shown and the grid is not reloaded.
                if (saved == 0)
                {
                    MyMessageBox.ShowMessage("Enter Amount", "error");
                    return;
                }
                MyMessageBox.ShowMessage("Salary Allocated", "");
                // The reload fills the Allocated column with the amounts just saved.
                load_employees();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
