using System;
using System.Windows.Forms;

namespace lib_sales
{
    /// <summary>
    /// Result of frm_SearchInput.ShowNow: val1 is the phone and val2 the name typed in.
    /// </summary>
    public class ReturnData
    {
        public string val1 = "";
        public string val2 = "";
    }

    /// <summary>
    /// Two-field search prompt (phone, name) of frm_BillSearch and frm_BillCancel.
    /// </summary>
    public partial class frm_SearchInput : Form
    {
        ReturnData data = new ReturnData();

        public frm_SearchInput()
        {
            InitializeComponent();
        }

        public static ReturnData ShowNow()
        {
            using (frm_SearchInput frm = new frm_SearchInput())
            {
                frm.ShowDialog();
                return frm.data;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            data.val1 = txt_phone.Text;
            data.val2 = txt_name.Text;
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
