/*
 * A Windows Forms search screen that looks up dealers by name, address, phone, tax number, L/N and
 * registration number, and binds the rows that PrintMethod.GetDealerDetailed returns to a
 * read-only grid. On load it styles the grid headers, runs every caption and grid header through
 * GenConfig.Load_language, and sets the control fonts. Search, Export and Print all read the
 * current filter boxes and the "Search in Purchase" checkbox. Export writes the grid's cells to a
 * CSV file, and Print fetches the data again and hands it to a Crystal report through XML files.
 * Clicking a filter box can open the Windows or the in-app keyboard, depending on two
 * configuration flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using MethordLib.Method;
using GenConfig;
using CrystalDecisions.CrystalReports.Engine;

namespace lib_reports
{
    public partial class frm_Dealer_Search : System.Windows.Forms.Form
    {
        public frm_Dealer_Search()
        {
            // Builds the controls and wires their handlers, including Load to
            // frm_Customer_Search_Load, so the form is not styled or translated until it loads.
            InitializeComponent();
        }
        /// <summary>
        /// Grid headers are translated here, separately from applayAll, because DataGridView
        /// columns are not in any Controls collection. Each header has its own try so that one word
        /// that fails to translate leaves the other headers to be processed.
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
                        catch { }
                    }
                }
                catch
                {

                }



                applayAll(this);
            }
            catch
            {


            }
        }


        /// <summary>
        /// Walks the control tree depth first, treating each control before its children.
        /// lang_action and every nested applayAll call catch their own errors, so one failing
        /// control does not stop the walk over its siblings.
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
        /// <summary>
        /// Control types are matched by their simple type name. DateTimePicker keeps its text
        /// untranslated. ListBox, TextBox, DateTimePicker and the form itself keep their fonts,
        /// because this.Name "frm_Dealer_Search" equals the form's own type name. Every other
        /// control gets a new Microsoft Sans Serif font whose size comes from Config.TEXTFONTSIZE.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
               
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                if (c.GetType().Name == "ListBox" || c.GetType().Name == this.Name || c.GetType().Name == "TextBox" || c.GetType().Name == "DateTimePicker")
                {
                }
                else
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {

            }
        }
        
        
        /// <summary>
        /// Translation runs after grid_style, and it reaches only captions that exist at load time.
        /// AutoGenerateColumns is switched off before any DataSource is bound, so the grid shows
        /// only the seven designer columns, filled by their DataPropertyName (name, phone, address,
        /// tin, cst, reg_no, balance).
        /// </summary>
        private void frm_Customer_Search_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            datagrdview_purchase.AutoGenerateColumns = false;

            try
            {
                // An empty TAXNO leaves the label showing "GSTIN", or its translation.
                if (GenConfig.Config.TAXNO != "")
                {
                    lbl_tin.Text = GenConfig.Config.TAXNO;
                }
                // This runs after load_language, so it replaces the translated header of the tax
                // column with TAXNO as it stands. It is set without checking, so an empty TAXNO
                // gives an empty header.
                this.Column4.HeaderText= GenConfig.Config.TAXNO;
            }
            catch
            {

            }
        }

        /// <summary>
        /// EnableHeadersVisualStyles has to be false, or the system visual style overrides the
        /// header colours set below.
        /// </summary>
        private void grid_style()
        {
            datagrdview_purchase.EnableHeadersVisualStyles = false;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma",10, FontStyle.Bold);
        }

        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Fills the filter boxes for the dealer whose id is held in the hidden lbl_dealer_id
        /// label. An empty id clears every box. Otherwise only the first row returned for comp_id
        /// and that id is used. If no row comes back, the id and the boxes are all cleared, so the
        /// label never keeps an id that has no matching record.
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
                    
                   
                }
                else
                {
                    DataTable dtable = CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, lbl_dealer_id.Text);
                    if (dtable.Rows.Count != 0)
                    {

                        txt_name.Text = dtable.Rows[0]["cust_name"].ToString();
                        txt_phone.Text = dtable.Rows[0]["cust_phone"].ToString();

                        txt_address.Text = dtable.Rows[0]["cust_adrs"].ToString();
                        txt_cst.Text = dtable.Rows[0]["cst"].ToString();
                        txt_tin.Text = dtable.Rows[0]["tin"].ToString();
                        txt_regno.Text = dtable.Rows[0]["reg_no"].ToString();

                       
                    }
                    else
                    {
                        //Empty selected dealer id 
                        lbl_dealer_id.Text = "";
                        txt_name.Text = "";
                        txt_phone.Text = "";

                        txt_address.Text = "";
                        txt_cst.Text = "";
                        txt_tin.Text = "";
                        txt_regno.Text = "";

                       

                        
                    }
                

                
                }
            }
            catch (Exception ex)
            {
                // Lookup errors are reported through Config.Error, and the boxes keep whatever
                // they held before.
                GenConfig.Config.Error(this.Text, ex.Message);
            }

        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // load_data catches its own exceptions, so the cursor is always put back to Default
            // after it returns.
            this.Cursor = Cursors.WaitCursor;
            load_data();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The two branches differ only in the last argument: "purchase" when the checkbox is
        /// ticked and "" when it is not. The filter boxes are passed exactly as typed, so an empty
        /// box goes to GetDealerDetailed as an empty string.
        /// </summary>
        private void load_data()
        {
            try
            {

                String Sales = "";
                if (cb_Sales.Checked == true)
                {
                    Sales = "purchase";

                    String name = txt_name.Text;
                    String address = txt_address.Text;
                    String phone = txt_phone.Text;
                    String tin = txt_tin.Text;
                    String cst = txt_cst.Text;
                    String regno = txt_regno.Text;
                    String compid = GenConfig.Config.comp_id;
                    // Assigning a new DataSource replaces the rows from any earlier search.
                    datagrdview_purchase.DataSource = PrintMethod.GetDealerDetailed(name, compid, address, phone, tin, cst, regno, Sales);
                }
                else
                {
                    Sales = "";

                    String name = txt_name.Text;
                    String address = txt_address.Text;
                    String phone = txt_phone.Text;
                    String tin = txt_tin.Text;
                    String cst = txt_cst.Text;
                    String regno = txt_regno.Text;
                    String compid = GenConfig.Config.comp_id;
                    datagrdview_purchase.DataSource = PrintMethod.GetDealerDetailed(name, compid, address, phone, tin, cst, regno, Sales);
                    
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }

        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // If the folder dialog is cancelled, the method returns at once, and the finally
                // block still restores the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string foldernameS = folderBrowserDialog1.SelectedPath;

                // The file name is fixed, so exporting twice to the same folder overwrites the
                // earlier DealerDetails.csv.
                this.CustomerDetails(foldernameS + "\\DealerDetails.csv");

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Headers are included in the copied text. Selecting every cell is what makes
        /// GetClipboardContent cover the whole grid, and the CSV text form of that content is
        /// written to path p. The selection is cleared afterwards so the grid does not stay fully
        /// highlighted. Errors are reported and not thrown, so the caller's catch only sees the
        /// dialog's own failures.
        /// </summary>
        private void CustomerDetails(string p)
        {
            try
            {
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                this.datagrdview_purchase.SelectAll();
                DataObject dataObj = this.datagrdview_purchase.GetClipboardContent();
                System.IO.File.WriteAllText(p, dataObj.GetText(TextDataFormat.CommaSeparatedValue).ToString());
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                datagrdview_purchase.ClearSelection();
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

                String dealer_id = lbl_dealer_id.Text;
                string compid = GenConfig.Config.comp_id;
                // The row count of the grid only decides whether to print at all. The report data
                // is fetched again at dt3 from the current box and checkbox values, so text edited
                // after the last search changes what is printed.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    // The report gets a one-value table built from these parallel arrays: the
                    // column name "type" and its caption.
                    string[] ctype = { "type" };
                    string[] ctagids = { "DEALER SEARCH ON PURCHASE" };
                    DataSet dt = new DataSet();
                    String Sales = "";
                    if (cb_Sales.Checked == true)
                    {
                        Sales = "purchase";
                    }
                    else
                    {
                        Sales = "";
                    }
                    String name = txt_name.Text;
                    String address = txt_address.Text;
                    String phone = txt_phone.Text;
                    String tin = txt_tin.Text;
                    String cst = txt_cst.Text;
                    String regno = txt_regno.Text;

                    DataTable dt2 = CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                    DataTable dt1 = GenConfig.Data_Table.CovertToDataTable(ctype, ctagids);
                    DataTable dt3 = PrintMethod.GetDealerDetailed(name, compid, address, phone, tin, cst, regno, Sales);
                    dt.Tables.Add(dt2);
                    dt.Tables.Add(dt1);
                    dt.Tables.Add(dt3);
                    // Each table is serialised with its inline schema into its own file: company
                    // details to MZ1.xml, the caption table to MZ2.xml, and the dealer rows to
                    // MZ3.xml.
                    StringWriter stringWriter = new StringWriter();
                    dt2.WriteXml(stringWriter, XmlWriteMode.WriteSchema, true);

                    // Older files with these names under C:\temp are removed first. A failed
                    // delete is ignored, and the writes below still go ahead.
                    if (File.Exists(@"C:\temp\MZ1.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ1.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }

                    if (File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists(@"C:\temp\MZ3.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ3.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists(@"C:\temp\MZ4.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ4.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (File.Exists(@"C:\temp\MZ5.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ5.xml");
                        }
                        catch
                        {
                        }
                    }
                    GenConfig.Config.write_File(stringWriter, "MZ1.xml");
                    // A new StringWriter is made for each table, so each file holds only its own
                    // table.
                    stringWriter = new StringWriter();
                    dt1.WriteXml(stringWriter, XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(stringWriter, "MZ2.xml");
                    stringWriter = new StringWriter();
                    dt3.WriteXml(stringWriter, XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(stringWriter, "MZ3.xml");
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // The report path is relative, so it is resolved against the process's current
                    // directory.
                    rpt.Load(@"V7\0\rep_DealerPurchaseSearch.rpt");
                    rpt.Refresh();


                    // The report is refreshed before it is handed to frm_print.PrintNow, and
                    // disposed afterwards to release the report document.
                    GenConfig.frm_print.PrintNow(rpt);
                    rpt.Dispose();
                }
                else
                {
                    // This branch is reached only when the last search left the grid empty, or
                    // when no search has been run yet.
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both flags are checked on their own, so when both equal "1" the Windows keyboard opens
        /// and then the in-app keyboard as well. The in-app keyboard is given the current text, and
        /// whatever string it returns replaces the box's text. Read-only boxes skip it.
        /// </summary>
        private void txt_name_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_name.ReadOnly == true)
                {
                    return;
                }
                txt_name.Text = GenConfig.frmKeyboard.show(txt_name.Text);
            }
        }

        /// <summary>
        /// Same keyboard rules as txt_name_Click. The string returned for the multiline address box
        /// replaces the whole of its text.
        /// </summary>
        private void txt_address_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_address.ReadOnly == true)
                {
                    return;
                }
                txt_address.Text = GenConfig.frmKeyboard.show(txt_address.Text);
            }
        }

        /// <summary>
        /// Same keyboard rules as txt_name_Click, applied to the phone filter.
        /// </summary>
        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly == true)
                {
                    return;
                }
                txt_phone.Text = GenConfig.frmKeyboard.show(txt_phone.Text);
            }
        }

        /// <summary>
        /// Same keyboard rules as txt_name_Click, applied to the tax number filter.
        /// </summary>
        private void txt_tin_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_tin.ReadOnly == true)
                {
                    return;
                }
                txt_tin.Text = GenConfig.frmKeyboard.show(txt_tin.Text);
            }
        }

        /// <summary>
        /// Same keyboard rules as txt_name_Click, applied to the L/N filter in txt_cst.
        /// </summary>
        private void txt_cst_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_cst.ReadOnly == true)
                {
                    return;
                }
                txt_cst.Text = GenConfig.frmKeyboard.show(txt_cst.Text);
            }
        }

        /// <summary>
        /// Same keyboard rules as txt_name_Click, applied to the registration number filter.
        /// </summary>
        private void txt_regno_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_regno.ReadOnly == true)
                {
                    return;
                }
                txt_regno.Text = GenConfig.frmKeyboard.show(txt_regno.Text);
            }
        }

        private void datagrdview_purchase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }




        
    }
}
