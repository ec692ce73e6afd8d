/*
 * Builds a label print job from a grid of items and label counts. Items come in through a typed
 * barcode, which is resolved by barcode lookups and the item picker, or through the Add button's
 * picker. add_item is the single entry point and keeps one grid row per item, raising the count
 * when an item repeats. Print turns each row into as many label rows as its count and writes the
 * company and label tables to MZ1.xml and MZ3.xml. It then loads, refreshes and prints the layout
 * chosen in cmb_type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lib_pr
{
    /// <summary>
    /// Print Barcode (Adv): labels for the items chosen (barcode typed, or the item picker) with a
    /// count of labels each; printed as lib_reports.frm_barcode prints its labels (MZ1 company,
    /// MZ3 one row a label, Print\&lt;layout&gt;.rpt).
    /// </summary>
    public partial class frm_BarcodeAdvanced : Form
    {
        public frm_BarcodeAdvanced()
        {
            InitializeComponent();
            // A MULTIWINDOW setting of "1" turns the minimize box on; any other value leaves
            // MinimizeBox as InitializeComponent set it.
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void load_language()
        {
            try
            {
                // Headers are translated first, then applayAll walks every control; any exception
                // is swallowed so a translation failure does not stop the form loading.
                foreach (DataGridViewColumn c in dgv_item.Columns)
                {
                    c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
                }
                applayAll(this);
            }
            catch
            {
            }
        }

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

        private void lang_action(Control c)
        {
            try
            {
                c.Text = GenConfig.Load_language.getWord(c.Text);
                // GetType().Name is compared exactly, so only plain TextBox controls keep their
                // font; every other control, the form and any TextBox subclass included, gets
                // TEXTFONTSIZE.
                if (c.GetType().Name != "TextBox")
                {
                    c.Font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                }
            }
            catch
            {
            }
        }

        private void frm_BarcodeAdvanced_Load(object sender, EventArgs e)
        {
            load_language();
            // Default layout: printing loads Print\BarcodeReport.rpt unless another entry is
            // picked.
            cmb_type.Text = "BarcodeReport";
        }

        // The item goes into the list with one label; an item listed already gets one more.
        private void add_item(string item_id)
        {
            try
            {
                // Rejecting these here lets every caller pass a picker or lookup result straight
                // in without checking it.
                if (item_id == "" || item_id == "0")
                {
                    return;
                }
                // Matching on the i_id text keeps one row per item, which printing depends on:
                // labels are emitted once per grid row, so a duplicate row would print that item's
                // labels twice.
                foreach (DataGridViewRow r in dgv_item.Rows)
                {
                    if (Convert.ToString(r.Cells["i_id"].Value) == item_id)
                    {
                        // Example: a row showing "2" becomes "3"; the count stays text, like the
                        // "1" a new row starts with.
                        r.Cells["i_count"].Value = (GenConfig.Math.RetrunInt(Convert.ToString(r.Cells["i_count"].Value)) + 1).ToString();
                        return;
                    }
                }
                // The lookup doubles as an existence check: an id with no rows adds nothing and
                // shows no message, and only the first row's item_name is used.
                DataTable dt = MethordLib.Method.PrintMethod.GetBarcode("Item", item_id, GenConfig.Config.comp_id);
                if (dt.Rows.Count != 0)
                {
                    // Values go in by position: id, name, label count.
                    dgv_item.Rows.Add(item_id, dt.Rows[0]["item_name"].ToString(), "1");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        private void txt_barcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && txt_barcode.Text != "")
                {
                    e.Handled = true;
                    // One item with this barcode is taken; several open the picker on them. No
                    // item's own barcode falls back to the extra barcodes, as the purchase grid does.
                    DataTable dt = MethordLib.Method.PurchaseDataMethod.Barcode(txt_barcode.Text, GenConfig.Config.comp_id);
                    // list records which lookup filled dt, so several matches open the matching
                    // picker: showNowList after the extra-barcode lookup, showNow after the
                    // item-barcode one.
                    bool list = dt.Rows.Count == 0;
                    if (list)
                    {
                        dt = MethordLib.Method.PurchaseDataMethod.BarcodeList(txt_barcode.Text, GenConfig.Config.comp_id);
                    }
                    if (dt.Rows.Count == 1)
                    {
                        add_item(dt.Rows[0]["item_id"].ToString());
                    }
                    else if (dt.Rows.Count > 1)
                    {
                        add_item(list ? frm_product_list2.showNowList(txt_barcode.Text) : frm_product_list2.showNow(txt_barcode.Text));
                    }
                    else
                    {
                        GenConfig.MyMessageBox.ShowMessage("Item Not Found", "error");
                    }
                    // Cleared after every attempt, found or not, so the next scan starts in an
                    // empty box.
                    txt_barcode.Text = "";
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // The picker's result goes straight to add_item, which ignores an empty or "0" id.
            add_item(frm_product_list2.showNow());
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                string list = "";
                foreach (DataGridViewRow r in dgv_item.Rows)
                {
                    // Comma-joined ids for one GetBarcode call; ids 5 and 9 give "5,9", with no
                    // leading comma before the first.
                    list = (list == "" ? "" : list + ",") + Convert.ToString(r.Cells["i_id"].Value);
                }
                if (list == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("Nothing Selected For Print", "error");
                    return;
                }

                DataTable barcode = new DataTable();
                // Each label column name must also be a column of GetBarcode's result, because the
                // copy below reads item[c.ColumnName] and an unknown name throws into the error
                // handler.
                foreach (string c in new[] { "item_name", "item_desc", "unit", "MRP", "itemCode", "barCode", "barCode_", "CODE", "item_desc2", "minRate", "purchaseAt", "taxPer" })
                {
                    barcode.Columns.Add(c);
                }
                DataTable getData = MethordLib.Method.PrintMethod.GetBarcode("Item", list, GenConfig.Config.comp_id);
                foreach (DataGridViewRow r in dgv_item.Rows)
                {
                    // Quotes in the id are doubled so it stays a valid DataTable.Select literal;
                    // walking the grid in order prints labels in the order items were listed.
                    foreach (DataRow item in getData.Select("item_id = '" + Convert.ToString(r.Cells["i_id"].Value).Replace("'", "''") + "'"))
                    {
                        // Example: counts 3 and 2 give five label rows, three of the first item
                        // then two of the second; a count of 0 or less adds none.
                        long count = GenConfig.Math.RetrunInt(Convert.ToString(r.Cells["i_count"].Value));
                        for (long n = 0; n < count; n++)
                        {
                            DataRow label = barcode.Rows.Add();
                            foreach (DataColumn c in barcode.Columns)
                            {
                                label[c.ColumnName] = item[c.ColumnName].ToString();
                            }
                        }
                    }
                }

                // Reached when no grid id came back from GetBarcode or every count is 0 or less.
                if (barcode.Rows.Count == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                    return;
                }

                DataSet ds = new DataSet();
                DataTable company = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                ds.Tables.Add(company);
                ds.Tables.Add(barcode);
                System.IO.StringWriter sw = new System.IO.StringWriter();
                // WriteSchema stores the column names and types in the file along with the rows.
                company.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ1.xml");
                sw = new System.IO.StringWriter();
                barcode.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(sw, "MZ3.xml");

                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The path is relative, Print\ plus the combo text, so it resolves against the
                // process's current directory.
                rpt.Load("Print\\" + cmb_type.Text + ".rpt");
                rpt.Refresh();
                GenConfig.frm_print.PrintNow(rpt);
                rpt.Dispose();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }
    }
}
