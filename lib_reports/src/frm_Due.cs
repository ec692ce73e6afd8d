using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
    /// <summary>
    /// Bills falling due by a date: "Payable" lists purchase bills (DueMethod.GetPayable),
    /// "Receivable" lists sales bills not yet settled (DueMethod.GetRecevable).
    /// </summary>
    public partial class frm_Due : Form
    {
        private string type_ = "Payable";
        private DateTime due_ = DateTime.Now;

        public frm_Due()
        {
            InitializeComponent();
        }

        /// <summary>Opens the list of one side's dues up to the given date.</summary>
        public static void show(string type, DateTime due)
        {
            frm_Due fr = new frm_Due();
            fr.type_ = type;
            fr.due_ = due;
            if (Config.MULTIWINDOW == "0")
                fr.ShowDialog();
            else
                fr.Show();
        }

        private void frm_Due_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = Load_language.getWord(type_) + " : " + due_.ToString("dd-MM-yyyy");
                DataTable dt = type_ == "Payable"
                    ? MethordLib.AdvancedReport.DueMethod.GetPayable(Config.comp_id, due_)
                    : MethordLib.AdvancedReport.DueMethod.GetRecevable(Config.comp_id, due_);
                datagrdview_due.DataSource = dt;
                decimal total = 0;
                foreach (DataRow r in dt.Rows)
                    total += Convert.ToDecimal(r["Balance"]);
                lbl_total.Text = total.ToString("0.00");
            }
            catch (Exception exp) { Config.Error(this.Text, exp.Message); }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
