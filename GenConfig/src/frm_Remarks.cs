/*
 * Lets the user pick a remark used before or type a new one, in a modal dialog. The caller's
 * remark goes into the text box before the dialog opens. Loading the form then fills the list for
 * the current company.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Picker of the remarks used before (or a new one).</summary>
    public partial class frm_Remarks : Form
    {
        public frm_Remarks()
        {
            InitializeComponent();
        }

        /// <summary>Returns the chosen or typed remark; the current one when cancelled.</summary>
        public static string show(string currentRemark)
        {
            // The using block disposes the form once its text has been read.
            using (frm_Remarks frm = new frm_Remarks())
            {
                frm.txt_remark.Text = currentRemark;
                // OK returns the text box as it stands. Cancel or closing the window returns the
                // caller's remark unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.txt_remark.Text;
                return currentRemark;
            }
        }

        private void frm_Remarks_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.RemarkMethod.GetRemarks(Config.comp_id);
                // Only the first column of each row is listed.
                foreach (DataRow row in dt.Rows)
                    lst_remarks.Items.Add(row[0].ToString());
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void lst_remarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a list entry overwrites the text box, including the remark passed in. The
            // user can still edit it before pressing OK.
            if (lst_remarks.SelectedItem != null)
                txt_remark.Text = lst_remarks.SelectedItem.ToString();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. The list's double-click is also wired
            // here, so it accepts at once.
            DialogResult = DialogResult.OK;
        }
    }
}
