using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib.Method;

namespace lib_reports
{
    // Accounts > Statements > Employee, Employee > Statement: one employee's salary allocations
    // (credit) and payments (debit) between two dates, with the running balance still due and the
    // totals; shown and printed.
    public partial class frm_employeestatement : Form
    {
        DataTable rows = new DataTable();

        public frm_employeestatement()
        {
            InitializeComponent();
        }

        private void frm_employeestatement_Load(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
            try
            {
                dtp_fromdate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                cmb_employee.ValueMember = "emp_id";
                cmb_employee.DisplayMember = "emp_name";
                cmb_employee.DataSource = EmployeeMethod.select_employee_by_companyId_status(Config.comp_id, "Active");
                cmb_employee.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private DateTime from_date()
        {
            return dtp_fromdate.Value.Date;
        }

        private DateTime to_date()
        {
            return dtp_todate.Value.Date.AddDays(1).AddSeconds(-1);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                dgv_statement.Rows.Clear();
                lbl_total.Text = "";
                if (cmb_employee.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Employee", "error");
                    return;
                }
                string emp_id = cmb_employee.SelectedValue.ToString();
                rows = EmployeeMethod.selectprint_salary(Config.comp_id, emp_id, from_date(), to_date());
                decimal balance = 0;
                foreach (DataRow r in rows.Rows)
                {
                    balance += Convert.ToDecimal(r["credit"]) - Convert.ToDecimal(r["debit"]);
                    dgv_statement.Rows.Add(Convert.ToDateTime(r["date_"]).ToString("dd-MM-yyyy"), r["particulars"], r["credit"], r["debit"], balance.ToString("0.00"));
                }
                DataTable totals = EmployeeMethod.employeesalaryprinttotals_dates(Config.comp_id, emp_id, from_date(), to_date());
                lbl_total.Text = Load_language.getWord("Credit") + " : " + totals.Rows[0]["credit"] + "   " + Load_language.getWord("Debit") + " : " + totals.Rows[0]["debit"]
                    + "   " + Load_language.getWord("Balance") + " : " + totals.Rows[0]["balance"];
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_statement.Rows.Count == 0)
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                    return;
                }
                string emp_id = cmb_employee.SelectedValue.ToString();
                Config.write_Tables(
                    CompanyMethod.company_by_companyid(Config.comp_id),
                    GenConfig.Data_Table.CovertToDataTable(new string[] { "type", "name", "date1", "date2" },
                        new string[] { "EMPLOYEE STATEMENT", cmb_employee.Text, from_date().ToString("dd-MM-yyyy"), to_date().ToString("dd-MM-yyyy") }),
                    rows,
                    EmployeeMethod.employeesalaryprinttotals_dates(Config.comp_id, emp_id, from_date(), to_date()));
                ReportDocument doc = new ReportDocument();
                doc.Load("Print\\EmployeeStatement.rpt");
                doc.Refresh();
                GenConfig.frm_print.PrintNow(doc);
                doc.Dispose();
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
