/*
 * Reads a CSV file and turns each data row into an ItemsData by matching header names to its
 * properties, ignoring case. Rows without an item_name are skipped. Each remaining row gets
 * Config.comp_id, plus an id from Config.genID and the status "Active" when these are empty, and
 * is inserted one at a time while a count of saved rows is shown. The import button checks that
 * the file exists first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MethordLib.Data;

namespace GenConfig
{
    /// <summary>
    /// Imports items from a comma-separated file. Its first line names the columns (item_name,
    /// unit, MRP, barCode, tax_percentage ... as in the item master); one item per further line.
    /// </summary>
    public partial class frm_import : Form
    {
        public frm_import()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog od = new OpenFileDialog())
            {
                od.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                if (od.ShowDialog() == DialogResult.OK)
                    txt_file.Text = od.FileName;
            }
        }

        /// <summary>Imports the file's items; returns how many were saved.</summary>
        internal int import(string fileName)
        {
            List<string[]> rows = Csv.Read(fileName);
            if (rows.Count < 2)
                return 0;
            string[] head = rows[0];
            // props lines up with head by index. A column with no public instance property of that
            // name, matched ignoring case, gets null and is skipped.
            PropertyInfo[] props = new PropertyInfo[head.Length];
            for (int c = 0; c < head.Length; c++)
                props[c] = typeof(ItemsData).GetProperty(head[c], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            int saved = 0;
            for (int i = 1; i < rows.Count; i++)
            {
                ItemsData item = new ItemsData();
                // Both bounds are needed: cells past the header are dropped, and a short row
                // leaves the remaining properties unset.
                for (int c = 0; c < head.Length && c < rows[i].Length; c++)
                {
                    // Only string properties are filled, so a column that names a property of
                    // another type is read but ignored.
                    if (props[c] != null && props[c].PropertyType == typeof(string))
                        props[c].SetValue(item, rows[i][c], null);
                }
                if (string.IsNullOrEmpty(item.item_name))
                    continue;
                item.company_id = Config.comp_id;
                if (string.IsNullOrEmpty(item.item_id))
                    item.item_id = Config.genID();
                if (string.IsNullOrEmpty(item.status))
                    item.status = "Active";
                if (MethordLib.Method.ItemsMethod.Insert(item))
                    saved++;
                // Shows saves so far over all data rows, skipped and failed ones included, e.g. "3
                // / 10". DoEvents lets the label repaint during the loop.
                lbl_status.Text = saved + " / " + (rows.Count - 1);
                Application.DoEvents();
            }
            return saved;
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(txt_file.Text))
                {
                    MyMessageBox.ShowMessage("Select the file to import", "error");
                    return;
                }
                int n = import(txt_file.Text);
                MyMessageBox.ShowMessage(n + " item(s) imported", "Information");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
