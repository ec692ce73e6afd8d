/*
 * Customer sales statement screen. The user fills any of six customer text fields and a from/to
 * range, and Search sends them to PrintMethod.GetCustomerStatement and binds the returned table to
 * the grid's five designer columns. Export copies the whole grid, headers included, as CSV into
 * CustomerDetails.csv in a chosen folder. Print runs the same query again, writes company, title
 * and statement tables as XML and hands a Crystal report to frm_print. On load the form styles the
 * grid, translates captions through Load_language, resizes fonts and can switch the pickers to
 * date-only. Each text box and picker can open an on-screen keyboard or calendar, depending on
 * Config flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MethordLib.Method;
using System.Data.SqlClient;
using GenConfig;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using MethordLib;

namespace lib_reports
{
    public partial class frm_Customer_SearchStatement : Form
    {
        public frm_Customer_SearchStatement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the grid's column headers first, then every control caption on the form. Each
        /// header is wrapped in its own try, so one failed lookup leaves that header unchanged and
        /// the rest are still translated.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn DGVC in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            DGVC.HeaderText = Load_language.getWord(DGVC.HeaderText);
                        }
                        catch
                        {

                        }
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
        /// Walks the control tree depth first: the control itself is handled before its children,
        /// so the group box caption changes before the labels and buttons inside it.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control ctrl in control.Controls)
                {

                    applayAll(ctrl);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Chooses by the runtime type name. Every control except a DateTimePicker has its Text
        /// passed through Load_language.getWord, and that includes text boxes. The
        /// Config.TEXTFONTSIZE font is applied to all but list boxes, text boxes, pickers and any
        /// control whose type name equals the form's Name; the form itself matches that last test,
        /// so it keeps its font.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                    c.Text = Load_language.getWord(c.Text);

                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font thisFont = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = thisFont;
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// The order matters: grid_style runs first so header styling exists before translation,
        /// and the TAXNO caption is set last, after load_language, so it is shown as configured and
        /// not run through translation.
        /// </summary>
        private void frm_Customer_Search_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            // With DATEONLYSEARCH set to "1", both pickers show only the day and use the drop-down
            // calendar instead of the up/down spinner that the designer sets.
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
                {

                }
            }


            // Without this, binding a DataTable would add a grid column for every result field.
            // With it off, only the five designer columns appear, matched by DataPropertyName:
            // name, PCS, Amount, Debit and credit.
            datagrdview_purchase.AutoGenerateColumns = false;
            try
            {
                // A non-empty Config.TAXNO replaces the "GSTIN" caption beside txt_tin.
                if (Config.TAXNO != "")
                {
                    lbl_tin.Text = Config.TAXNO;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Header colours only take effect because EnableHeadersVisualStyles is off; with visual
        /// styles on, the system theme would draw the headers.
        /// </summary>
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
                    DataTable dt_dealer = CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, lbl_dealer_id.Text);
                    if (dt_dealer.Rows.Count != 0)
                    {
                        txt_name.Text = dt_dealer.Rows[0]["cust_name"].ToString();
                        txt_phone.Text = dt_dealer.Rows[0]["cust_phone"].ToString();
                        txt_address.Text = dt_dealer.Rows[0]["cust_adrs"].ToString();
                        txt_cst.Text = dt_dealer.Rows[0]["cst"].ToString();
                        txt_tin.Text = dt_dealer.Rows[0]["tin"].ToString();
                        txt_regno.Text = dt_dealer.Rows[0]["reg_no"].ToString();
                    }
                    else
                    {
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
            catch (Exception ew)
            {
                Config.Error(this.Text, ew.Message);
            }

        }

        /// <summary>
        /// load_data reports its own errors, so this handler mainly shows the wait cursor and puts
        /// the default one back once the query has finished.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                load_data();
            }
            catch
            {

            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Sends the six text boxes exactly as typed, together with the raw picker values including
        /// their time part, so with date-only pickers the range runs from the current time of day
        /// on the from date. Whatever GetCustomerStatement returns replaces the grid's previous
        /// contents.
        /// </summary>
        private void load_data()
        {
            try
            {
                string cust_name = txt_name.Text;
                string cust_adrs = txt_address.Text;
                string cust_phone = txt_phone.Text;
                string cust_tin = txt_tin.Text;
                string cust_cst = txt_cst.Text;
                string cust_regno = txt_regno.Text;
                string comp_id = Config.comp_id;

                datagrdview_purchase.DataSource = PrintMethod.GetCustomerStatement(cust_name, comp_id, cust_adrs, cust_phone, cust_tin, cust_cst, cust_regno, dtp_from.Value, dtp_to.Value);
            }
            catch (Exception ew)
            {
                Config.Error(this.Text, ew.Message);
            }
        }

        /// <summary>
        /// If the folder dialog is cancelled, the method returns at once and the finally block
        /// restores the cursor. The file name is appended with a backslash, so choosing C:\out
        /// writes C:\out\CustomerDetails.csv.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    return;
                string path = folderBrowserDialog1.SelectedPath;
                CustomerDetails(path + @"\CustomerDetails.csv");
            }
            catch (Exception ew)
            {
                Config.Error(this.Text, ew.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies what is on screen rather than querying again: it selects every cell, takes the
        /// grid's clipboard data with header text included and keeps its comma-separated form. The
        /// selection is cleared only after a successful write.
        /// </summary>
        private void CustomerDetails(string p)
        {

            try
            {
                datagrdview_purchase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                datagrdview_purchase.SelectAll();
                DataObject dataObj = datagrdview_purchase.GetClipboardContent();
                // Any existing CustomerDetails.csv in the chosen folder is overwritten. Failures
                // are reported here, so the outer handler in btn_export_Click never sees them.
                System.IO.File.WriteAllText(p, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                datagrdview_purchase.ClearSelection();

            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }

        }

        /// <summary>
        /// Prints only when the grid holds rows, but the printed rows come from a fresh
        /// GetCustomerStatement call with the current text boxes and pickers, not from the grid
        /// itself.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                string comp_id = Config.comp_id;

                if (datagrdview_purchase.Rows.Count != 0)
                {

                    string fromDateToDate = "";
                    // The title date uses unpadded parts, no dash between month and year, and no
                    // seconds. Day 5, month 3 at 9:07 gives "5-3 <year> 9:7". The equality test
                    // compares full DateTime values, so the single-value form appears only when
                    // both pickers match to the tick.
                    if (dtp_from.Value == dtp_to.Value)
                        fromDateToDate = dtp_from.Value.Day + "-" + dtp_from.Value.Month + " " + dtp_from.Value.Year + " " + dtp_from.Value.Hour + ":" + dtp_from.Value.Minute;
                    else
                        fromDateToDate = "From " + dtp_from.Value.Day + "-" + dtp_from.Value.Month + " " + dtp_from.Value.Year + " " + dtp_from.Value.Hour + ":" + dtp_from.Value.Minute + " To " + dtp_to.Value.Day + "-" + dtp_to.Value.Month + " " + dtp_to.Value.Year + " " + dtp_to.Value.Hour + ":" + dtp_to.Value.Minute;
                    // Becomes a one-row table whose columns type and date_ hold the report heading
                    // and the range text built above.
                    string[] cols = { "type", "date_" };
                    string[] colsval = { "CUSTOMER SEARCH ON SALES", fromDateToDate };
                    DataSet ds = new DataSet();


                    DataTable DTcompany = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);

                    DataTable DT_REP_TYPE = Data_Table.CovertToDataTable(cols, colsval);

                    string cust_name = txt_name.Text;
                    string cust_adrs = txt_address.Text;
                    string cust_phone = txt_phone.Text;
                    string cust_tin = txt_tin.Text;
                    string cust_cst = txt_cst.Text;
                    string cust_regno = txt_regno.Text;
                    DateTime fromDate;
                    DateTime toDate;

                    // In date-only mode the range is widened to whole days: from starts at
                    // midnight, and to becomes midnight plus 86,399,999 ms, which is one
                    // millisecond short of the 86,400,000 ms in a day, i.e. 23:59:59.999 on the to
                    // date.
                    if (Config.DATEONLYSEARCH == "0")
                    {
                        fromDate = dtp_from.Value;
                    }
                    else
                    {
                        fromDate = dtp_from.Value.Date;
                    }
                    if (Config.DATEONLYSEARCH == "0")
                    {
                        toDate = dtp_to.Value;
                    }
                    else
                    {
                        toDate = dtp_to.Value.Date.AddMilliseconds(86399999);
                    }
                    DataTable dt = PrintMethod.GetCustomerStatement(cust_name, comp_id, cust_adrs, cust_phone, cust_tin, cust_cst, cust_regno, fromDate, toDate);


                    ds.Tables.Add(DTcompany);

                    ds.Tables.Add(DT_REP_TYPE);

                    ds.Tables.Add(dt);


                    System.IO.StringWriter writer = null;
                    writer = new System.IO.StringWriter();
                    DTcompany.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                    // Earlier MZ files under C:\temp are deleted before the new ones are written.
                    // A failed delete is swallowed and printing carries on.
                    if (File.Exists(@"C:\temp\MZ1.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ1.xml");
                        }
                        catch
                        { }

                    }
                    if (File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch
                        { }
                    }
                    if (File.Exists(@"C:\temp\MZ2.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ2.xml");
                        }
                        catch
                        { }
                    }
                    if (File.Exists(@"C:\temp\MZ3.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ3.xml");
                        }
                        catch
                        { }
                    }

                    if (File.Exists(@"C:\temp\MZ4.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ4.xml");
                        }
                        catch
                        { }
                    }
                    if (File.Exists(@"C:\temp\MZ5.xml"))
                    {
                        try
                        {
                            File.Delete(@"C:\temp\MZ5.xml");
                        }
                        catch
                        { }
                    }
                    // Each table is serialised with its schema into a fresh StringWriter: company
                    // details go to MZ1, the title row to MZ2 and the statement rows to MZ3.
                    Config.write_File(writer, "MZ1.xml");
                    writer = new System.IO.StringWriter();
                    DT_REP_TYPE.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                    Config.write_File(writer, "MZ2.xml");

                    writer = new System.IO.StringWriter();
                    dt.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                    Config.write_File(writer, "MZ3.xml");


                    ReportDocument report;

                    report = new ReportDocument();
                    // The report file is loaded by a relative path. The ReportDocument is disposed
                    // straight after frm_print.PrintNow returns.
                    report.Load("V7\\0\\rep_CustomerSalesStatement.rpt");
                    report.Refresh();
                    frm_print.PrintNow(report);
                    report.Dispose();


                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
            }
            catch (Exception ew)
            {
                Config.Error(this.Text, ew.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When WINDOWSKEYBOARD is "1", the Windows on-screen keyboard opens. When SOFTKEYBOARD is
        /// "1", the in-app keyboard opens with the current text and its result replaces the box's
        /// text. Both can be on together. The ReadOnly check guards only the in-app keyboard. The
        /// other five text box handlers below follow the same pattern.
        /// </summary>
        private void txt_name_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_name.ReadOnly)
                    return;
                txt_name.Text = GenConfig.frmKeyboard.show(txt_name.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling as txt_name_Click; the multi-line address box gets whatever text
        /// frmKeyboard.show returns.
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
                    return;
                txt_address.Text = GenConfig.frmKeyboard.show(txt_address.Text);
            }
        }

        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly)
                    return;
                txt_phone.Text = GenConfig.frmKeyboard.show(txt_phone.Text);
            }
        }

        /// <summary>
        /// Same keyboard handling for the field captioned GSTIN, or Config.TAXNO when that is set.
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
                    return;
                txt_tin.Text = GenConfig.frmKeyboard.show(txt_tin.Text);
            }
        }

        private void txt_cst_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_cst.ReadOnly)
                    return;
                txt_cst.Text = GenConfig.frmKeyboard.show(txt_cst.Text);
            }
        }

        private void txt_regno_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_regno.ReadOnly)
                    return;
                txt_regno.Text = GenConfig.frmKeyboard.show(txt_regno.Text);
            }
        }

        /// <summary>
        /// Any key pressed in an enabled picker can open the keyboard and, when SOFTKEYBOARD is
        /// "1", replaces the value with the date picked in frmCalender, so typed keys do not edit
        /// the date in that mode.
        /// </summary>
        private void dtp_from_KeyDown(object sender, KeyEventArgs e)
        {
            if (dtp_from.Enabled)
            {
                if (Config.WINDOWSKEYBOARD == "1")
                {
                    Config.showWinKeyBoard();
                }
                if (Config.SOFTKEYBOARD == "1")
                {
                    dtp_from.Value = frmCalender.show();
                }
            }
        }

        private void dtp_to_KeyDown(object sender, KeyEventArgs e)
        {
            if (dtp_to.Enabled)
            {
                if (Config.WINDOWSKEYBOARD == "1")
                {
                    Config.showWinKeyBoard();
                }
                if (Config.SOFTKEYBOARD == "1")
                {
                    dtp_to.Value = frmCalender.show();
                }
            }
        }

        /// <summary>
        /// A mouse press on an enabled picker opens frmCalender only when DATEPICKER is "1";
        /// otherwise the picker's own control handles the click.
        /// </summary>
        private void dtp_from_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_from.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_from.Value = frmCalender.show();
            }
        }

        /// <summary>
        /// Same as dtp_from_MouseDown, for the end of the range.
        /// </summary>
        private void dtp_to_MouseDown(object sender, MouseEventArgs e)
        {

            if (dtp_to.Enabled == true && Config.DATEPICKER == "1")
            {
                dtp_to.Value = frmCalender.show();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

    }
}
