using System;
using System.Data;
using GenConfig;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Inventory > Customers: the company's customers over CustomerDealerMethod; New and Edit
    /// open frm_newCustomer. The picked customer's sales groups (those of its bills) are shown
    /// through SalesInfoMethod.
    /// </summary>
    public partial class frm_CustomerManagement : lib_pr.frm_MasterList
    {
        public frm_CustomerManagement()
        {
            InitializeComponent();
            IdColumn = "cust_dlr_id"; NameColumn = "cust_name"; DetailColumn = "cust_phone";
            cell_detail.HeaderText = "Phone";
        }

        protected override DataTable ListRows(string status)
        {
            return CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, "Customer", status);
        }

        protected override void Edit(string id)
        {
            using (frm_newCustomer customer = new frm_newCustomer())
            {
                customer.cust_dlr_id = id;
                customer.ShowDialog();
            }
        }

        protected override bool SetStatus(string id, string status)
        {
            return CustomerDealerMethod.Update(id, status);
        }

        private void datagrdview_list_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                string groups = "";
                string _id = current_id();
                if (_id != "")
                {
                    foreach (DataRow row in SalesInfoMethod.salesGroup_by_companyId_custDlrId(Config.comp_id, _id).Rows)
                        groups = groups + (groups == "" ? "" : ", ") + row["group_name"].ToString();
                }
                lbl_salesgroups.Text = groups;
            }
            catch (Exception ERROR)
            {
                Config.Error(this.Text, ERROR.Message);
            }
        }
    }
}
