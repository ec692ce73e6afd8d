/*
 * Sales group master screen, built on lib_pr's group form by overriding its list, select, insert,
 * update and status hooks. Each hook calls SalesGroupMethod for the current company in
 * Config.comp_id. The constructor maps the form's id, name, description and first value columns
 * onto the sales-group columns, so the invoice heading is edited in txt_value1 and stored as text.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Master > Sales Group: name, description and the invoice heading (text) over
    /// SalesGroupMethod, on the group screen of lib_pr.
    /// </summary>
    public partial class frm_SalesGroup : lib_pr.frm_GroupManagement
    {
        public frm_SalesGroup()
        {
            InitializeComponent();
            // These names are the sales-group columns behind each field of the group form, and
            // they match the fields set in data().
            IdColumn = "sg_id"; NameColumn = "group_name"; DescColumn = "sg_desc"; Value1Column = "text";
            UseValues("Invoice Heading", null);
        }

        protected override DataTable ListGroups(string status)
        {
            return SalesGroupMethod.salesGroup_by_companyId_status(Config.comp_id, status);
        }

        protected override DataTable SelectGroup(string id)
        {
            return SalesGroupMethod.salesGroup_by_companyId_sgId(Config.comp_id, id);
        }

        /// <summary>
        /// Builds the full record from the edit controls for both insert and update; the id comes
        /// from the caller and status is the status combo's current text.
        /// </summary>
        private SalesGroupData data(string id)
        {
            return new SalesGroupData()
            {
                company_id = Config.comp_id,
                sg_id = id,
                group_name = txt_groupname.Text,
                sg_desc = txt_desc.Text,
                status = cmb_status.Text,
                text = txt_value1.Text
            };
        }

        protected override bool InsertGroup(string id)
        {
            return SalesGroupMethod.Insert(data(id));
        }

        protected override bool UpdateGroup(string id)
        {
            return SalesGroupMethod.Update(data(id));
        }

        protected override bool SetStatus(string id, string status)
        {
            // A status change uses the two-argument Update overload with only id and status, not a
            // full record from data().
            return SalesGroupMethod.Update(id, status);
        }
    }
}
