/*
 * Adds a customer, or edits one when the caller sets cust_dlr_id before the form loads. On load, a
 * non-empty cust_dlr_id fetches that customer's row into customer_ and fills the four text boxes.
 * Save then updates that row and keeps its stored cst, reg_no, days and limit. When customer_ is
 * null, Save instead inserts an active customer with a generated id and zero days and limit. The
 * dialog closes only after the store reports success.
 */
using System;
using System.Windows.Forms;

namespace lib_sales
{
    /// <summary>
    /// Quick new-customer dialog opened by the New button of frm_Sales, frm_Order and
    /// frm_EditSales. It stores the customer through CustomerDealerMethod.Insert; the caller then
    /// picks the customer from the name field. The customer master (frm_CustomerManagement)
    /// opens it on cust_dlr_id to edit that customer.
    /// </summary>
    public partial class frm_newCustomer : Form
    {
        /// <summary>
        /// Must be set before the form is shown; an empty string means a new customer.
        /// </summary>
        public string cust_dlr_id = "";
        // The edited customer as stored; the fields the dialog does not show keep its values.
        private System.Data.DataRow customer_;

        public frm_newCustomer()
        {
            InitializeComponent();
            this.Load += frm_newCustomer_Load;
        }

        private void frm_newCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                if (cust_dlr_id != "")
                {
                    // Only the first row is read. If the lookup returns no rows, the error handler
                    // reports it and customer_ stays null, so Save then inserts a new customer.
                    customer_ = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, cust_dlr_id).Rows[0];
                    txt_name.Text = customer_["cust_name"].ToString();
                    txt_phone.Text = customer_["cust_phone"].ToString();
                    txt_address.Text = customer_["cust_adrs"].ToString();
                    txt_tin.Text = customer_["tin"].ToString();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Names that are blank or only whitespace are refused; the other fields may be
                // left empty.
                if (txt_name.Text.Trim() == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("Enter Customer Name", "error");
                    return;
                }
                MethordLib.Data.CustomerDealerData data = new MethordLib.Data.CustomerDealerData();
                // The choice between a new and an existing customer rests on customer_, not on
                // cust_dlr_id, so a failed load leads to an insert.
                data.cust_dlr_id = customer_ == null ? GenConfig.Config.genID() : cust_dlr_id;
                data.company_id = GenConfig.Config.comp_id;
                data.cust_name = txt_name.Text;
                data.cust_adrs = txt_address.Text;
                data.cust_phone = txt_phone.Text;
                data.tin = txt_tin.Text;
                data.cst = customer_ == null ? "" : customer_["cst"].ToString();
                data.reg_no = customer_ == null ? "" : customer_["reg_no"].ToString();
                // Both insert and update set the type to Customer and the status to Active,
                // replacing the stored values on an edit.
                data.cust_type = "Customer";
                data.status = "Active";
                data.days = customer_ == null ? "0" : GenConfig.Math.RetrunStingInt(customer_["days"]);
                data.limit = customer_ == null ? "0" : GenConfig.Math.RetrunStingInt(customer_["limit"]);
                if (customer_ == null ? MethordLib.Method.CustomerDealerMethod.Insert(data) : MethordLib.Method.CustomerDealerMethod.Update(data))
                {
                    this.Close();
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Saving Failed", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
