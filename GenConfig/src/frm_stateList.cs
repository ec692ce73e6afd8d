/*
 * Shows a modal list of states and returns the code picked. OK, Enter and a double-click on the
 * list all run btn_ok_Click, which stores the code and closes the dialog. Cancel, Esc or closing
 * the window leaves the code empty.
 */
using System;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Picker of the (GST) state of an interstate party.</summary>
    public partial class frm_stateList : Form
    {
        // GST state codes: the first two characters of a GSTIN.
        private static readonly string[] states =
        {
            "01-Jammu and Kashmir", "02-Himachal Pradesh", "03-Punjab", "04-Chandigarh", "05-Uttarakhand",
            "06-Haryana", "07-Delhi", "08-Rajasthan", "09-Uttar Pradesh", "10-Bihar", "11-Sikkim",
            "12-Arunachal Pradesh", "13-Nagaland", "14-Manipur", "15-Mizoram", "16-Tripura", "17-Meghalaya",
            "18-Assam", "19-West Bengal", "20-Jharkhand", "21-Odisha", "22-Chhattisgarh", "23-Madhya Pradesh",
            "24-Gujarat", "26-Dadra and Nagar Haveli and Daman and Diu", "27-Maharashtra", "29-Karnataka",
            "30-Goa", "31-Lakshadweep", "32-Kerala", "33-Tamil Nadu", "34-Puducherry",
            "35-Andaman and Nicobar Islands", "36-Telangana", "37-Andhra Pradesh", "38-Ladakh",
            "97-Other Territory",
        };

        /// <summary>
        /// Only btn_ok_Click sets this, so it stays "" unless a list item was confirmed.
        /// </summary>
        private string state = "";

        public frm_stateList()
        {
            InitializeComponent();
            lst_state.Items.AddRange(states);
        }

        /// <summary>The two-digit state code chosen (the start of a GSTIN); "" when cancelled.</summary>
        public static string show()
        {
            using (frm_stateList frm = new frm_stateList())
            {
                // The result of ShowDialog is ignored; the field alone carries the pick.
                frm.ShowDialog();
                return frm.state;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if (lst_state.SelectedItem == null)
                return;
            // Keeps the leading two digits, so "07-Delhi" gives "07".
            state = lst_state.SelectedItem.ToString().Substring(0, 2);
            // Setting DialogResult on a modal form closes it, which ends ShowDialog in show().
            DialogResult = DialogResult.OK;
        }
    }
}
