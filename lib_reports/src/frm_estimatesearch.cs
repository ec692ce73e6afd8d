/*
 * Looks up stored estimates in one of two ways, shows the chosen one's customer details and item
 * lines, and lets the user cancel or print it. The two radio buttons switch between a
 * book-plus-bill-number lookup (btn_view) and a date-range list (grid click); either path fills
 * the customer fields and the item grid and leaves the estimate id in lbl_info_id, which Print
 * reads. The date path also keeps that id in the sales_info_id field, which the date-mode delete
 * uses. Every estimate data call goes through a protected virtual wrapper, so a derived form can
 * redirect them without touching the handlers. Language and font settings are applied once on
 * Load, before the search mode is chosen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using MethordLib;
using Method = MethordLib.Method;
using PrintMethod = MethordLib.PrintMethod;
using GenConfig;
using System.IO;

namespace lib_reports
{
    public partial class frm_estimatesearch : Form
    {        
        /// <summary>
        /// Estimate id picked from the date list; set only by a grid click and cleared to "" on
        /// every mode switch.
        /// </summary>
        string sales_info_id = "";
        public frm_estimatesearch()
        {
            InitializeComponent();
            // The designer turns MinimizeBox off; multi-window mode turns it back on.
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // Moves focus to the next control within this button's parent, the form, counting only
            // tab stops, entering nested containers and wrapping around; controls with TabStop
            // false are skipped.
            Control next = ((Button)sender).Parent;
            next.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Grid columns are not in the Controls tree, so both grids' headers are translated here
        /// first, each header in its own try so one failed lookup leaves the rest translated.
        /// </summary>
        void load_language()
        {
            try
            {
                try
                {
                    //Grid Heading
                    foreach (DataGridViewColumn dc in datagrdview_estimatesearch.Columns)
                    {
                        try { dc.HeaderText = Load_language.getWord(dc.HeaderText); }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    //Grid Heading
                    foreach (DataGridViewColumn dc in datagrdview_estimatecancel.Columns)
                    {
                        try { dc.HeaderText = Load_language.getWord(dc.HeaderText); }
                        catch { }
                    }
                }
                catch { }
                applayAll(this);
            }
            catch { }
        }

        /// <summary>
        /// Walks the control tree depth-first, translating each control before its children; an
        /// exception ends the walk of the current branch only.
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
        void lang_action(Control c)
        {
            try
            {                
                // A DateTimePicker's Text is its date value, so it is not passed through
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // ListBox, TextBox and DateTimePicker keep their designer font, and so does the
                // form itself when its type name equals its Name; every other control gets
                // Microsoft Sans Serif at the configured text size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {                    
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;                    
                }
            }
            catch { }
        }
        private void frm_estimatesearch_Load(object sender, EventArgs e)
        {
            load_language();
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    // Only the display format changes; Value still carries whatever time of day it
                    // holds, and that value is what the date search receives.
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                }
                catch { }
            }
            try
            {
                if (Config.TAXNO != "")
                {
                    lbl_tin.Text = Config.TAXNO;
                }
            }
            catch { }
            // Places the hidden button outside the 895 by 419 client area; it stays the form's
            // AcceptButton.
            btn_tab.Location = new Point(1000, 1000);
            datagrdview_estimatecancel.AutoGenerateColumns = false;
            datagrdview_estimatesearch.AutoGenerateColumns = false;
            // The designer leaves both radio buttons unchecked, so this raises CheckedChanged and
            // loads the book list for the default mode.
            rdbtn_searchestimateno.Checked = true;            
        }

        /// <summary>
        /// Also runs when the date radio button is checked, because that unchecks this one in the
        /// same container, so this single handler serves both modes.
        /// </summary>
        private void rdbtn_searchestimateno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchestimateno.Checked)
                {
                    gb_byestimateNo.Visible = true;
                    gb_byDate.Visible = false;
                    // Both group boxes are moved to the same spot, so only the visible one
                    // occupies it.
                    gb_byestimateNo.Location = new Point(12, 107);
                    sales_info_id = "";
                    // With the id cleared, Print receives "" until a record is loaded in the new
                    // mode.
                    lbl_info_id.Text = "";
                    txt_name.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_tin.Text = "";
                    txt_reg_no.Text = "";
                    txt_cst.Text = "";
                    dtp_date.Value = DateTime.Now;
                    txt_estimatebill2.Text = "";
                    txt_estimateno2.Text = "";
                    estimatesearch();
                }
                else
                {

                    gb_byestimateNo.Visible = false;
                    gb_byDate.Visible = true;
                    gb_byDate.Location = new Point(12, 107);
                    sales_info_id = "";
                    lbl_info_id.Text = "";
                    txt_name.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_tin.Text = "";
                    txt_reg_no.Text = "";
                    txt_cst.Text = "";
                    dtp_date.Value = DateTime.Now;
                    txt_estimatebill2.Text = "";
                    txt_estimateno2.Text = "";
                    estimatesearchlistdata();
                }
            }
            catch (Exception exc) { Config.Error(this.Text, exc.Message); }
        }

        void estimatesearch()
        {
            try
            {
                // DataSource is set before the members; SelectedValue is then a book_id, which
                // btn_view and the delete pass on as the estimate number.
                cmb_estimateno.DataSource = MethordLib.Method.BookMethod.select_book_by_companyid_and_status(Config.comp_id, "Active");
                cmb_estimateno.ValueMember = "book_id";
                cmb_estimateno.DisplayMember = "book_title";
            }
            catch (Exception exc) { Config.Error(this.Text, exc.Message); }
        }

        void estimatesearchlistdata()
        {
            try
            {
                // Reloaded on every change of either bound, including while the date box is
                // hidden.
                datagrdview_estimatesearch.DataSource = estimatesalesinfo_billsearch_bydate(Config.comp_id, dtp_fromdate.Value, dtp_todate.Value);
            }
            catch (Exception exc) { Config.Error(this.Text, exc.Message); }
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A lookup by the selected book and the typed bill number; an empty selection
                // throws and lands in the catch below.
                DataTable dr = estimatesalesinfo_bybillsearch(Config.comp_id, cmb_estimateno.SelectedValue.ToString(), txt_estimatebill.Text);
                if (dr.Rows.Count != 0)
                {
                    // Only the first row is used even if several match.
                    txt_name.Text = dr.Rows[0]["name"].ToString();
                    txt_phone.Text = dr.Rows[0]["phone"].ToString();
                    txt_address.Text = dr.Rows[0]["address"].ToString();
                    txt_tin.Text = dr.Rows[0]["tin"].ToString();
                    txt_reg_no.Text = dr.Rows[0]["regNo"].ToString();
                    txt_cst.Text = dr.Rows[0]["cst"].ToString();
                    // The date column goes through its string form, so parsing follows the current
                    // culture's date format.
                    dtp_date.Value = DateTime.Parse(dr.Rows[0]["date"].ToString());
                    txt_estimatebill2.Text = txt_estimatebill.Text;
                    // The displayed estimate number is the book title shown in the combo, not its
                    // book_id.
                    txt_estimateno2.Text = cmb_estimateno.Text;
                    // Print reads the id from lbl_info_id, as after a click in the date list.
                    string sales_info_id = lbl_info_id.Text = dr.Rows[0]["Estimate_info_id"].ToString();
                    datagrdview_estimatecancel.DataSource = select_estimatebillsearch_customer_billno(Config.comp_id, sales_info_id);
                }
                else
                {
                    // Names the book by its book_id rather than its title.
                    MyMessageBox.ShowMessage("Book no: " + cmb_estimateno.SelectedValue.ToString() + " , Bill no: " + txt_estimatebill.Text + "  :: Result not found.","error");
                }
            }
            catch(Exception exc)
            {
                Config.Error(this.Text, exc.Message);
            }
            // Reached after the catch too, since the catch does not rethrow.
            this.Cursor = Cursors.Default;
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            estimatesearchlistdata();
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            estimatesearchlistdata();
        }

        private void datagrdview_estimatesearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void datagrdview_estimatesearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the hidden Column1, bound to Estimate_info_id; with no rows CurrentRow is
                // null and the catch reports the error.
                sales_info_id = this.datagrdview_estimatesearch["Column1", this.datagrdview_estimatesearch.CurrentRow.Index].Value.ToString();
                lbl_info_id.Text = sales_info_id;
                DataTable dr = estimatecustomer_sales_billsearch_date(Config.comp_id, sales_info_id);
                txt_name.Text = dr.Rows[0]["name"].ToString();
                txt_phone.Text = dr.Rows[0]["phone"].ToString();
                txt_address.Text = dr.Rows[0]["address"].ToString();
                txt_tin.Text = dr.Rows[0]["tin"].ToString();
                txt_reg_no.Text = dr.Rows[0]["regNo"].ToString();
                txt_cst.Text = dr.Rows[0]["cst"].ToString();
                // Same culture-dependent parse as in btn_view; an empty result table makes Rows[0]
                // throw before any field is set.
                dtp_date.Value = DateTime.Parse(dr.Rows[0]["date"].ToString());
                txt_estimatebill2.Text = dr.Rows[0]["bill_no"].ToString();
                txt_estimateno2.Text = dr.Rows[0]["book_title"].ToString();
                // This path loads items through a different wrapper than btn_view uses, though
                // both take the company and estimate id.
                datagrdview_estimatecancel.DataSource = select_estimate_billsearch_customer_billno(Config.comp_id, sales_info_id);
            }
            catch(Exception exc)
            {
                Config.Error(this.Text, exc.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbtn_searchestimateno.Checked)
                {
                    // Cancels by the current combo selection and typed bill number, not by the
                    // record last shown, so editing either field after viewing changes which entry
                    // is targeted.
                    if (estimate_update_billno_bookno(Config.comp_id, cmb_estimateno.SelectedValue.ToString(), txt_estimatebill.Text, "Cancel"))
                    {
                        MyMessageBox.ShowMessage("Entry Deleted.","");
                    }
                    else
                    {
                        MyMessageBox.ShowMessage("Entry not deleted.", "error");
                    }
                }
                else if (rdbtn_searchdate.Checked)
                {
                    // Uses the id from the last grid click; it is "" if no row was clicked since
                    // the mode switch.
                    if (estimateupdate_billcancel_date(Config.comp_id,sales_info_id, "Cancel"))
                    {
                        // Fields and grids are left as they are after the status change.
                        MyMessageBox.ShowMessage("Entry Deleted.","");
                    }
                    else
                    {
                        MyMessageBox.ShowMessage("Entry not deleted.", "error");
                    }
                }
            }
            catch(Exception exc)
            {
                Config.Error(this.Text, exc.Message);
            }
        }
        // The estimate calls, over EstimateMethod and PrintMethod.Estimate here; Estimate II Search
        // (lib_sales.frm_EstimateSearch2) derives from this form and makes them over the second series.
        protected virtual DataTable estimatesalesinfo_billsearch_bydate(string comp_id, DateTime date1, DateTime date2)
        {
            return Method.EstimateMethod.estimatesalesinfo_billsearch_bydate(comp_id, date1, date2);
        }

        protected virtual DataTable estimatesalesinfo_bybillsearch(string comp_id, string estimateno, string estbillno)
        {
            return Method.EstimateMethod.estimatesalesinfo_bybillsearch(comp_id, estimateno, estbillno);
        }

        protected virtual DataTable select_estimatebillsearch_customer_billno(string comp_id, string id)
        {
            return Method.EstimateMethod.select_estimatebillsearch_customer_billno(comp_id, id);
        }

        protected virtual DataTable estimatecustomer_sales_billsearch_date(string comp_id, string id)
        {
            return Method.EstimateMethod.estimatecustomer_sales_billsearch_date(comp_id, id);
        }

        protected virtual DataTable select_estimate_billsearch_customer_billno(string comp_id, string id)
        {
            return Method.EstimateMethod.select_estimate_billsearch_customer_billno(comp_id, id);
        }

        protected virtual bool estimate_update_billno_bookno(string comp_id, string b1, string b2, string Status)
        {
            // Called from the delete with b1 as the book_id and b2 as the typed bill number.
            return Method.EstimateMethod.estimate_update_billno_bookno(comp_id, b1, b2, Status);
        }

        protected virtual bool estimateupdate_billcancel_date(string comp_id, string id, string Status)
        {
            return Method.EstimateMethod.estimateupdate_billcancel_date(comp_id, id, Status);
        }

        protected virtual DataTable Print_info(string info_id, string comp_id)
        {
            return PrintMethod.Estimate.Info(info_id, comp_id);
        }

        protected virtual DataTable Print_data(string info_id, string comp_id)
        {
            return PrintMethod.Estimate.Data(info_id, comp_id);
        }

        private void Print(String info_id)
        {
            // Column names and values pair by position: "type" gets "ESTIMATE", tc1 the validity
            // note, tc2 to tc5 empty strings.
            string[] type = { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };
            String tc1 = "Estimate only valid for 15 Days ";
            String tc2 = "";
            String tc3 = "";
            String tc4 = "";
            String tc5 = "";
            string[] type_value = { "ESTIMATE", tc1, tc2, tc3, tc4, tc5 };
            // The report reads the files written below; this set only gathers the four tables.
            DataSet ds = new DataSet();
            DataTable dt_company = Method.CompanyMethod.company_by_companyid(Config.comp_id);
            DataTable dt_tc = Data_Table.CovertToDataTable(type, type_value);
            DataTable dt1 = Print_info(info_id, Config.comp_id);
            DataTable dt2 = Print_data(info_id, Config.comp_id);
            ds.Tables.Add(dt_company);
            ds.Tables.Add(dt_tc);
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);
            StringWriter theReader = new StringWriter();
            // Each table is written with its schema so the file carries column types as well as
            // rows.
            dt_company.WriteXml(theReader, XmlWriteMode.WriteSchema, true);

            // Leftover files from an earlier print are removed first; a failed delete is ignored
            // and writing goes ahead.
            if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ1.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ3.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ4.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ5.xml");
                }
                catch
                { }
            }
            // One fresh writer per table: company to MZ1, terms to MZ2, header info to MZ3, line
            // data to MZ4.
            Config.write_File(theReader, "MZ1.xml");
            theReader = new StringWriter();
            dt_tc.WriteXml(theReader, XmlWriteMode.WriteSchema, true);
            Config.write_File(theReader, "MZ2.xml");
            theReader = new StringWriter();
            dt1.WriteXml(theReader, XmlWriteMode.WriteSchema, true);
            Config.write_File(theReader, "MZ3.xml");
            theReader = new StringWriter();
            dt2.WriteXml(theReader, XmlWriteMode.WriteSchema, true);
            Config.write_File(theReader, "MZ4.xml");
            // MZ5 gets the same writer as MZ4, so it holds the line data XML as well.
            Config.write_File(theReader, "MZ5.xml");

            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // Relative path, resolved against the process's current directory.
            rpt.Load("Print\\Estimate.rpt");
            rpt.Refresh();
            frm_print.PrintNow(rpt);
            // Runs only after PrintNow returns, releasing the report engine's resources.
            rpt.Dispose();
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Prints whatever id lbl_info_id holds, set by either btn_view or a grid click.
            Print(lbl_info_id.Text);
            this.Cursor = Cursors.Default;
        }

        private void txt_estimatebill_Click(object sender, EventArgs e)
        {
            // With the soft keypad on, a click opens the numeric keypad and its returned text
            // replaces the field, unless the box is read-only.
            if (Config.SOFTKEYPAD == "1")
            {
                if (txt_estimatebill.ReadOnly)
                {
                    return;
                }
                txt_estimatebill.Text = frmKeyboardNewmeric.show(txt_estimatebill.Text, "");
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
            {
                // Assigning Value raises ValueChanged, so the date list reloads with the picked
                // date.
                dtp_fromdate.Value = frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_todate.Value = frmCalender.show();
            }
        }
    }
}
