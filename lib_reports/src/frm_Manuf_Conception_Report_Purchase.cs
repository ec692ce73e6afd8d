/*
 * Shows the manufacture consumption lines for a date range, optionally narrowed to checked items,
 * and exports them to CSV or prints them through a Crystal report. On load the form translates its
 * text and may switch the pickers to date-only format. Ticking "Report by Item" fills the item
 * grid. Search and Print both run ItemList, which writes the checked item ids as a comma list into
 * the hidden lbl_item_id. They then pass that list and the picker range to Report. Print
 * re-queries rather than reusing the grid, and writes the company, heading and line tables as XML
 * before loading the report file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using GenConfig;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MethordLib.Method;
namespace lib_reports
{
    public partial class frm_Manuf_Conception_Report_Purchase : Form
    {        
        public frm_Manuf_Conception_Report_Purchase()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Translates the headers of both grids first, then every control's Text through applayAll.
        /// Each header sits in its own try, so one failed lookup leaves that header unchanged and
        /// the loop moves on.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn dc in datagrdview_Purchase.Columns)
                    {
                        try
                        {
                            dc.HeaderText = Load_language.getWord(dc.HeaderText);
                        }
                        catch
                        { }
                    }

                }
                catch
                { }

                try
                {
                    foreach (DataGridViewColumn dc in dgv_item.Columns)
                    {
                        try
                        {
                            dc.HeaderText = Load_language.getWord(dc.HeaderText);
                        }
                        catch
                        { }
                    }

                }
                catch
                { }

                applayAll(this);
            }
            catch
            { }
        }
        // Applay all
        public void applayAll(Control control)
        {
            try
            {
                // Works depth-first: the control itself is handled, then each child, so controls
                // inside the group boxes are reached too.
                lang_action(control);
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch
            { }
        }
        private void lang_action(Control c)
        {
            try
            {
                // Compares type names as strings, so only the exact DateTimePicker type is skipped
                // and its displayed date is never overwritten by translated text.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The form's own type name equals its Name, so this test also keeps the font off
                // the form itself. A new Font is built for each control from the configured size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            { }
        }


        private void frm_Manuf_Product_Report_Sales__Load(object sender, EventArgs e)
        {
            load_language();
            // Only "1" switches the pickers to date-only with a drop-down calendar. dataload and
            // Print test for "0" instead, and treat any other value as a whole-day search.
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_from.CustomFormat = "dd-MM-yyyy";
                    dtp_from.ShowUpDown = false;
                    dtp_to.CustomFormat = "dd-MM-yyyy";
                    dtp_to.ShowUpDown = false;
                }
                catch
                { }
            }
            // Only the designer columns, bound through DataPropertyName, appear. Extra columns
            // returned by Report are not added to the grid.
            datagrdview_Purchase.AutoGenerateColumns = false;
            lbl_item_id.Text = "";

        }

        /// <summary>
        /// Unchecking clears the item rows, so ItemList then yields an empty filter.
        /// </summary>
        private void cb_item_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_item.Checked)
                {
                    load_Item();
                }
                else
                {
                    dgv_item.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text,ex.Message);
            }
        }

        private void load_Item()
        {
            try
            {
                // Clearing first stops repeated toggling from duplicating items. Because
                // AllowUserToAddRows is false, the row just added always sits at index i.
                dgv_item.Rows.Clear();

                DataTable dt = ItemsMethod.ItemsAll(Config.comp_id, "Active");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_item.Rows.Add();
                    dgv_item["i_name", i].Value = dt.Rows[i]["item_name"].ToString();
                    dgv_item["i_id", i].Value = dt.Rows[i]["item_id"].ToString();
                }

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the call because dataload reports its own errors and does
            // not rethrow.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                dataload();
                
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }
        private void dataload()
        {
            try
            {
                DateTime d1 = Config.DATEONLYSEARCH == "0" ? dtp_from.Value : dtp_from.Value.Date;
                // In whole-day mode the upper bound becomes midnight of the chosen day plus
                // 86,399,999 ms, that is 23:59:59.999, so the whole last day is included.
                DateTime d2 = Config.DATEONLYSEARCH == "0" ? dtp_to.Value : dtp_to.Value.Date.AddMilliseconds(86399999);
                string comp_id = Config.comp_id;
                string item_id = "";
                // Must run before lbl_item_id is read, because the label is the only place the
                // selected ids are kept.
                ItemList();
                item_id = lbl_item_id.Text;
               
                datagrdview_Purchase.DataSource = Report(item_id, d1, d2, comp_id);
               
                
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void ItemList()
        {
            // Builds the id list in grid order, so checked ids 3 and 7 give "3,7". With the box
            // unchecked, or nothing ticked, the list is an empty string.
            if (cb_item.Checked)
            {
                lbl_item_id.Text = "";
                for (int i = 0; i < dgv_item.Rows.Count; i++)
                {
                    if (dgv_item["i_check", i].Value != null)
                    {
                        // Cells never touched are null; ticked cells hold the column's TrueValue
                        // string "True".
                        if (dgv_item["i_check", i].Value.ToString() == "True")
                        {
                            if (lbl_item_id.Text == "")
                            {
                                lbl_item_id.Text = dgv_item["i_id", i].Value.ToString();
                            }
                            else
                            {
                                lbl_item_id.Text += "," + dgv_item["i_id", i].Value.ToString();
                            }
                        }
                    }
                }
            }
            else
            {
                lbl_item_id.Text = "";
            }
        }

        /// <summary>
        /// The lines reported: the consumed side here; the twin frm_Manuf_Product_Report_Sales_
        /// reports the produced side.
        /// </summary>
        protected virtual DataTable Report(string item_id, DateTime d1, DateTime d2, string comp_id)
        {
            // Search and Print both come through here, so an override changes the grid and the
            // printed report together.
            return PrintMethod.GetManufacturePurchase(item_id, d1, d2, comp_id);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
             try
             {
                 try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The export goes to ManufacturePurchase.csv in the chosen folder.
                        // Cancelling the dialog writes nothing, and the finally block restores the
                        // cursor in every case.
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            string path=folderBrowserDialog1.SelectedPath;
                            Manufacture_Purchase(path + "\\ManufacturePurchase.csv");
                        }
                   
                    }
                    catch (Exception ex)
                    {
                        GenConfig.Config.Error(this.Text, ex.Message);
                    }
             }
             finally
             {
                 this.Cursor = Cursors.Default;
             }
        }
        private void Manufacture_Purchase(string p)
        {
            try
            {
                // GetClipboardContent returns only selected cells, hence SelectAll. Header text is
                // included as the first CSV line. With no rows there is no content, and the
                // resulting exception is reported by the catch below.
                datagrdview_Purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                datagrdview_Purchase.SelectAll();
                DataObject dataObj = datagrdview_Purchase.GetClipboardContent();
                // Any existing ManufacturePurchase.csv in the folder is overwritten, and write
                // errors are reported.
                File.WriteAllText(p, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
               
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DateTime d1 = Config.DATEONLYSEARCH == "0" ? dtp_from.Value : dtp_from.Value.Date;
                DateTime d2 = Config.DATEONLYSEARCH == "0" ? dtp_to.Value : dtp_to.Value.Date.AddMilliseconds(86399999);
                string comp_id = Config.comp_id;
                string item_id = "";
                ItemList();
                item_id = lbl_item_id.Text;

                // The grid's row count only decides whether to print. The printed lines come from
                // a fresh Report call using the current pickers and item ticks.
                if (datagrdview_Purchase.Rows.Count != 0)
                {
                    // Builds a one-row heading table with columns type, date1 and date2. Parts are
                    // not zero-padded: day 5, month 3, hour 9 and minute 7 give "5-3-<year> 9:7".
                    string[] h = { "type", "date1", "date2" },
                             r = { "Production Products", 
                                    d1.Day + "-" + d1.Month + "-" + d1.Year + " " + d1.Hour + ":" + d1.Minute,
                               d2.Day + "-" + d2.Month + "-" + d2.Year + " " + d2.Hour + ":" + d2.Minute };
                    DataSet ds = new DataSet();
                    DataTable dt = CompanyMethod.company_by_companyid(Config.comp_id);
                    DataTable dt2 = Data_Table.CovertToDataTable(h, r);
                    DataTable dt3 = Report(item_id, d1, d2, comp_id);

                    ds.Tables.Add(dt);
                    ds.Tables.Add(dt2);
                    ds.Tables.Add(dt3);

                    StringWriter sw = new StringWriter();
                    // Each table is serialised with its schema into a StringWriter, then saved by
                    // Config.write_File as MZ1, MZ2 and MZ3. Older copies under C:\temp are
                    // deleted first, and failed deletes are ignored.
                    dt.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    if (File.Exists("C:\\temp\\MZ1.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ1.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists("C:\\temp\\MZ3.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ3.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists("C:\\temp\\MZ4.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ4.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists("C:\\temp\\MZ5.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ5.xml");
                        }
                        catch
                        {
                        }
                    }
                    Config.write_File(sw, "MZ1.xml");
                    sw = new StringWriter();
                    dt2.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    Config.write_File(sw, "MZ2.xml");
                    sw = new StringWriter();
                    dt3.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    Config.write_File(sw, "MZ3.xml");

                    ReportDocument rs = new ReportDocument();
                    // The path is relative, so it resolves against the process's current
                    // directory.
                    rs.Load("Print\\rep_production_product.rpt");
                    rs.Refresh();
                    frm_print.PrintNow(rs);
                    rs.Dispose();
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            // A disabled picker ignores clicks. When DATEPICKER is "1", the value returned by
            // frmCalender.show replaces the picker's value.
            if (dtp_from.Enabled)
            {
                if (Config.DATEPICKER == "1")
                {
                    dtp_from.Value = frmCalender.show();
                }
            }
        }

        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            // Same rule as the from picker, applied to the upper bound.
            if (dtp_to.Enabled)
            {
                if (Config.DATEPICKER == "1")
                {
                    dtp_to.Value = frmCalender.show();
                }
            }
        }

    }
}
