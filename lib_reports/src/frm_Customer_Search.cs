/*
 * Lets the user look up customers by name, address, phone, tax number, L/N and reg no, and
 * optionally by sales records. It then shows, exports or prints the matches. The filter boxes and
 * the "Search in Sales" checkbox feed PrintMethod.GetCustomerDetailed, whose table is bound to the
 * grid on Search and queried again on Print. Load styles the grid, translates the form and renames
 * the tax column from Config.TAXNO. Export writes the grid's cells as CSV. Print writes the
 * company, title and result tables as XML files, then loads a Crystal report and sends it to
 * frm_print.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using System.Data;
using MethordLib.Method;

namespace lib_reports
{
    public partial class frm_Customer_Search : Form
    {
        public frm_Customer_Search()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates forms and grid columns to current language.
        /// </summary>
        private void load_language()
        {
            // Every level swallows its own exceptions, so a missing translation or a bad control
            // never stops the form from loading. A failure on one header skips only that column.
            try
            {
                try
                {
                    foreach (DataGridViewColumn dc in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            // The current header text is the lookup key, so running this a second
                            // time would look up words that are already translated.
                            dc.HeaderText = Load_language.getWord(dc.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                // Starts the walk at the form itself, so the form's caption is translated as well
                // as every nested control.
                applayAll(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies all controls.
        /// </summary>
        /// <param name="control">The control.</param>
        public void applayAll(Control control)
        {
            try
            {
                // Parent before children: each control is handled before the recursion descends
                // into its Controls collection.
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

        /// <summary>
        /// Translates the text of a control and sets its font.
        /// </summary>
        /// <param name="c">The control.</param>
        private void lang_action(Control c)
        {
            try
            {
                // The check compares the runtime type name as a string, so a subclass with a
                // different type name is not excluded.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }

                // The form's Name is "frm_Customer_Search", matching its type name, so the form
                // itself keeps its font. ListBox, TextBox and DateTimePicker controls keep theirs
                // too. Every other control, including the grid and the buttons, gets a new font.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The size comes from Config.TEXTFONTSIZE, converted by
                    // GenConfig.Math.RetrunFloat. A separate Font object is created for each
                    // control.
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }

        private void frm_Customer_Search_Load(object sender, EventArgs e)
        {
            // The header cell style gets its own explicit font here, which takes precedence over
            // the control-level font that load_language later gives the grid. Headers therefore
            // stay Tahoma 10 bold.
            grid_style();
            load_language();

            // With auto-generation off, only the designer columns appear, bound by
            // DataPropertyName (name, phone, address, tin, cst, reg_no, balance). Any other column
            // in the returned table stays hidden.
            datagrdview_purchase.AutoGenerateColumns = false;

            try
            {
                // This runs after load_language, so a configured tax label replaces the translated
                // "GSTIN" header. An empty TAXNO leaves the translated header in place.
                if (Config.TAXNO != "")
                {
                    Column4.HeaderText = Config.TAXNO;
                }

                // Set without the empty check, so an empty TAXNO blanks the label beside the tax
                // box.
                lbl_tin.Text = Config.TAXNO;
            }
            catch
            {
            }
        }

        private void grid_style()
        {
            datagrdview_purchase.EnableHeadersVisualStyles = false;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }

        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The hidden label lbl_dealer_id holds the customer id. An empty id clears all six boxes.
        /// Otherwise the record is fetched for the current company and copied into the boxes.
        /// </summary>
        private void load_dealer_info()
        {
            try
            {
                if (lbl_dealer_id.Text == "")
                {
                    txt_name.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_cst.Text = "";
                    txt_tin.Text = "";
                    txt_regno.Text = "";
                    return;
                }

                DataTable dt = CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, lbl_dealer_id.Text);

                if (dt.Rows.Count != 0)
                {
                    // The source columns are cust_name, cust_phone and cust_adrs, not the name,
                    // phone and address columns that the grid binds to.
                    txt_name.Text = dt.Rows[0]["cust_name"].ToString();
                    txt_phone.Text = dt.Rows[0]["cust_phone"].ToString();
                    txt_address.Text = dt.Rows[0]["cust_adrs"].ToString();
                    txt_cst.Text = dt.Rows[0]["cst"].ToString();
                    txt_tin.Text = dt.Rows[0]["tin"].ToString();
                    txt_regno.Text = dt.Rows[0]["reg_no"].ToString();
                }
                else
                {
                    // The id is cleared as well as the boxes when no row matches, so the next call
                    // takes the empty-id path.
                    lbl_dealer_id.Text = "";

                    txt_name.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_cst.Text = "";
                    txt_tin.Text = "";
                    txt_regno.Text = "";
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // load_data catches its own exceptions, so control always reaches the line that
            // restores the cursor.
            Cursor = Cursors.WaitCursor;

            try
            {
                load_data();
            }
            catch
            {
            }

            Cursor = Cursors.Default;
        }

        private void load_data()
        {
            try
            {
                string type = "";

                // The two branches pass identical arguments except type, which is "sales" when
                // checked and "" otherwise. Empty boxes are passed as empty strings, and how they
                // filter is decided inside GetCustomerDetailed.
                if (cb_Sales.Checked)
                {
                    type = "sales";

                    string cust_name = txt_name.Text;
                    string cust_address = txt_address.Text;
                    string cust_phone = txt_phone.Text;
                    string cust_tin = txt_tin.Text;
                    string cust_cst = txt_cst.Text;
                    string cust_regno = txt_regno.Text;
                    string comp_id = Config.comp_id;

                    // Assigning DataSource replaces the previous results rather than adding to
                    // them.
                    datagrdview_purchase.DataSource = PrintMethod.GetCustomerDetailed(cust_name, comp_id, cust_address, cust_phone, cust_tin, cust_cst, cust_regno, type);
                }
                else
                {
                    type = "";

                    string cust_name = txt_name.Text;
                    string cust_address = txt_address.Text;
                    string cust_phone = txt_phone.Text;
                    string cust_tin = txt_tin.Text;
                    string cust_cst = txt_cst.Text;
                    string cust_regno = txt_regno.Text;
                    string comp_id = Config.comp_id;

                    datagrdview_purchase.DataSource = PrintMethod.GetCustomerDetailed(cust_name, comp_id, cust_address, cust_phone, cust_tin, cust_cst, cust_regno, type);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                Cursor = Cursors.WaitCursor;

                // Cancelling the folder dialog returns at once; the finally block still restores
                // the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string Folder = folderBrowserDialog1.SelectedPath;

                // The file name is fixed, so a second export to the same folder overwrites the
                // earlier CSV.
                CustomerDetails(Folder + "\\CustomerDetails.csv");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            finally { Cursor = Cursors.Default; }
            Cursor = Cursors.Default;  
        }

        private void CustomerDetails(string p)
        {
            try
            {
                // Header text is always included, so the first CSV line holds the column titles.
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // GetClipboardContent returns only selected cells, so every cell is selected first
                // and the selection is cleared after writing. The system clipboard itself is not
                // written.
                datagrdview_purchase.SelectAll();
                DataObject dt = datagrdview_purchase.GetClipboardContent();

                System.IO.File.WriteAllText(p, dt.GetText(TextDataFormat.CommaSeparatedValue));

                MyMessageBox.ShowMessage("Successfully Exported", "Information");

                datagrdview_purchase.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = Config.comp_id;

                // An empty grid blocks printing. The query is then run again from the current box
                // contents, so the report reflects the boxes as they are now, even if they changed
                // after the last search.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    string[] refname = { "type" };
                    // The report title stays "CUSTOMER SEARCH ON SALES" whether or not the
                    // checkbox is ticked.
                    string[] refvalue = { "CUSTOMER SEARCH ON SALES" };

                    DataSet ds = new DataSet();

                    DataTable dtCompany = CompanyMethod.company_by_companyid(Config.comp_id);
                    DataTable dt1 = Data_Table.CovertToDataTable(refname, refvalue);

                    string cust_name = txt_name.Text;
                    string cust_address = txt_address.Text;
                    string cust_phone = txt_phone.Text;
                    string cust_tin = txt_tin.Text;
                    string cust_cst = txt_cst.Text;
                    string cust_regno = txt_regno.Text;
                    string type = "";
                    if (cb_Sales.Checked)
                    {
                        type = "sales";
                    }
                    else
                    {
                        type = "";
                    }

                    // Same filter arguments and the same "sales"/"" type rule as load_data.
                    DataTable dt3 = PrintMethod.GetCustomerDetailed(cust_name, comp_id, cust_address, cust_phone, cust_tin, cust_cst, cust_regno,type);
                    
                    ds.Tables.Add(dtCompany);
                    ds.Tables.Add(dt1);
                    ds.Tables.Add(dt3);

                    StringWriter str = new StringWriter();
                    // Writes the table's XML with its inline schema, and child tables too because
                    // writeHierarchy is true.
                    dtCompany.WriteXml(str, XmlWriteMode.WriteSchema, true);

                    // Old files MZ1 to MZ5 in C:\temp are deleted if present, and each delete
                    // failure is ignored. Only MZ1 to MZ3 are written again below.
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

                    // Order is MZ1 company, MZ2 title table, MZ3 search results. A fresh
                    // StringWriter per table keeps each file's contents separate.
                    Config.write_File(str, "MZ1.xml");

                    str = new StringWriter();
                    dt1.WriteXml(str, XmlWriteMode.WriteSchema, true);
                    Config.write_File(str, "MZ2.xml");

                    str = new StringWriter();
                    dt3.WriteXml(str, XmlWriteMode.WriteSchema, true);
                    Config.write_File(str, "MZ3.xml");

                    ReportDocument doc = new ReportDocument();

                    // The path is relative, so it resolves against the process's current working
                    // directory.
                    doc.Load("V7\\0\\rep_CustomerSalesSearch.rpt");

                    doc.Refresh();

                    frm_print.PrintNow(doc);

                    // The report document is released only after PrintNow has returned.
                    doc.Dispose();
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // The catch handles every Exception, so the cursor is restored on both success and
            // failure.
            Cursor = Cursors.Default;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_name_Click(object sender, EventArgs e)
        {
            // When both keyboard flags are "1", the Windows keyboard opens and then the soft
            // keyboard as well.
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                // A read-only box skips only the soft keyboard; the Windows keyboard has already
                // been shown.
                if (txt_name.ReadOnly)
                {
                    return;
                }

                // frmKeyboard.show starts from the current text, and whatever it returns replaces
                // the box's contents.
                txt_name.Text = frmKeyboard.show(txt_name.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling as txt_name_Click, applied to the address box.
        /// </summary>
        private void txt_address_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_address.ReadOnly)
                {
                    return;
                }

                txt_address.Text = frmKeyboard.show(txt_address.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling as txt_name_Click, applied to the phone box.
        /// </summary>
        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly)
                {
                    return;
                }

                txt_phone.Text = frmKeyboard.show(txt_phone.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling as txt_name_Click, applied to the tax number box.
        /// </summary>
        private void txt_tin_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_tin.ReadOnly)
                {
                    return;
                }

                txt_tin.Text = frmKeyboard.show(txt_tin.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling as txt_name_Click, applied to the L/N box.
        /// </summary>
        private void txt_cst_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_cst.ReadOnly)
                {
                    return;
                }

                txt_cst.Text = frmKeyboard.show(txt_cst.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling as txt_name_Click, applied to the reg no box.
        /// </summary>
        private void txt_regno_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_regno.ReadOnly)
                {
                    return;
                }

                txt_regno.Text = frmKeyboard.show(txt_regno.Text);
            }
        }
    }
}
