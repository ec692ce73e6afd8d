/*
 * Shows the company's active item groups as picture tiles; tapping a group fills the second panel
 * with that group's active items, and tapping an item stores its id and closes the form. showNow
 * runs the form modally and reads item_id before the form is disposed. item_edit is read on load
 * to retitle the form and is copied into each item tile's create flag on every group tap, so it
 * must be set before the form is shown. Control texts are translated on load before any tile
 * exists, so tile labels from the database stay as stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GenConfig;

namespace lib_pr
{
    /// <summary>
    /// Picks an item by its picture: a tap on a group tile lists the group's items, a tap on an
    /// item tile returns its item_id through showNow ("" when the dialog closes without a pick).
    /// With item_edit set (menu Inventory > Stock Item's Photos) a tap on an item tile sets its
    /// picture instead.
    /// </summary>
    public partial class frm_ItemImages : Form
    {
        /// <summary>
        /// Copied into each item tile's create flag each time a group is tapped, and checked once
        /// on load to change the title.
        /// </summary>
        public bool item_edit = false;
        /// <summary>
        /// Stays "" unless an item tile is tapped, so closing with the exit button makes showNow
        /// return "".
        /// </summary>
        public string item_id = "";

        public frm_ItemImages()
        {
            InitializeComponent();
        }

        public static string showNow()
        {
            using (frm_ItemImages frm = new frm_ItemImages())
            {
                frm.ShowDialog();
                // Read inside the using block, before the form is disposed.
                return frm.item_id;
            }
        }

        private void lang_action(Control c)
        {
            try
            {
                // DateTimePicker controls keep their text untouched; any exception from the lookup
                // is swallowed and leaves the control's text as it was.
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
        /// Depth-first walk over the control tree; an exception while walking one subtree ends that
        /// subtree silently and the caller carries on with its siblings.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch
            {
            }
        }

        private void frm_ItemImages_Load(object sender, EventArgs e)
        {
            applayAll(this);
            if (item_edit)
            {
                // Set after applayAll, so this heading replaces the translated designer title.
                this.Text = Load_language.getWord("Stock Item's Photos");
            }
            load_groups();
        }

        /// <summary>
        /// Pictures are GP/&lt;id&gt;.jpg and IMG/&lt;id&gt;.jpg under the working directory, else
        /// N0.jpg, as on the bill forms' touch panel.
        /// </summary>
        private static Image load_image(string folder, string id)
        {
            // For example folder "/GP/" and id "7" give <working directory>/GP/7.jpg.
            string file = Directory.GetCurrentDirectory() + folder + id + ".jpg";
            if (!File.Exists(file))
            {
                file = Directory.GetCurrentDirectory() + "/N0.jpg";
            }
            if (File.Exists(file))
            {
                // The picture is copied into a new Bitmap and the loaded image disposed, so the
                // tile does not hold the file open through Image.FromFile.
                using (Image img = Image.FromFile(file))
                {
                    return new Bitmap(img);
                }
            }
            // Reached when neither the item's picture nor N0.jpg exists; the tile is then left
            // without a background picture.
            return null;
        }

        private void load_groups()
        {
            try
            {
                flowLayoutPanel2.Controls.Clear();
                DataTable dt = MethordLib.Method.ItemGroupMethod.SelectByStatus(Config.comp_id, "Active");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    small_uc_PG uc = new small_uc_PG();
                    uc.lbl_item.Text = dt.Rows[i]["item_grp_name"].ToString();
                    uc.group_id = dt.Rows[i]["item_grp_id"].ToString();
                    uc.ButtonMouseDown += new EventHandler<small_uc_PG.ItemEventArgs>(group_Click);
                    uc.button1.BackgroundImage = load_image("/GP/", uc.group_id);
                    flowLayoutPanel2.Controls.Add(uc);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void group_Click(object sender, small_uc_PG.ItemEventArgs e)
        {
            try
            {
                // Tiles are disposed from the last index down because disposing a control removes
                // it from the collection, which would shift the remaining indices in a forward
                // loop.
                for (int c = flowLayoutPanel1.Controls.Count - 1; c >= 0; c--)
                    flowLayoutPanel1.Controls[c].Dispose();
                flowLayoutPanel1.Controls.Clear();
                DataTable dt = MethordLib.Method.ItemsMethod.ItemsAllFromList(Config.comp_id, "Active", e.GID);
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    small_uc_itemIconCreate item = new small_uc_itemIconCreate();
                    item.lbl_item.Text = dt.Rows[k]["item_name"].ToString();
                    item.item_id = dt.Rows[k]["item_id"].ToString();
                    item.create = item_edit;
                    item.ButtonMouseDown += new EventHandler<small_uc_itemIconCreate.ItemEventArgs>(item_Click);
                    item.button1.BackgroundImage = load_image("/IMG/", item.item_id);
                    flowLayoutPanel1.Controls.Add(item);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void item_Click(object sender, small_uc_itemIconCreate.ItemEventArgs e)
        {
            // Both modes end here: the tapped tile's id is stored and the dialog closes.
            item_id = e.ITemID;
            LibValues.touch_item_id = "0";
            Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
