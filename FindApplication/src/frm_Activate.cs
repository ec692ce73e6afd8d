using System;
using System.Data;
using System.Windows.Forms;

namespace FindApplication
{
    /// <summary>
    /// Takes a subscription (or add-on) code for the logged-in company. The product code and id shown
    /// are what the vendor signs; a valid code is saved as a company setting and counts from the next start.
    /// </summary>
    public partial class frm_Activate : Form
    {
        private readonly string kind;

        public frm_Activate() : this(Join.Subscription, "Activate as Subscription")
        {
        }

        public frm_Activate(string kind, string title)
        {
            InitializeComponent();
            this.kind = kind;
            this.Text = title;
        }

        private void frm_Activate_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable c = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                txt_procode.Text = c.Rows[0]["pro_code"].ToString();
                txt_proid.Text = c.Rows[0]["pro_id"].ToString();
            }
            catch
            {
            }
        }

        private void btn_activate_Click(object sender, EventArgs e)
        {
            if (!Join.Valid(kind, txt_code.Text))
            {
                GenConfig.MyMessageBox.ShowMessage("Activation Code Not Valid", "error");
                txt_code.Select();
                return;
            }
            if (MethordLib.AdvancedReport.ConfigMethod.Insert(GenConfig.Config.comp_id, kind, txt_code.Text.Trim()))
            {
                GenConfig.MyMessageBox.ShowMessage("Activated. Please Start Again", "");
                Close();
            }
            else
            {
                GenConfig.MyMessageBox.ShowMessage("Activation Not Saved", "error");
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
