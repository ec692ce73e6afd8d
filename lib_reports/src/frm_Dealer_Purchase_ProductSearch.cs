/*
 * Shows a dealer's product purchases between two picker dates in a read-only grid, and can print
 * or export them. Search and Print each read the name box and both pickers, widen the range the
 * same way, and query the same search method, so the printed report is a fresh query rather than a
 * copy of the grid. Load first styles the grid and translates the UI text, then switches the
 * pickers to date-only entry when the config asks for it. Export writes the grid as it stands to
 * CSV, so it reflects the last Search.
 */
namespace lib_reports
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using CrystalDecisions.CrystalReports.Engine;
    public partial class frm_Dealer_Purchase_ProductSearch : Form
    {
        public frm_Dealer_Purchase_ProductSearch()
        {
            // Builds the controls and wires every handler below, including Load, so it must run
            // before anything else touches the controls.
            InitializeComponent();
        }

        /// <summary>
        /// Column headers are translated first, then every control's text, recursively from the
        /// form down; each failure is swallowed so one untranslatable item does not stop the rest.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn c in this.datagrdview_purchase.Columns)
                    {
                        try
                        {
                            c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                this.applayAll(this);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Visits the control itself before its children, so the form's own caption is translated
        /// and nested controls are reached at any depth.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                this.lang_action(control);
                foreach (Control control1 in control.Controls)
                {
                    this.applayAll(control1);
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
                // Picker text is left alone because writing Text to a DateTimePicker would try to
                // parse it as a date.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The font is applied to all but list boxes, text boxes, pickers and the form
                // itself; the form is skipped because its type name equals its Name, which keeps
                // the grid's header font from being inherited from a resized form font.
                if ((((c.GetType().Name != "ListBox") && (c.GetType().Name != this.Name)) && (c.GetType().Name != "TextBox")) && (c.GetType().Name != "DateTimePicker"))
                {
                    // The size comes from the configured text font size as a float; a value that
                    // fails to convert lands in the catch and leaves the control's font unchanged.
                    Font font = new Font("Microsoft Sans Serif", (float)GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch
            {
            }
        }

        private void frm_Customer_Sales_Search_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            // Only the exact value "1" switches the pickers to a date-only calendar drop-down,
            // while the search paths truncate for any value other than "0".
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    this.dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_fromdate.ShowUpDown = false;
                    this.dtp_todate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_todate.ShowUpDown = false;
                }
                catch
                {
                }
            }
            // Turning off auto-generation keeps the grid to its designed columns, bound by
            // DataPropertyName, whatever extra columns the query returns.
            this.datagrdview_purchase.AutoGenerateColumns = false;
        }
        private void grid_style()
        {
            this.datagrdview_purchase.EnableHeadersVisualStyles = false;
            this.datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("tahoma", 10, FontStyle.Bold);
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
        private void load_data()
        {
            // Any setting other than "0" drops the time part, so the from bound becomes midnight
            // at the start of the chosen day.
            DateTime fromdt  =(GenConfig.Config.DATEONLYSEARCH == "0")?this.dtp_fromdate.Value:this.dtp_fromdate.Value.Date;
            // When truncated, the search upper bound is the end of the to-day, as the print path
            // uses.
            DateTime todate = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_todate.Value : this.dtp_todate.Value.Date.AddMilliseconds(86399999);
            string name = txt_name.Text;

            // The result replaces the grid's data source wholesale; the company id from config
            // limits the search to the current company.
            datagrdview_purchase.DataSource = MethordLib.Method.PrintMethod.GetDealerPurchaseProductSearch(name, fromdt, todate,GenConfig.Config.comp_id);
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
                // The row check uses the grid from the last Search, but the rows printed come from
                // a new query with the current inputs.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    string comid = GenConfig.Config.comp_id;
                    DateTime fromdt = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_fromdate.Value : this.dtp_fromdate.Value.Date;
                    DateTime todate = (GenConfig.Config.DATEONLYSEARCH == "0") ? this.dtp_todate.Value : (this.dtp_todate.Value).Date.AddMilliseconds(86399999);
                    string name = txt_name.Text;

                    string[] headers = new string[]{"type","date1","date2","name"};
                    // Values line up with the keys above by position; numbers are not zero-padded,
                    // so day 5, month 3, hour 9, minute 5 appear as "5-3-… 9:5".
                    string[] headersv = new string[] { "DEALER PURCHASE SEARCH", (fromdt.Day.ToString() + "-" + fromdt.Month.ToString() + "-" + fromdt.Year.ToString()+" "+fromdt.Hour.ToString()+":"+fromdt.Minute.ToString()), (todate.Day.ToString() + "-" + todate.Month.ToString() + "-" + todate.Year.ToString() + " " + todate.Hour.ToString() + ":" + todate.Minute.ToString()), (this.txt_name.Text) };

                    DataSet ds = new DataSet();
                    DataTable companydt = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                    // Turns the two parallel arrays into a table, presumably one column per key
                    // holding its value, that the report uses for its title and range text.
                    DataTable dt18 = GenConfig.Data_Table.CovertToDataTable(headers, headersv);
                    DataTable dt = MethordLib.Method.PrintMethod.GetDealerPurchaseProductSearch(name, fromdt, todate, GenConfig.Config.comp_id);


                    ds.Tables.Add(companydt);
                    ds.Tables.Add(dt18);
                    ds.Tables.Add(dt);

                    StringWriter sw = new StringWriter();
                    // Each table is serialised with its schema so its column types travel with the
                    // rows.
                    companydt.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);

                    // Earlier XML files are removed before the new ones are written; a file that
                    // cannot be deleted is ignored.
                    if (File.Exists("C:\\temp\\MZ1.xml"))
                    { try { File.Delete("C:\\temp\\MZ1.xml"); }catch { } }
                    if (File.Exists("C:\\temp\\MZ2.xml"))
                    { try { File.Delete("C:\\temp\\MZ2.xml"); }catch { } }
                    if (File.Exists("C:\\temp\\MZ2.xml"))
                    { try { File.Delete("C:\\temp\\MZ2.xml"); }catch { } }
                    if (File.Exists("C:\\temp\\MZ3.xml"))
                    { try { File.Delete("C:\\temp\\MZ3.xml"); }catch { } }
                    if (File.Exists("C:\\temp\\MZ4.xml"))
                    { try { File.Delete("C:\\temp\\MZ4.xml"); }catch { } }
                    if (File.Exists("C:\\temp\\MZ5.xml"))
                    { try { File.Delete("C:\\temp\\MZ5.xml"); }catch { } }

                    GenConfig.Config.write_File(sw, "MZ1.xml");

                    sw = new StringWriter();
                    dt18.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(sw, "MZ2.xml");
                    sw = new StringWriter();
                    dt.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(sw, "MZ3.xml");

                    // The report file is loaded from a path relative to the working directory,
                    // refreshed, sent to the print form, then disposed to release the report
                    // engine.
                    ReportDocument rptx = new ReportDocument();  
                    rptx.Load("V7\\0\\rep_DealerSearchProduct.rpt");  
                    rptx.Refresh();
                    GenConfig.frm_print.PrintNow(rptx);
                    rptx.Dispose();
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Cancelling the folder dialog returns at once; the finally block still restores
                // the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath;


                CustomerSalesSearch(path + "\\DealerProductSearch.csv");
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the whole grid, headers included, through the clipboard format and writes it as
        /// CSV, replacing any existing file of that name.
        /// </summary>
        private void CustomerSalesSearch(string p)
        {
            try
            {
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                datagrdview_purchase.SelectAll();
                // Only the grid's visible columns are included, in display order, because the copy
                // goes through the grid's own clipboard content.
                DataObject dts = datagrdview_purchase.GetClipboardContent();
                System.IO.File.WriteAllText(p, dts.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // Any failure here is reported by the catch below.
                datagrdview_purchase.ClearSelection();


            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void txt_name_Click(object sender, EventArgs e)
        {
            // Both keyboards may fire on one click when both settings are "1"; the Windows one
            // opens first.
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                // A read-only box is left unchanged so the soft keyboard cannot alter it.
                if (this.txt_name.ReadOnly)
                {
                    return;
                }
                // Whatever the soft keyboard returns replaces the box's whole text.
                this.txt_name.Text =GenConfig.frmKeyboard.show( this.txt_name.Text);
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // With the custom calendar enabled, its result overwrites the picker value, which then
            // goes through the same truncation as a typed date at search time.
            if (dtp_fromdate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }
    }
}
