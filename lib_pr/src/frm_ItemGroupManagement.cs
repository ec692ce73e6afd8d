/*
 * Edits item groups through ItemGroupMethod by filling the hooks of frm_GroupManagement, and shows
 * a tax group combo box in the first value slot instead of its text box. OnLoad binds the active
 * tax groups before the base Load lists the groups, so ShowGroup can select each group's tax
 * group. Insert and update build one ItemGroupData from the fields, while status changes pass only
 * an id and a status to ItemGroupMethod.Update.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Master > Item Group: group name and its tax group over ItemGroupMethod; the group keeps
    /// the tax group's percentage.
    /// </summary>
    public partial class frm_ItemGroupManagement : frm_GroupManagement
    {
        public frm_ItemGroupManagement()
        {
            InitializeComponent();
            // Value1Column and Value2Column stay null, so the base ShowGroup leaves both value
            // text boxes alone and the override below sets the tax group.
            IdColumn = "item_grp_id"; NameColumn = "item_grp_name"; DescColumn = "item_grp_desc";
            NameMessage = "Enter Item Group Name";
            lbl_value1.Text = "Tax Group";
            lbl_value1.Visible = cmb_taxgroup.Visible = true;
        }

        // The tax group list is bound before the base form's Load shows the first group.
        protected override void OnLoad(System.EventArgs e)
        {
            try
            {
                // Only active tax groups are offered in the box.
                cmb_taxgroup.DataSource = TaxGroupMethod.select_taxGroup_status(Config.comp_id, "Active");
                cmb_taxgroup.ValueMember = "tax_grp_id";
                cmb_taxgroup.DisplayMember = "taxname";
            }
            catch (System.Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            base.OnLoad(e);
        }

        protected override DataTable ListGroups(string status)
        {
            return ItemGroupMethod.SelectByStatus(Config.comp_id, status);
        }

        protected override DataTable SelectGroup(string id)
        {
            return ItemGroupMethod.ItemGroup_by_ItemGroupId(id);
        }

        protected override void ShowGroup(DataRow row)
        {
            base.ShowGroup(row);
            cmb_taxgroup.SelectedValue = row["tax_grp_id"].ToString();
        }

        private ItemGroupData data(string id)
        {
            // With no tax group chosen, the group is saved with an empty tax group id and a
            // percentage of "0"; otherwise both values come from the chosen tax group's row.
            DataRowView tax = (DataRowView)cmb_taxgroup.SelectedItem;
            return new ItemGroupData()
            {
                item_grp_id = id,
                company_id = Config.comp_id,
                item_grp_name = txt_groupname.Text,
                tax_grp_id = tax == null ? "" : tax["tax_grp_id"].ToString(),
                item_grp_desc = txt_desc.Text,
                status = cmb_status.Text,
                tax_percentage = tax == null ? "0" : GenConfig.Math.RetrunStingInt(tax["tax_percentage"])
            };
        }

        protected override bool InsertGroup(string id)
        {
            return ItemGroupMethod.Insert(data(id));
        }

        protected override bool UpdateGroup(string id)
        {
            return ItemGroupMethod.Update(data(id));
        }

        /// <summary>
        /// Status changes, including the delete, use the Update overload that takes only the id and
        /// the status.
        /// </summary>
        protected override bool SetStatus(string id, string status)
        {
            return ItemGroupMethod.Update(id, status);
        }
    }
}
