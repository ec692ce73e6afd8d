/*
 * Searches dealer purchases by a name or phone text and a date range, showing the rows in a
 * read-only grid, printing them through a Crystal Reports document, or exporting the grid to a CSV
 * file. On load it styles the grid headers, translates texts through Load_language and, when
 * Config.DATEONLYSEARCH is "1", switches both pickers to a day-only format. Search and print build
 * the same range from the pickers and each calls PrintMethod.GetDealerPurchaseSearch with
 * Config.comp_id. Export writes out what the grid currently shows rather than running a new query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Method;




namespace lib_reports
{
    public partial class frm_Dealer_Sales_Search : Form
    {
        public frm_Dealer_Sales_Search()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Translates each grid column header, then every control text on the form. Each header
        /// sits in its own try, so one header that fails to translate does not stop the rest.
        /// </summary>
        void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn c in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }
                // Starts at the form itself, so the window title is translated too.
                applayAll(this);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Walks the control tree depth first, applying lang_action to a control before its
        /// children. lang_action catches its own errors, so one failing control does not end the
        /// walk.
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
        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text reflects its chosen value, so it is left out of
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // Comparing the type name with this.Name skips the form itself, because the form's
                // type name and its Name are the same. ListBox, TextBox and DateTimePicker also
                // keep their designer fonts.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The size comes from Config.TEXTFONTSIZE, converted by
                    // GenConfig.Math.RetrunFloat. A new Font is created for each control.
                    Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch
            {

            }
        }

        private void frm_Customer_Sales_Search_Load(object sender, EventArgs e)
        {
            // grid_style sets the header font on ColumnHeadersDefaultCellStyle, so the later font
            // change lang_action makes on the grid control does not replace it.
            grid_style();
            load_language();
            // Only "1" changes the picker format here, while load_data and printing treat any
            // value other than "0" as date-only.
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {



                    // Hides the time part and uses the drop-down calendar instead of the up-down
                    // spinner.
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch
                {
                }
            }
            // With auto generation off, the grid shows only the five designer columns, bound by
            // DataPropertyName to date, pur_no, name, Phone and TotalAmt. Any other columns in the
            // returned table are not displayed.
            datagrdview_purchase.AutoGenerateColumns = false;
        }
        void grid_style()
        {
            datagrdview_purchase.EnableHeadersVisualStyles = false;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }

        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            load_data();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// In date-only mode the start is cut to midnight. For example, a start of 5 March at 14:20
        /// becomes 5 March 00:00:00.000, and an end of 7 March at 09:00 becomes 7 March
        /// 23:59:59.999. When DATEONLYSEARCH is "0", both picker values are used as they are.
        /// </summary>
        void load_data()
        {
            DateTime d1;
            if (Config.DATEONLYSEARCH == "0")
            {
                d1 = dtp_fromdate.Value;
            }
            else
            {
                d1 = dtp_fromdate.Value.Date;
            }
            DateTime d2;
            if (Config.DATEONLYSEARCH == "0")

            {
                d2 = dtp_todate.Value;
            }
            else
            {
                // As in printing, the end is pushed to the last millisecond of the chosen day, so
                // in date-only mode the grid and the printed report cover the same range for the
                // same pickers.
                d2 = dtp_todate.Value.Date.AddMilliseconds(86400000 - 1);
            }
            // The text is passed unchanged, and the matching on name or phone happens inside
            // PrintMethod.GetDealerPurchaseSearch.
            string dealer_name = txt_name.Text;
            datagrdview_purchase.DataSource = PrintMethod.GetDealerPurchaseSearch(dealer_name, d1, d2, Config.comp_id);
        }
        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A non-empty grid is required, but the report re-runs the query with the current
                // picker and text values. These can differ from what the grid shows if they were
                // changed after searching.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    string comp_id = Config.comp_id;

                    DateTime d1;
                    if (Config.DATEONLYSEARCH == "0")
                    {
                        d1 = dtp_fromdate.Value;
                    }
                    else
                    {
                        d1 = dtp_fromdate.Value.Date;
                    }
                    DateTime d2;
                    if (Config.DATEONLYSEARCH == "0")
                    {
                        d2 = dtp_todate.Value;
                    }
                    else
                    {
                        d2 = dtp_todate.Value;
                        d2 = d2.Date.AddMilliseconds(86400000 - 1);
                    }
                    string dealer_name = txt_name.Text;
                    string[] Head1 = { "type", "date1", "date2", "account" };
                    // The header row holds the title, both dates without zero padding or seconds,
                    // and the search text. For example, 5 March at 09:05 is written as "5-3-<year>
                    // 9:5".
                    string[] head2 = { "DEALER PURCHASE SEARCH", "" + d1.Day + "-" + d1.Month + "-" + d1.Year + " " + d1.Hour + ":" + d1.Minute + "", "" + d2.Day + "-" + d2.Month + "-" + d2.Year + " " + d2.Hour + ":" + d2.Minute + "", "" + txt_name.Text + "" };
                    DataSet ds = new DataSet();

                    // The DataSet gets three tables: the company row, the one-row header built
                    // from Head1 and head2, and the search result.
                    DataTable dt1 = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
                    DataTable dt2 = Data_Table.CovertToDataTable(Head1, head2);
                    DataTable dt = PrintMethod.GetDealerPurchaseSearch(dealer_name, d1, d2, Config.comp_id);



                    ds.Tables.Add(dt1);
                    ds.Tables.Add(dt2);
                    ds.Tables.Add(dt);

                    // Each table is serialized with its schema into a string. The string is then
                    // handed to Config.write_File under the names MZ1, MZ2 and MZ3 before the
                    // report is loaded and refreshed.
                    System.IO.StringWriter str_writer = new System.IO.StringWriter();

                    dt1.WriteXml(str_writer, XmlWriteMode.WriteSchema, true);

                    // Removes any existing MZ1 to MZ5 files in C:\temp. A failed delete is ignored
                    // and printing continues.
                    if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ1.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ3.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ4.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ5.xml");
                        }
                        catch
                        {
                        }
                    }


                    // Order matters here: MZ1 gets the company table, MZ2 the header and MZ3 the
                    // results.
                    Config.write_File(str_writer, "MZ1.xml");

                    str_writer = new System.IO.StringWriter();

                    dt2.WriteXml(str_writer, XmlWriteMode.WriteSchema, true);

                    Config.write_File(str_writer, "MZ2.xml");

                    str_writer = new System.IO.StringWriter();

                    dt.WriteXml(str_writer, XmlWriteMode.WriteSchema, true);

                    Config.write_File(str_writer, "MZ3.xml");

                    CrystalDecisions.CrystalReports.Engine.ReportDocument st = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // The relative path is resolved against the process's current working
                    // directory.
                    st.Load("V7\\0\\rep_DealerSearchByName.rpt");
                    st.Refresh();
                    // The report is printed through frm_print.PrintNow and disposed afterwards. An
                    // exception in between is handled by the outer catch, which skips the Dispose.
                    frm_print.PrintNow(st);
                    st.Dispose();
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception e2)
            {
                // Any failure, including report loading, is reported through Config.Error with the
                // form title.
                GenConfig.Config.Error(this.Text, e2.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the folder dialog opens, so it shows while the
                // dialog is up.
                this.Cursor = Cursors.WaitCursor;
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath; ;

                // If the folder dialog is cancelled nothing is written; finally restores the cursor.
                CustomerSalesSearch(path + "\\DealerPurchaseSearch.csv");
            }
            catch (Exception e1)
            {
                GenConfig.Config.Error(this.Text, e1.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Copies the whole grid as CSV by selecting every cell with header text included. It then
        /// takes the comma-separated text from the clipboard DataObject, without touching the
        /// system clipboard, and writes it to the file, replacing any existing one. With no cells
        /// selected, GetClipboardContent returns null, and the resulting exception is reported by
        /// the catch.
        /// </summary>
        void CustomerSalesSearch(string p)
        {
            try
            {
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                datagrdview_purchase.SelectAll();
                DataObject dataObj = datagrdview_purchase.GetClipboardContent();
                System.IO.File.WriteAllText(p, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // The selection is cleared only on success, so the rows stay highlighted if
                // writing fails.
                datagrdview_purchase.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        /// <summary>
        /// Both keyboard options can run on one click when both flags are "1". The Windows keyboard
        /// opens first, then the soft keyboard replaces the text with whatever it returns.
        /// </summary>
        private void txt_name_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                // A read-only box never opens the soft keyboard, though the Windows keyboard may
                // still have been shown above.
                if (txt_name.ReadOnly)
                {
                    return;
                }
                txt_name.Text = GenConfig.frmKeyboard.show(txt_name.Text);
            }
        }

        /// <summary>
        /// When DATEPICKER is "1", the custom calendar's result replaces the picker value on every
        /// mouse press of an enabled picker.
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_fromdate.Value = GenConfig.frmCalender.show();
                }
            }
        }

        /// <summary>
        /// This mirrors the from-date handler for the end of the range. The picked value goes
        /// through the same date-only widening in load_data and printing.
        /// </summary>
        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_todate.Value = GenConfig.frmCalender.show();
                }
            }
        }

    }
}
