/*
 * Creates or edits one stock item through a small form. When item_id is set before the form loads,
 * Load reads that item's row into item_ and fills the boxes, and Save then updates it; otherwise
 * Save inserts a new item under a generated id. Labels are translated first, and then the group,
 * tax group and unit lists are bound from the data layer. Save builds an ItemsData from the boxes,
 * and from item_ for the fields that have no box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_pr
{
    /// <summary>
    /// Quick new-item dialog opened by the bill grids when a scanned barcode matches no item. The
    /// caller fills txt_barcode first; Save stores the item under that barcode and closes.
    /// The stock item master (frm_ItemManagement) opens it on item_id to edit that item.
    /// </summary>
    public partial class frm_newItem : Form
    {
        /// <summary>
        /// An empty value means a new item. Only Load reads this field, while Save chooses between
        /// insert and update by checking item_, so if the lookup in Load throws, item_ stays null
        /// and Save inserts under a new id.
        /// </summary>
        public string item_id = "";
        // The edited item as stored; the fields the dialog does not show keep its values.
        private DataRow item_;

        public frm_newItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces a control's own text with Load_language.getWord of that text and leaves date
        /// pickers alone; any error is swallowed so one control cannot stop the pass.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the control tree depth first; the TextBox check skips only the box's own text, and
        /// its child controls are still visited.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                // Text boxes keep what the caller put in them (the barcode).
                if (control.GetType().Name != "TextBox")
                {
                    lang_action(control);
                }
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch
            {
            }
        }

        private void frm_newItem_Load(object sender, EventArgs e)
        {
            // Translation runs before the lists are bound and the item is loaded, so the values
            // put into the boxes below never pass through getWord.
            applayAll(this);
            try
            {
                // Only Active groups and tax groups of Config.comp_id are offered, and the
                // selected id values are what Save writes.
                cmb_group.DataSource = ItemGroupMethod.SelectByStatus(Config.comp_id, "Active");
                cmb_group.ValueMember = "item_grp_id";
                cmb_group.DisplayMember = "item_grp_name";
                cmb_tax.DataSource = TaxGroupMethod.TaxGroup_by_TaxGroupId_companyId_status(Config.comp_id, "Active");
                cmb_tax.ValueMember = "tax_grp_id";
                cmb_tax.DisplayMember = "taxname";
                cmb_unit.DataSource = ItemsMethod.SelectUnit();
                cmb_unit.ValueMember = "unit";
                cmb_unit.DisplayMember = "unit";
                if (item_id != "")
                {
                    // Rows[0] throws when the id matches no row; the catch reports it, and the
                    // form opens empty with item_ still null.
                    item_ = ItemsMethod.Items_by_ItemId(item_id).Rows[0];
                    txt_itemname.Text = item_["item_name"].ToString();
                    txt_barcode.Text = item_["barCode"].ToString();
                    txt_itemcode.Text = item_["itemCode"].ToString();
                    // SelectedValue is matched as a string against the bound id column, while the
                    // unit is set through Text because its value and display member are the same
                    // column.
                    cmb_group.SelectedValue = item_["item_grp_id"].ToString();
                    cmb_tax.SelectedValue = item_["tax_grp_id"].ToString();
                    cmb_unit.Text = item_["unit"].ToString();
                    txt_mrp.Text = item_["MRP"].ToString();
                    txt_rate.Text = item_["purchaseAt"].ToString();
                    txt_reorder.Text = item_["Reorder"].ToString();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // Focus goes to the name box even when loading failed, since this line is outside the
            // try.
            txt_itemname.Select();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty name is refused, so a name made of spaces passes;
                // txt_itemname_TextChanged clears the error icon again.
                if (txt_itemname.Text == "")
                {
                    errorProvider1.SetError(txt_itemname, "Enter Item Name");
                    return;
                }
                ItemsData data = new ItemsData();
                // An existing item keeps its id, and a new one gets Config.genID().
                data.item_id = item_ == null ? Config.genID() : item_id;
                data.company_id = Config.comp_id;
                // With no active group or tax group SelectedValue is null, and the save stops
                // with an error.
                data.item_grp_id = cmb_group.SelectedValue.ToString();
                data.tax_grp_id = cmb_tax.SelectedValue.ToString();
                data.item_name = txt_itemname.Text;
                // Description, second description, opening stock and minimum rate have no box. An
                // edit writes back the stored values, and a new item gets empty text or "0".
                data.item_desc = item_ == null ? "" : item_["item_desc"].ToString();
                data.item_desc2 = item_ == null ? "" : item_["item_desc2"].ToString();
                data.opening_stock = item_ == null ? "0" : GenConfig.Math.RetrunStingInt(item_["opening_stock"]);
                data.unit = cmb_unit.Text;
                // Every save marks the item Active.
                data.status = "Active";
                data.MRP = GenConfig.Math.RetrunStingInt(txt_mrp.Text);
                data.purchaseAt = GenConfig.Math.RetrunStingInt(txt_rate.Text);
                data.barCode = txt_barcode.Text;
                data.itemCode = txt_itemcode.Text;
                data.minrate = item_ == null ? "0" : GenConfig.Math.RetrunStingInt(item_["minRate"]);
                data.Reorder = GenConfig.Math.RetrunStingInt(txt_reorder.Text);
                // The form closes only when Update or Insert returns true; on false it stays open
                // with the entered values and shows no message from here.
                if (item_ != null)
                {
                    if (ItemsMethod.Update(data))
                    {
                        MyMessageBox.ShowMessage("Item Information Updated Successfully", "");
                        Close();
                    }
                }
                else if (ItemsMethod.Insert(data))
                {
                    MyMessageBox.ShowMessage("New Item Information Saved Successfully", "");
                    Close();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void txt_itemname_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(txt_itemname, "");
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // Moves focus to the next tab stop after the active control within the button's
            // parent, descending into containers and wrapping from the last control back to the
            // first.
            Control c = ((Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
