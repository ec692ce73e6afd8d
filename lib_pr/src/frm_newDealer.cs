/*
 * Dialog that creates a dealer, or edits one when cust_dlr_id is set before it loads. On load it
 * translates control captions and, in edit mode, fills the fields from the first row of
 * CustomerDealerMethod.SelectCustomerDealer. Save requires a name, builds the record as an Active
 * Dealer and calls Update or Insert, closing only on success. Enter is routed to a hidden button
 * that moves focus to the next control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Quick new-dealer dialog of the purchase return. Save stores an active dealer and closes.
    /// The dealer master (frm_DealerManagement) opens it on cust_dlr_id to edit that dealer.
    /// </summary>
    public partial class frm_newDealer : Form
    {
        /// <summary>
        /// Empty means insert under a new id from Config.genID; any other value is the dealer to
        /// load and update, and must be set before the form loads.
        /// </summary>
        public string cust_dlr_id = "";

        public frm_newDealer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks the control tree depth first, translating each non-TextBox caption with
        /// Load_language.getWord; an exception on one control skips its children silently but the
        /// walk carries on with its siblings.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                if (control.GetType().Name != "TextBox")
                {
                    control.Text = Load_language.getWord(control.Text);
                }
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch
            {
            }
        }

        private void frm_newDealer_Load(object sender, EventArgs e)
        {
            applayAll(this);
            try
            {
                if (cust_dlr_id != "")
                {
                    // Rows[0] throws when no dealer matches; the catch reports it through
                    // Config.Error and the fields stay empty.
                    DataRow dealer = CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, cust_dlr_id).Rows[0];
                    txt_name.Text = dealer["cust_name"].ToString();
                    txt_address.Text = dealer["cust_adrs"].ToString();
                    txt_phone.Text = dealer["cust_phone"].ToString();
                    txt_tin.Text = dealer["tin"].ToString();
                    txt_cst.Text = dealer["cst"].ToString();
                    txt_limit.Text = dealer["limit"].ToString();
                    txt_days.Text = dealer["days"].ToString();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            txt_name.Select();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_name.Text == "")
                {
                    errorProvider1.SetError(txt_name, "Invalid Name");
                    return;
                }
                CustomerDealerData data = new CustomerDealerData();
                data.cust_dlr_id = cust_dlr_id == "" ? Config.genID() : cust_dlr_id;
                data.company_id = Config.comp_id;
                data.cust_name = txt_name.Text;
                data.cust_adrs = txt_address.Text;
                data.cust_phone = txt_phone.Text;
                data.tin = txt_tin.Text;
                data.cst = txt_cst.Text;
                // reg_no is always written empty and status set to Active, so saving an edit
                // resets both.
                data.reg_no = "";
                data.cust_type = "Dealer";
                data.status = "Active";
                data.limit = GenConfig.Math.RetrunStingInt(txt_limit.Text);
                data.days = GenConfig.Math.RetrunStingInt(txt_days.Text);
                // A false return from Update or Insert leaves the dialog open with no message.
                if (cust_dlr_id != "")
                {
                    if (CustomerDealerMethod.Update(data))
                    {
                        MyMessageBox.ShowMessage("Dealer Information Updated Successfully", "");
                        Close();
                    }
                }
                else if (CustomerDealerMethod.Insert(data))
                {
                    MyMessageBox.ShowMessage("New Dealer Information Saved Successfully", "");
                    Close();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(txt_name, "");
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // Moves focus forward with wrap, visiting only tab stops and nested children; since
            // the off-screen button is the AcceptButton, pressing Enter acts like Tab.
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
