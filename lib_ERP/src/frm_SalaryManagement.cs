using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_ERP
{
    // Employee > Salary > Pay Now: pays an employee what is allocated to him and not paid yet (or
    // the amount typed) from a cash or bank account; the payment is posted to the ledger, and the
    // employee's payments are listed.
    public partial class frm_SalaryManagement : Form
    {
        public frm_SalaryManagement()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void frm_SalaryManagement_Load(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
            try
            {
                DataTable acc = PaymentMethod.Get_Accounts(Config.comp_id, Config.cashAccountID);
                // Cash and bank accounts are offered in one list.
                acc.Merge(PaymentMethod.Get_Accounts(Config.comp_id, Config.BankAccountID));
                cmb_account.ValueMember = "acc_id";
                cmb_account.DisplayMember = "acc_name";
                // ValueMember is set before DataSource so SelectedValue is acc_id from the start.
                cmb_account.DataSource = acc;
                cmb_employee.ValueMember = "emp_id";
                cmb_employee.DisplayMember = "emp_name";
                cmb_employee.DataSource = EmployeeMethod.select_employee_by_companyId_status(Config.comp_id, "Active");
                // Binding selects the first employee; clearing it leaves the form empty until one
                // is picked, and the event then finds SelectedValue null.
                cmb_employee.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void cmb_employee_SelectedIndexChanged(object sender, EventArgs e)
        {
            show_employee();
        }

        // The salary allocated and not paid yet, and the payments made.
        private void show_employee()
        {
            try
            {
                // Skips events with no selection, or raised while binding still reports the row
                // view rather than emp_id.
                if (cmb_employee.SelectedValue == null || cmb_employee.SelectedValue is DataRowView) return;
                string emp_id = cmb_employee.SelectedValue.ToString();
                // Bounds wide enough to take in any stored date, so the totals and the list span
                // every period.
                DateTime first = new DateTime(1900, 1, 1), last = new DateTime(9999, 12, 31);
                DataTable totals = EmployeeMethod.employeesalaryprinttotals_dates(Config.comp_id, emp_id, first, last);
                lbl_due.Text = totals.Rows[0]["balance"].ToString();
                txt_amount.Text = lbl_due.Text;
                dgv_paid.DataSource = SalaryDataMethod.select(first, last, Config.comp_id, "Active", emp_id);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_pay_Click(object sender, EventArgs e)
        {
            try
            {
                double amount;
                // Unparsable text leaves 0 and is caught by the amount check below.
                double.TryParse(txt_amount.Text, out amount);
                if (cmb_employee.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Employee", "error");
                    return;
                }
                if (amount <= 0)
                {
                    MyMessageBox.ShowMessage("Enter Amount", "error");
                    return;
                }
                if (cmb_account.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Account", "error");
                    return;
                }
                SalaryDataData data = new SalaryDataData();
                data.company_id = Config.comp_id;
                data.salary_data_id = Config.genID();
                data.emp_id = cmb_employee.SelectedValue.ToString();
                // Filed under the calendar month of the pay date: any day in March gives the 1st
                // 00:00:00 to the 31st 23:59:59.
                data.fromdate = new DateTime(dtp_date.Value.Year, dtp_date.Value.Month, 1);
                data.todate = data.fromdate.AddMonths(1).AddSeconds(-1);
                data.date = dtp_date.Value;
                data.amount = amount.ToString("0.00");
                data.status = "Active";
                // The message and the reload of the due and the list happen only when Insert
                // reports success.
                if (SalaryDataMethod.Insert(data, cmb_account.SelectedValue.ToString()))
                {
                    MyMessageBox.ShowMessage("Salary Paid", "");
                    show_employee();
                }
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
