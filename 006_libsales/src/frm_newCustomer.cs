using System;
using System.Windows.Forms;

namespace lib_sales
{
    /// <summary>
    /// Quick new-customer dialog opened by the New button of frm_Sales, frm_Order and
    /// frm_EditSales. It stores the customer through CustomerDealerMethod.Insert; the caller then
    /// picks the customer from the name field.
    /// </summary>
    public partial class frm_newCustomer : Form
    {
        public frm_newCustomer()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_name.Text.Trim() == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("Enter Customer Name", "error");
                    return;
                }
                MethordLib.Data.CustomerDealerData data = new MethordLib.Data.CustomerDealerData();
                data.cust_dlr_id = GenConfig.Config.genID();
                data.company_id = GenConfig.Config.comp_id;
                data.cust_name = txt_name.Text;
                data.cust_adrs = txt_address.Text;
                data.cust_phone = txt_phone.Text;
                data.tin = txt_tin.Text;
                data.cst = "";
                data.reg_no = "";
                data.cust_type = "Customer";
                data.status = "Active";
                data.days = "0";
                data.limit = "0";
                if (MethordLib.Method.CustomerDealerMethod.Insert(data))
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
