using System.Data;
using GenConfig;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Inventory > Stock Items: the company's items over ItemsMethod; New and Edit open
    /// frm_newItem, Barcodes opens frm_BarcodeSearch for the item's extra barcodes, Outer opens
    /// frm_ItemOuter for its outer packs.
    /// </summary>
    public partial class frm_ItemManagement : frm_MasterList
    {
        public frm_ItemManagement()
        {
            InitializeComponent();
            IdColumn = "item_id"; NameColumn = "item_name"; DetailColumn = "barCode";
            cell_detail.HeaderText = "Barcode";
            btn_more.Text = "&Barcodes";
            btn_more.Visible = true;
            // Outer comes after Barcodes, placed and scaled as the base form's buttons are.
            btn_outer.Bounds = new System.Drawing.Rectangle(2 * btn_more.Left - btn_status.Left, btn_more.Top, btn_more.Width, btn_more.Height);
        }

        protected override DataTable ListRows(string status)
        {
            return ItemsMethod.SelectByStatus(Config.comp_id, status);
        }

        protected override void Edit(string id)
        {
            using (frm_newItem item = new frm_newItem())
            {
                item.item_id = id;
                item.ShowDialog();
            }
        }

        protected override bool SetStatus(string id, string status)
        {
            return ItemsMethod.Update(id, status);
        }

        protected override void More(string id)
        {
            frm_BarcodeSearch.show(id);
        }

        private void btn_outer_Click(object sender, System.EventArgs e)
        {
            string _id = current_id();
            if (_id == "")
            {
                MyMessageBox.ShowMessage("Select a row", "error");
                return;
            }
            using (frm_ItemOuter outer = new frm_ItemOuter())
            {
                outer.item_id = _id;
                outer.ShowDialog();
            }
        }
    }
}
