/*
 * Backs the tax-group master screen on frm_GroupManagement, relabelling the name field as Tax Name
 * and mapping its two value fields to tax_percentage and cess. Records are listed, loaded, saved
 * and status-changed through TaxGroupMethod, scoped to Config.comp_id, and insert and update share
 * one builder over the on-screen fields.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Master > Tax Group: tax name, percentage and cess over TaxGroupMethod.
    /// </summary>
    public partial class frm_TaxGroupManagement : frm_GroupManagement
    {
        public frm_TaxGroupManagement()
        {
            InitializeComponent();
            IdColumn = "tax_grp_id"; NameColumn = "taxname"; DescColumn = "tax_grp_desc";
            // Unlike the purchase group form, this one also maps Value1Column and Value2Column,
            // since tax groups carry two numbers.
            Value1Column = "tax_percentage"; Value2Column = "cess";
            NameMessage = "Enter Tax Name";
            lbl_groupname.Text = "Tax Name";
            UseValues("Tax %", "Cess %");
        }

        protected override DataTable ListGroups(string status)
        {
            return TaxGroupMethod.select_taxGroup_status(Config.comp_id, status);
        }

        protected override DataTable SelectGroup(string id)
        {
            return TaxGroupMethod.TaxGroup_by_TaxGroupId(id);
        }

        private TaxGroupData data(string id)
        {
            // Both percentages are converted from text by GenConfig.Math.RetrunStingInt; the other
            // fields are stored as typed, with status taken from the combo text.
            return new TaxGroupData()
            {
                tax_grp_id = id,
                company_id = Config.comp_id,
                taxname = txt_groupname.Text,
                tax_percentage = GenConfig.Math.RetrunStingInt(txt_value1.Text),
                tax_grp_desc = txt_desc.Text,
                status = cmb_status.Text,
                cess = GenConfig.Math.RetrunStingInt(txt_value2.Text)
            };
        }

        protected override bool InsertGroup(string id)
        {
            return TaxGroupMethod.Insert(data(id));
        }

        protected override bool UpdateGroup(string id)
        {
            return TaxGroupMethod.Update(data(id));
        }

        protected override bool SetStatus(string id, string status)
        {
            return TaxGroupMethod.Update(id, status);
        }
    }
}
