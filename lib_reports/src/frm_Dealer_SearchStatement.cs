/*
 * Collects dealer filter values and a from/to range, runs Method.PrintMethod.GetDealerStatement
 * with them, and shows the rows in datagrdview_purchase. The Load handler styles the grid first,
 * then translates headers and control texts, then applies config-driven date formats and the
 * tax-number label. Export turns the grid's current contents into CSV. Print does not read the
 * grid's rows: it checks that the grid has rows, reruns the same query from the current boxes and
 * pickers, writes company, label and data tables as XML files, and prints a Crystal report. So a
 * Search must fill the grid before Print does anything, and any filter edits made after that
 * Search show up in the printout.
 */
using GenConfig;
using MethordLib;
using Method = MethordLib.Method;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace lib_reports
{
    public partial class frm_Dealer_SearchStatement : Form
    {
        private IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_tin;
        private System.Windows.Forms.Label lbl_tin;
        private System.Windows.Forms.Label lbl_adrs;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.TextBox txt_regno;
        private System.Windows.Forms.TextBox txt_cst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Search;
        private Button btn_export;
        private Button btn_print;
        private Button btn_exit;
        private DataGridView datagrdview_purchase;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn free;
        /// <summary>
        /// Hidden, zero-width holder for the dealer id used by load_dealer_info; an empty Text
        /// means no dealer is selected.
        /// </summary>
        private Label lbl_dealer_id;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Both pickers' Value, including the time of day, go to GetDealerStatement as the
        /// statement bounds.
        /// </summary>
        private DateTimePicker dtp_to;
        private DateTimePicker dtp_from;
        private Label label4;
        private Label label3;

        /// <summary>
        /// Only builds the controls; styling, translation and config settings wait for the Load
        /// event.
        /// </summary>
        public frm_Dealer_SearchStatement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid columns are not part of the Controls tree, so their headers need this separate pass
        /// before applayAll. Each column has its own try, so one failed lookup does not stop the
        /// rest of the headers from being translated.
        /// </summary>
        private void load_language()
        {
            try
            {

                try
                {
                    foreach (DataGridViewColumn dgv in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            dgv.HeaderText = GenConfig.Load_language.getWord(dgv.HeaderText);

                        }
                        catch { }
                    }

                }
                catch
                {
                }


                // Starting from the form covers the form's own caption plus every nested control,
                // including the group box's children.
                applayAll(this);
        
            
            }
            catch { }
        }

        /// <summary>
        /// Depth-first walk: a parent is handled before its children. Each level swallows its own
        /// errors, so a failure in one subtree does not stop its siblings from being translated.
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
            catch { }
        }


        /// <summary>
        /// Type checks use the runtime type's simple Name, so a subclass of TextBox or
        /// DateTimePicker with a different name is not excluded.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {

                // Assigning Text on a DateTimePicker sets its Value by parsing the string, so date
                // pickers are left untouched here.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // The form's Name equals its type name, so this test also skips the form itself;
                // labels, buttons, the group box and the grid get the configured font. The grid
                // headers keep the bold font from grid_style, because a font set on a cell style
                // takes precedence over the control's Font.
                if ((c.GetType().Name != "ListBox") && (c.GetType().Name != this.Name) && (c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker"))
                {

                    // If TEXTFONTSIZE cannot be converted and the call throws, the catch leaves
                    // the control's existing font in place.
                    Font font = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch { }

        }

        /// <summary>
        /// grid_style runs before load_language so the header style is already set when the control
        /// fonts change. The TAXNO caption is assigned after translation, so it is shown exactly as
        /// configured.
        /// </summary>
        private void frm_Customer_Search_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();

            // Changing the format only affects display and the picker style; Value still carries
            // its time of day, and that time is passed to the query.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
            dtp_from.CustomFormat = "dd-MM-yyyy";
            dtp_from.ShowUpDown = false;
            dtp_to.CustomFormat = "dd-MM-yyyy";
            dtp_to.ShowUpDown = false;
        }
                catch { }
    }

            // Set before any Search binds data, so only the five designer columns appear, matched
            // through DataPropertyName to name, PCS, Amount, Debit and credit; any other columns
            // in the result are not shown.
            datagrdview_purchase.AutoGenerateColumns = false;
            try
            {
                // An empty TAXNO keeps the designer caption for the tax box.
                if (GenConfig.Config.TAXNO != "")
                {
                    lbl_tin.Text = GenConfig.Config.TAXNO;
                }
            }
            catch 
            { 
            
            }
        }

        private void grid_style()
        {
            // With header visual styles on, the system theme would override the header colours set
            // below.
            datagrdview_purchase.EnableHeadersVisualStyles = false;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            datagrdview_purchase.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
           
        }

        /// <summary>
        /// Wired to txt_name.KeyPress but has no body, so every key reaches the box unchanged.
        /// </summary>
        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Fills the six filter boxes from the dealer record whose id is in lbl_dealer_id, so the
        /// next Search filters on that dealer's details.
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
                    // Looks up the dealer within the configured company; if several rows come
                    // back, only the first one is used.
                    DataTable dtdealerinfo = Method.CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, lbl_dealer_id.Text);
                    if (dtdealerinfo.Rows.Count != 0)
                    {
                        txt_name.Text = dtdealerinfo.Rows[0]["cust_name"].ToString();
                        txt_phone.Text = dtdealerinfo.Rows[0]["cust_phone"].ToString();
                        txt_address.Text = dtdealerinfo.Rows[0]["cust_adrs"].ToString();
                        txt_cst.Text = dtdealerinfo.Rows[0]["cst"].ToString();
                        txt_tin.Text = dtdealerinfo.Rows[0]["tin"].ToString();
                        txt_regno.Text = dtdealerinfo.Rows[0]["reg_no"].ToString();
                     
                    }

                    else
                    {
                        // An unknown id is cleared along with the boxes, so lbl_dealer_id never
                        // keeps an id that has no record.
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
                // Failures are reported under the form's title and leave the boxes as they were.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
           
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // load_data reports its own errors, and the empty catch guards the rest, so the cursor
            // is always restored.
            this.Cursor = Cursors.WaitCursor;
            try {
            load_data();
            }catch{
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Empty boxes are passed as empty strings. The returned table replaces any earlier
        /// DataSource outright.
        /// </summary>
        private void load_data()
        {

            try
            {
                string name = txt_name.Text;
                string address = txt_address.Text;
                string phone = txt_phone.Text;
                string tin = txt_tin.Text;
                string cst = txt_cst.Text;
                string strregno = txt_regno.Text;
                string comp_id = GenConfig.Config.comp_id;
                datagrdview_purchase.DataSource = Method.PrintMethod.GetDealerStatement(name, comp_id, address, phone, tin, cst, strregno, dtp_from.Value, dtp_to.Value);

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
                this.Cursor =  Cursors.WaitCursor;
                // A cancelled dialog returns early, and finally still restores the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string FolderPath = folderBrowserDialog1.SelectedPath;
                // The file name is fixed, so exporting twice to the same folder overwrites the
                // earlier file.
                CustomerDetails(FolderPath + "\\CustomerDetails.csv");
            }
            catch(Exception ex){
            GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally{
                  this.Cursor =  Cursors.Default;
            }
            this.Cursor =  Cursors.Default;
        }

        /// <summary>
        /// Builds the CSV with the grid's own clipboard formatting, which handles quoting and
        /// column order. GetClipboardContent returns a DataObject without putting anything on the
        /// system clipboard.
        /// </summary>
        private void CustomerDetails(string p)
        {
            try
            {
                // This makes the first CSV line the translated header texts; the first column's
                // header is empty, so that cell is blank.
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                datagrdview_purchase.SelectAll();
                // With no rows and nothing selected, this can return null; the catch then
                // skips the write and the success message and reports the error.
                DataObject dataObj = datagrdview_purchase.GetClipboardContent();
                File.WriteAllText(p, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // Only reached on success; after a failure every row stays selected.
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
                string cus_code = lbl_dealer_id.Text;
                string comp_id = GenConfig.Config.comp_id;

                // Rows.Count only tells whether a previous Search returned anything; the printed
                // rows come from the fresh query below.
                if (datagrdview_purchase.Rows.Count != 0)
                {
                    // label and datas go to Data_Table.CovertToDataTable together; keep entries at
                    // matching positions when adding fields.
                    string[] label = { "type", "date_" };
                    string hedder = "DEALER SEARCH ON PURCHASE";
                    string date__ = "";
                    // Equality compares the full DateTime down to ticks, so two pickers on the
                    // same day but at different times print the range form. Parts are not
                    // zero-padded: day 5, month 3, hour 9, minute 7 render as "5-3 <year> 9:7".
                    if (dtp_from.Value == dtp_to.Value)
                    {
                        date__ = dtp_from.Value.Day.ToString() + "-" + dtp_from.Value.Month.ToString() + " " + dtp_from.Value.Year.ToString() + " " + dtp_from.Value.Hour.ToString() + ":" + dtp_from.Value.Minute.ToString();
                    }
                    else
                    {

                     date__ = "From " + dtp_from.Value.Day.ToString() + "-" + dtp_from.Value.Month.ToString() + " " + dtp_from.Value.Year.ToString() + " " + dtp_from.Value.Hour.ToString() + ":" + dtp_from.Value.Minute.ToString() + " To " + dtp_to.Value.Day.ToString() + "-" + dtp_to.Value.Month.ToString() + " " + dtp_to.Value.Year.ToString() + " " + dtp_to.Value.Hour.ToString() + ":" + dtp_to.Value.Minute.ToString();
                    }

                    string[] datas = { hedder, date__ };
                    DataSet dataset11 = new DataSet();

                    DataTable dt_company = Method.CompanyMethod.company_by_companyid(Config.comp_id);
                    DataTable dt_label = Data_Table.CovertToDataTable(label, datas);

                    string name = txt_name.Text;
                    string address = txt_address.Text;
                    string phone = txt_phone.Text;
                    string tin = txt_tin.Text;
                    string cst = txt_cst.Text;
                    string strregno = txt_regno.Text;
                    // Uses the current box and picker values, so the report follows edits made
                    // after the last Search.
                    DataTable dt_Data = Method.PrintMethod.GetDealerStatement(name, comp_id, address, phone, tin, cst, strregno, dtp_from.Value, dtp_to.Value);

                    dataset11.Tables.Add(dt_company);
                    dataset11.Tables.Add(dt_label);
                    dataset11.Tables.Add(dt_Data);

                    StringWriter stingw = new StringWriter();
                    // WriteSchema puts the column types in the XML alongside the rows, so the
                    // report can read the data with its types intact.
                    dt_company.WriteXml(stingw, XmlWriteMode.WriteSchema, true);

                    // Clears numbered XML files left in C:\temp by an earlier print. Each delete
                    // failure is swallowed, so a locked file is left for write_File to meet.
                    if (File.Exists("C:\\temp\\MZ1.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ1.xml");
                        }
                        catch { }
                    }
                    if (File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch { }
                    }
                    if (File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch { }
                    }
                    if (File.Exists("C:\\temp\\MZ3.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ3.xml");
                        }
                        catch { }
                    }
                    if (File.Exists("C:\\temp\\MZ4.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ4.xml");
                        }
                        catch { }
                    }
                    if (File.Exists("C:\\temp\\MZ5.xml"))
                    {
                        try
                        {
                            File.Delete("C:\\temp\\MZ5.xml");
                        }
                        catch { }
                    }

                    // Files are written in order: company as MZ1, label as MZ2, data as MZ3.
                    GenConfig.Config.write_File(stingw, "MZ1.xml");

                    // A new writer per table keeps each file to a single table; reusing the old
                    // writer would append to the previous XML.
                    stingw = new StringWriter();
                    dt_label.WriteXml(stingw, XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(stingw, "MZ2.xml");

                    stingw = new StringWriter();
                    dt_Data.WriteXml(stingw, XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(stingw, "MZ3.xml");
                    ReportDocument report1 = new ReportDocument();
                    // The relative path resolves against the process's current directory.
                    report1.Load("V7\\0\\rep_DealerSalesStatement.rpt");
                    report1.Refresh();
                    GenConfig.frm_print.PrintNow(report1);
                    // Releases the report's resources once PrintNow has returned.
                    report1.Dispose();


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
            // Runs after both the print path and the catch, so the wait cursor never stays on.
            this.Cursor = Cursors.Default;
           
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both keyboard flags are checked independently, so both can open. The ReadOnly test skips
        /// only the soft keyboard, whose returned text replaces the box contents.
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
        /// Same keyboard handling as txt_name_Click, for the multiline address box.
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
        /// Same keyboard handling as txt_name_Click, for the phone box.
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
        /// Same keyboard handling as txt_name_Click, for the tax-number box.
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
        /// Same keyboard handling as txt_name_Click, for the box captioned L/N.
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
        /// Same keyboard handling as txt_name_Click, for the registration-number box.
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

        /// <summary>
        /// Any mouse button on an enabled picker opens the calendar form when DATEPICKER is "1",
        /// and its result replaces Value, time included.
        /// </summary>
        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_from.Enabled == true)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_from.Value = GenConfig.frmCalender.show();
                }
            }
        }

        /// <summary>
        /// Same calendar replacement as dtp_from_MouseDown, for the upper bound.
        /// </summary>
        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_to.Enabled == true)
            {
                if (GenConfig.Config.DATEPICKER == "1")
                {
                    dtp_to.Value = GenConfig.frmCalender.show();
                }
            }
        }

        private void datagrdview_purchase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
