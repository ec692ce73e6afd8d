/*
 * Backs the purchase-group master screen by giving frm_GroupManagement the pg_ column names and
 * overriding its list, select, insert, update and status hooks with PurchaseGroupMethod calls.
 * Insert and update both build their record from the on-screen name, description and status
 * through data, scoped to Config.comp_id.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Master > Purchase Group: name and description over PurchaseGroupMethod.
    /// </summary>
    public partial class frm_PurchaseGroupManagement : frm_GroupManagement
    {
        public frm_PurchaseGroupManagement()
        {
            InitializeComponent();
            IdColumn = "pg_id"; NameColumn = "pg_name"; DescColumn = "pg_desc";
        }

        protected override DataTable ListGroups(string status)
        {
            return PurchaseGroupMethod.purchaseGroup_by_pgId_companyId_status(Config.comp_id, status);
        }

        protected override DataTable SelectGroup(string id)
        {
            return PurchaseGroupMethod.purchaseGroup_by_pgId(id);
        }

        /// <summary>
        /// Builds the record from whatever the fields hold at call time; the caller supplies the
        /// id, so one builder serves both insert and update.
        /// </summary>
        private PurchaseGroupData data(string id)
        {
            return new PurchaseGroupData()
            {
                pg_id = id,
                company_id = Config.comp_id,
                pg_name = txt_groupname.Text,
                pg_desc = txt_desc.Text,
                status = cmb_status.Text
            };
        }

        protected override bool InsertGroup(string id)
        {
            return PurchaseGroupMethod.Insert(data(id));
        }

        protected override bool UpdateGroup(string id)
        {
            return PurchaseGroupMethod.Update(data(id));
        }

        /// <summary>
        /// Changes only the status by id through the two-argument Update overload, without reading
        /// any form field.
        /// </summary>
        protected override bool SetStatus(string id, string status)
        {
            return PurchaseGroupMethod.Update(id, status);
        }
    }
}
