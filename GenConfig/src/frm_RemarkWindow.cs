using System;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Large editor for a bill's remark.</summary>
    public partial class frm_RemarkWindow : Form
    {
        public frm_RemarkWindow()
        {
            InitializeComponent();
        }

        /// <summary>Returns the edited remark; the current one when cancelled.</summary>
        public static string show(string currentRemark)
        {
            using (frm_RemarkWindow frm = new frm_RemarkWindow())
            {
                frm.txt_remark.Text = currentRemark;
                frm.txt_remark.SelectionStart = frm.txt_remark.TextLength;
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.txt_remark.Text;
                return currentRemark;
            }
        }
    }
}
