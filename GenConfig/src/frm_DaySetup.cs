/*
 * Shows the most recent day and token series for the current company and lets the user start a new
 * one. load_day fills the date, day and token labels from
 * MethordLib.Method.ConfigurationMethod.LastTokenDate. It runs when the form loads and again after
 * each reset attempt. Any exception, including a date that won't parse, is passed to Config.Error
 * with the form's title.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Day management: shows the current day/token series and starts a new one.</summary>
    public partial class frm_DaySetup : Form
    {
        public frm_DaySetup()
        {
            InitializeComponent();
        }

        private void frm_DaySetup_Load(object sender, EventArgs e)
        {
            load_day();
        }

        private void load_day()
        {
            try
            {
                // Only the first row is read. Its first column must hold a value that
                // DateTime.Parse accepts.
                DataTable t = MethordLib.Method.ConfigurationMethod.LastTokenDate(Config.comp_id);
                if (t.Rows.Count != 0)
                {
                    // "hh:mm tt" gives a 12-hour clock, so a value at 14:05 shows as "02:05 PM".
                    lbl_date.Text = DateTime.Parse(t.Rows[0][0].ToString()).ToString("dd-MM-yyyy hh:mm tt");
                    // The day and token labels are left blank when the table has no such column,
                    // so the date can still show without them.
                    lbl_day.Text = t.Columns.Contains("day_no") ? t.Rows[0]["day_no"].ToString() : "";
                    lbl_token.Text = t.Columns.Contains("token_no") ? t.Rows[0]["token_no"].ToString() : "";
                }
                else
                {
                    // With no rows, a dash in the date label shows that no day has been recorded
                    // yet.
                    lbl_date.Text = "-";
                    lbl_day.Text = "";
                    lbl_token.Text = "";
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the stored day untouched.
                if (MessageBox.Show("Start With New Token/Day Number ?", "Token", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                if (MethordLib.AdvancedReport.ConfigMethod.DateReset(Config.comp_id))
                    MyMessageBox.ShowMessage("New Day Started", "Information");
                else
                    MyMessageBox.ShowMessage("Day not Reset", "error");
                // The labels are reloaded whether the reset succeeded or failed, so they show what
                // is stored now.
                load_day();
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
