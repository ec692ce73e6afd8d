/*
 * Edits the outer packs of one stock item on the shared group screen, mapping name, description,
 * status and its two value boxes to ItemOuterMethod columns. ListGroups fetches the item's packs
 * and filters them by status in memory. ShowGroup keeps the row on display in outer_, and
 * UpdateGroup copies that row's stored rates and second and third barcodes into the saved record.
 * InsertGroup writes "0" for those rates and empty second and third barcodes.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// The outer packs of one stock item (opened by the Outer button of frm_ItemManagement) over
    /// ItemOuterMethod, on the group screen: unit, description, pieces in the pack and its
    /// barcode (a bill scanning it sells that many pieces when OUTERUNIT is on). The pack's other
    /// rates and barcodes keep their stored values.
    /// </summary>
    public partial class frm_ItemOuter : frm_GroupManagement
    {
        /// <summary>
        /// Set by the caller before the dialog is shown; every list and record uses it.
        /// </summary>
        public string item_id = "";
        /// <summary>
        /// The last row ShowGroup displayed; UpdateGroup takes the unedited fields from it, so an
        /// update relies on the row having been shown first.
        /// </summary>
        private DataRow outer_;

        public frm_ItemOuter()
        {
            InitializeComponent();
            IdColumn = "o_id"; NameColumn = "o_unit"; DescColumn = "o_discription"; StatusColumn = "o_status";
            Value1Column = "o_p_qty"; Value2Column = "o_barcode1";
            NameMessage = "Enter Unit";
            lbl_groupname.Text = "Unit";
            UseValues("Quantity", "Barcode");
        }

        protected override DataTable ListGroups(string status)
        {
            // The status is joined into a RowFilter expression, for example "Active" gives
            // o_status = 'Active'; ToTable copies the matching rows into a new table.
            return new DataView(ItemOuterMethod.SelectByStatus(Config.comp_id, item_id), "o_status = '" + status + "'", "", DataViewRowState.CurrentRows).ToTable();
        }

        protected override DataTable SelectGroup(string id)
        {
            return ItemOuterMethod.GetDataByOid(id, Config.comp_id);
        }

        protected override void ShowGroup(DataRow row)
        {
            // The base fills the text boxes first, then the row is kept for a later update.
            base.ShowGroup(row);
            outer_ = row;
        }

        /// <summary>
        /// Unit, first barcode, quantity, description and status come from the screen; with stored
        /// null the rates become "0" and the second and third barcodes "", otherwise they are taken
        /// from the stored row.
        /// </summary>
        private ItemOuterData data(string id, DataRow stored)
        {
            return new ItemOuterData()
            {
                o_id = id,
                o_item_id = item_id,
                o_company_id = Config.comp_id,
                o_unit = txt_groupname.Text,
                o_p_s_mrp = stored == null ? "0" : GenConfig.Math.RetrunStingInt(stored["o_p_s_mrp"]),
                o_p_s_rate = stored == null ? "0" : GenConfig.Math.RetrunStingInt(stored["o_p_s_rate"]),
                o_full_rate = stored == null ? "0" : GenConfig.Math.RetrunStingInt(stored["o_full_rate"]),
                o_full_mrp = stored == null ? "0" : GenConfig.Math.RetrunStingInt(stored["o_full_mrp"]),
                o_barcode1 = txt_value2.Text,
                o_barcode2 = stored == null ? "" : stored["o_barcode2"].ToString(),
                o_barcode3 = stored == null ? "" : stored["o_barcode3"].ToString(),
                o_p_pur_rate = stored == null ? "0" : GenConfig.Math.RetrunStingInt(stored["o_p_pur_rate"]),
                o_p_qty = GenConfig.Math.RetrunStingInt(txt_value1.Text),
                o_discription = txt_desc.Text,
                o_status = cmb_status.Text
            };
        }

        protected override bool InsertGroup(string id)
        {
            return ItemOuterMethod.Insert(data(id, null));
        }

        protected override bool UpdateGroup(string id)
        {
            return ItemOuterMethod.Update(data(id, outer_));
        }

        protected override bool SetStatus(string id, string status)
        {
            // Changes only the pack's status, leaving its other fields as stored.
            return ItemOuterMethod.Update(id, status, Config.comp_id);
        }
    }
}
