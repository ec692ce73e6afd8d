/*
 * Lists backup/restore log rows between two picked dates for the configured company, and prints
 * them through a Crystal Reports template. Search binds the grid to PrintMethod.GetBackupReport
 * using the full picker values. Print runs only when the grid holds rows; it then queries again
 * through Other.BackupReport, writes the company, header and detail tables as XML files, and loads
 * the report. On load the form translates its grid headers and control texts, sets fonts, and may
 * switch the pickers to date-only. Config flags also control the minimize box and the calendar
 * popup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MethordLib.Method;
using MethordLib;
using MethordLib.PrintMethod;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using System.IO;
namespace lib_reports
{
public partial class frm_backupReport : Form
{
    public frm_backupReport()
    {
        InitializeComponent();
         // The designer turns the minimize box off; it is turned back on only when MULTIWINDOW is
         // "1".
         if (Config.MULTIWINDOW=="1")
        {
            this.MinimizeBox=true;  
        }
    }

    /// <summary>
    /// Each header is translated in its own try, so one failed lookup leaves the remaining headers
    /// still translated.
    /// </summary>
    private void load_language()
    {
        try
        {
            try
            {
                foreach (DataGridViewColumn c in this.dataGrdView_errorlogReport.Columns)
                {
                    try
                    {
                        c.HeaderText = Load_language.getWord(c.HeaderText);
                    }
                    catch { }
                }
            }
            catch { }
            applayAll(this);
        }
        catch { }
    }
    /// <summary>
    /// Walks the control tree depth-first, handling the parent before its children. Each call
    /// catches its own errors, so a failing child does not stop its siblings.
    /// </summary>
    public void applayAll(Control control)
    {
            try
            {
                lang_action(control);
                foreach (Control c in control.Controls)
                { applayAll(c); }
            }
            catch { }
    }
    private void lang_action(Control c)
    {
        try
        {
            // A DateTimePicker's Text holds its formatted date, so it is not passed through
            // translation.
            if (c.GetType().Name != "DateTimePicker")
            {
                c.Text = Load_language.getWord(c.Text);
            }
            // Comparing the type name with this.Name leaves the form's own font unchanged, since
            // the form is named after its class.
            if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name!="DateTimePicker")
            {
                System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                c.Font = font;
            }
        }
        catch { }
    }

    private void ErrorLogReport_Load(object sender, EventArgs e)
    {
         load_language();
        // With DATEONLYSEARCH "1", the time part is hidden and the pickers show a drop-down
        // calendar instead of up-down arrows.
        if (Config.DATEONLYSEARCH == "1")
        {
            try
            {
                this.dtp_from.CustomFormat = "dd-MM-yyyy";
                this.dtp_from.ShowUpDown = false;
                this.dtp_to.CustomFormat = "dd-MM-yyyy";
                this.dtp_to.ShowUpDown = false;
            }
            catch { }
        }
        try
        {
            // btn_tab is the form's AcceptButton. It is moved outside the 690x408 client area, so
            // Enter still reaches it while the button stays out of sight.
            btn_tab.Location = new Point(1000, 1000);
            dataGrdView_errorlogReport.AutoGenerateColumns = false;
        }
        catch (Exception ex)
        {
           Config.Error(this.Text, ex.Message);
        }
    }

    /// <summary>
    /// Enter moves focus to the next tab stop, looking into nested controls and wrapping around at
    /// the end.
    /// </summary>
    private void btn_tab_Click(object sender, EventArgs e)
{
    Control PageControl = ((Button)sender).Parent;

    PageControl.SelectNextControl(this.ActiveControl, true, true, true, true);
}

    private void listdata()
    {
        try
        {
            // AutoGenerateColumns is off, so only the three designer columns appear, filled from
            // time_, action and remark.
            dataGrdView_errorlogReport.DataSource = PrintMethod.GetBackupReport(dtp_from.Value, dtp_to.Value, GenConfig.Config.comp_id);
        }
        catch (Exception ex)
        {
            Config.Error(this.Text, ex.Message);
        }
    }

    private void btn_exit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void dtp_from_ValueChanged(object sender, EventArgs e)
    {
       
    }

    private void dtp_to_ValueChanged(object sender, EventArgs e)
    {
        
    }

    private void btn_print_Click(object sender, EventArgs e)
    {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        try
        {
            if (dataGrdView_errorlogReport.Rows.Count != 0)
            {

                string com_id = GenConfig.Config.comp_id;
                // Here any DATEONLYSEARCH value other than "0" drops the time, so a picker at
                // 14:30 is sent as 00:00. This test differs from the Load check, which needs "1".
                DateTime @from = Config.DATEONLYSEARCH != "0" ? this.dtp_from.Value.Date : this.dtp_from.Value;
                DateTime to = Config.DATEONLYSEARCH != "0" ? this.dtp_to.Value.Date : this.dtp_to.Value;
                string[] head = new string[] { "type", "date1", "date2" };
                // Parts are not zero-padded, so a time of 9:05 is printed as "9:5".
                string[] head1 = new string[] { "BACKUP REPORT", from.Day.ToString() + "-" + from.Month.ToString() + "-" + from.Year.ToString()+" "+@from.Hour.ToString()+":"+@from.Minute.ToString(), to.Day.ToString() + "-" + to.Month.ToString() + "-" + to.Year.ToString() + " "+to.Hour.ToString()+":"+to.Minute.ToString() };
                DataSet ds = new DataSet();
                DataTable dt_company = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dt_main = GenConfig.Data_Table.CovertToDataTable(head, head1);
                DataTable dt_detail = MethordLib.PrintMethod.Other.BackupReport(@from, to, com_id);
                ds.Tables.Add(dt_company);
                ds.Tables.Add(dt_main);
                ds.Tables.Add(dt_detail);
                System.IO.StringWriter strwriter = new System.IO.StringWriter();
                // Each table is written with its schema. Leftover C:\temp files with the same MZ
                // names are deleted first, and delete errors are ignored.
                dt_company.WriteXml(strwriter, XmlWriteMode.WriteSchema, true);
                if (System.IO.File.Exists(@"C:\temp\MZ1.xml") == true)
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ1.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists(@"C:\temp\MZ2.xml") == true)
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists(@"C:\temp\MZ2.xml") == true)
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists(@"C:\temp\MZ3.xml") == true)
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ3.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists(@"C:\temp\MZ4.xml") == true)
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ4.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists(@"C:\temp\MZ5.xml") == true)
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ5.xml");
                    }
                    catch { }
                }
                Config.write_File(strwriter, "MZ1.xml");
                strwriter = new System.IO.StringWriter();
                dt_main.WriteXml(strwriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(strwriter, "MZ2.xml");
                strwriter = new System.IO.StringWriter();
                dt_detail.WriteXml(strwriter, XmlWriteMode.WriteSchema, true);
                Config.write_File(strwriter, "MZ3.xml");
                #region Print
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The template path is relative to the working directory. The report is refreshed,
                // sent to frm_print.PrintNow, and then disposed.
                cr.Load(@"Print\rep_backuplog.rpt");
                cr.Refresh();
                frm_print.PrintNow(cr);
                cr.Dispose();
                #endregion
            }
            else
            {
                // An empty grid blocks printing, so Search must be run before Print.
                MyMessageBox.ShowMessage("No Data Available To Print", "error");
            }
        }
        catch (Exception ex)
        {
            Config.Error(this.Text, ex.Message);
        }
        // Placed after the catch, so the normal cursor comes back even when an error was reported.
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    private void button2_Click(object sender, EventArgs e)
    {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        listdata();
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    private void dtp_from_MouseDown(object sender, MouseEventArgs e)
    {
        // With DATEPICKER "1", a mouse press on the From picker replaces its value with the date
        // from frmCalender.show(); the To picker does the same on a key press.
        if (this.dtp_from.Enabled == true && Config.DATEPICKER == "1")
        {
            this.dtp_from.Value = frmCalender.show();
        }
    }

    private void dtp_to_KeyDown(object sender, KeyEventArgs e)
    {
        if (this.dtp_to.Enabled == true && Config.DATEPICKER == "1")
        {
            this.dtp_to.Value = frmCalender.show();
        }
    }

}
}
