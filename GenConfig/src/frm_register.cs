/*
 * Loads one company row by id, copies its matching columns into a CompanyData by reflection, fills
 * in a blank product code or id and writes them back, then shows whether the stored activation
 * code passes CheckNow.Accepts. Register re-checks the typed code against that same product code
 * and id and saves it on the company. It then mirrors the code into act.exe when that file exists,
 * and hands it to CheckNow.SetCode only for the logged-in company.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MethordLib.Data;

namespace GenConfig
{
    /// <summary>
    /// Product registration: shows the company's product code and id (which the vendor signs)
    /// and keeps an activation code only when CheckNow accepts it for them.
    /// </summary>
    public partial class frm_register : Form
    {
        /// <summary>
        /// Set by tryRegister before the dialog opens; Load uses it for the lookup and Register
        /// compares it with Config.comp_id.
        /// </summary>
        protected string company_id;
        /// <summary>
        /// Stays null when Load finds no row or throws, and Register then does nothing.
        /// </summary>
        private CompanyData company;

        public frm_register()
        {
            InitializeComponent();
        }

        /// <summary>Opens the registration of the company.</summary>
        public static void tryRegister(string company_id)
        {
            using (frm_register frm = new frm_register())
            {
                // Must be assigned before ShowDialog, because the Load event runs inside
                // ShowDialog and reads company_id.
                frm.company_id = company_id;
                frm.ShowDialog();
            }
        }

        private void frm_register_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(company_id);
                if (dt.Rows.Count == 0)
                {
                    MyMessageBox.ShowMessage("Company not found", "error");
                    return;
                }
                DataRow r = dt.Rows[0];
                company = new CompanyData();
                // Kept only if the row has no matching column holding a DateTime; otherwise the
                // loop below overwrites it.
                company.company_date = DateTime.Now;
                // Only public properties whose name matches a column are copied: strings take the
                // cell's text, so a DBNull becomes "", and other properties are set only when the
                // cell holds a DateTime.
                foreach (System.Reflection.PropertyInfo p in typeof(CompanyData).GetProperties())
                {
                    if (!dt.Columns.Contains(p.Name))
                        continue;
                    if (p.PropertyType == typeof(string))
                        p.SetValue(company, r[p.Name].ToString(), null);
                    else if (r[p.Name] is DateTime)
                        p.SetValue(company, r[p.Name], null);
                }
                // A company without a product code/id gets them now, so the vendor can sign them.
                if (company.pro_code == "" || company.pro_id == "")
                {
                    if (company.pro_code == "")
                        company.pro_code = Config.genID();
                    if (company.pro_id == "")
                        company.pro_id = Environment.MachineName;
                    // Saves both fields together, even when only one of them was blank.
                    MethordLib.Method.CompanyMethod.Update(company);
                }
                txt_company.Text = company.company_name;
                txt_procode.Text = company.pro_code;
                txt_proid.Text = company.pro_id;
                // Reflects the act_code already stored, so a blank or non-matching code shows "Not
                // Activated".
                lbl_status.Text = CheckNow.Accepts(company.act_code, company.pro_code, company.pro_id) ? "Activated" : "Not Activated";
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            try
            {
                // Load failed or found no company, so there is nothing to register against.
                if (company == null)
                    return;
                // Trimmed so spaces around a pasted code don't make the check fail.
                string code = txt_code.Text.Trim();
                if (!CheckNow.Accepts(code, company.pro_code, company.pro_id))
                {
                    MyMessageBox.ShowMessage("Invalid Activation Code", "error");
                    return;
                }
                // Assigned only after the check passes, so a rejected code never reaches the
                // database.
                company.act_code = code;
                // A failed save returns here, before act.exe or CheckNow is touched.
                if (!MethordLib.Method.CompanyMethod.Update(company))
                {
                    MyMessageBox.ShowMessage("Activation Code not Saved", "error");
                    return;
                }
                // The login prefers act.exe to the stored code; keep it in step when present.
                if (File.Exists("act.exe"))
                    File.WriteAllText("act.exe", code);
                // Registering any other company only updates its row and act.exe.
                if (company_id == Config.comp_id)
                    CheckNow.SetCode(company);
                MyMessageBox.ShowMessage("Product Activated. Please restart the program.", "Information");
                Close();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
