/*
 * Loads the current company's row, shows its name, description, five bill text lines and tax
 * numbers for editing, and writes them back. The load keeps the row's other columns in a
 * CompanyData object held in the company field. Saving copies the edited texts onto that same
 * object and passes it to CompanyMethod.Update, so the columns not shown travel with the update.
 * Save does nothing until a load has succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MethordLib.Data;

namespace GenConfig
{
    /// <summary>Company profile: name, description, bill heading lines and tax numbers.</summary>
    public partial class frm_CompanyInfo : Form
    {
        /// <summary>
        /// Stays null when the load threw or found no row, which makes Save a no-op.
        /// </summary>
        private CompanyData company;

        public frm_CompanyInfo()
        {
            InitializeComponent();
        }

        private void frm_CompanyInfo_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
                if (dt.Rows.Count == 0)
                {
                    MyMessageBox.ShowMessage("Company not found", "error");
                    return;
                }
                // Only the first row is used if the query returns several.
                DataRow r = dt.Rows[0];
                company = new CompanyData();
                company.company_id = r["company_id"].ToString();
                // A DBNull or any value that is not a date falls back to the current time.
                company.company_date = r["company_date"] is DateTime ? (DateTime)r["company_date"] : DateTime.Now;
                company.pro_code = r["pro_code"].ToString();
                company.pro_id = r["pro_id"].ToString();
                company.act_code = r["act_code"].ToString();
                company.status = r["status"].ToString();
                txt_name.Text = r["company_name"].ToString();
                txt_desc.Text = r["company_desc"].ToString();
                txt_t1.Text = r["billing_t1"].ToString();
                txt_t2.Text = r["billing_t2"].ToString();
                txt_t3.Text = r["billing_t3"].ToString();
                txt_t4.Text = r["billing_t4"].ToString();
                txt_t5.Text = r["billing_t5"].ToString();
                txt_tin.Text = r["TIN"].ToString();
                txt_cst.Text = r["CST"].ToString();
                txt_reg.Text = r["REG"].ToString();
                // A non-empty TAXNO setting renames the TIN label only; the value is still read
                // from and saved to TIN.
                if (Config.TAXNO != "")
                    lbl_tin.Text = Config.TAXNO;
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
                if (company == null)
                    return;
                // Only blank names are rejected; the name is saved as typed, so " Shop " keeps its
                // spaces.
                if (txt_name.Text.Trim() == "")
                {
                    MyMessageBox.ShowMessage("Enter the company name", "error");
                    txt_name.Focus();
                    return;
                }
                company.company_name = txt_name.Text;
                company.company_desc = txt_desc.Text;
                company.billing_t1 = txt_t1.Text;
                company.billing_t2 = txt_t2.Text;
                company.billing_t3 = txt_t3.Text;
                company.billing_t4 = txt_t4.Text;
                company.billing_t5 = txt_t5.Text;
                company.TIN = txt_tin.Text;
                company.CST = txt_cst.Text;
                company.REG = txt_reg.Text;
                // A false result from Update is shown as a message, while a thrown exception goes
                // to Config.Error instead.
                if (MethordLib.Method.CompanyMethod.Update(company))
                    MyMessageBox.ShowMessage("Company Info Saved", "Information");
                else
                    MyMessageBox.ShowMessage("Company Info not Saved", "error");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
