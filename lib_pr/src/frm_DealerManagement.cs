/*
 * Fills a frm_MasterList with the company's dealers. It names the id, name and phone columns,
 * lists rows for a status, edits a dealer in a modal frm_newDealer and saves status changes
 * through CustomerDealerMethod.Update.
 */
using System.Data;
using GenConfig;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Inventory > Dealers: the company's dealers over CustomerDealerMethod; New and Edit open
    /// frm_newDealer.
    /// </summary>
    public partial class frm_DealerManagement : frm_MasterList
    {
        public frm_DealerManagement()
        {
            InitializeComponent();
            IdColumn = "cust_dlr_id"; NameColumn = "cust_name"; DetailColumn = "cust_phone";
            cell_detail.HeaderText = "Phone";
        }

        protected override DataTable ListRows(string status)
        {
            return CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, "Dealer", status);
        }

        protected override void Edit(string id)
        {
            // The id is set before ShowDialog, and using disposes the dialog once it closes.
            using (frm_newDealer dealer = new frm_newDealer())
            {
                dealer.cust_dlr_id = id;
                dealer.ShowDialog();
            }
        }

        protected override bool SetStatus(string id, string status)
        {
            // Update's result is returned unchanged.
            return CustomerDealerMethod.Update(id, status);
        }
    }
}
