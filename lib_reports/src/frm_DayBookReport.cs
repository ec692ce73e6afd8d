/*
 * Shows a day book for the date chosen in dtp_date, for the company in GenConfig.Config.comp_id.
 * Search calls SalesMethod.GetDayBook and copies each returned row into the grid as text, then
 * paints rows whose particulars read "Total " in red. Print builds three tables (company, heading,
 * day book), writes each as XML with schema through Config.write_File, then loads a Crystal report
 * and hands it to frm_print.PrintNow. Export writes the grid's displayed content as CSV into a
 * folder the user picks. On load the grid header is styled and every control's text is passed
 * through the language lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MethordLib.ReportMethod;
using MethordLib;
using System.IO;

using GenConfig;
using lib_pr;



namespace lib_reports
{
    public class frm_DayBookReport : Form
    {
        /// <summary>
        /// The designer sets MinimizeBox to false, so the form can only be minimized when
        /// MULTIWINDOW is "1".
        /// </summary>
        public frm_DayBookReport()
        {
            InitializeComponent();
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

       /// <summary>
       /// btn_tab is the form's AcceptButton, so pressing Enter lands here and moves focus to the
       /// next tab stop in the button's parent, wrapping back to the first control after the last.
       /// </summary>
       private void btn_tab_Click(object sender, EventArgs e)
       {
           Control control = ((Button)sender).Parent;
           control.SelectNextControl(this.ActiveControl, true, true, true, true);
       }

       private void load_language()
       {
           try
           {
              applayAll(this);
           }
           catch
           {
           }
       }

       /// <summary>
       /// Walks the control tree depth first: the control itself is translated and restyled before
       /// its children. Errors are swallowed at every level, so one failing control does not stop
       /// the load.
       /// </summary>
       public void applayAll(Control control)
       {
           try
           {
               this.lang_action(control);
               foreach (Control c in control.Controls)
               {
                   this.applayAll(c);
               }
           }
           catch
           {
           }
       }

       /// <summary>
       /// A DateTimePicker is skipped for translation because its Text holds the date value. The
       /// font change also skips ListBox, TextBox and DateTimePicker, and any control whose type
       /// name equals the form's Name. The form's type and Name are both "frm_DayBookReport", so
       /// the form itself keeps its font and only its children are resized to TEXTFONTSIZE.
       /// </summary>
       private void lang_action(Control c)
       {
           try
           {
               if (c.GetType().Name != "DateTimePicker")
               {
                   c.Text = GenConfig.Load_language.getWord(c.Text);
               }
               if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
               {
                   Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                   c.Font = font;
               }
           }
           catch
           {
           }
       }
         

        private void frm_DayBookReport_Load(object sender, EventArgs e)
        {
            // The grid header is styled before translation because the language pass does not
            // touch the header cell styles.
            grid_style();
            load_language();
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    // The designer already uses the dd-MM-yyyy format with an up/down spinner.
                    // This switch keeps the format but shows the drop-down calendar instead.
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                }
                catch { }
            }
            try
            {
                // (1000,1000) lies outside the 778x532 client area, so btn_tab is hidden from view
                // yet still works as the AcceptButton for Enter.
                btn_tab.Location = new Point(1000, 1000);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void grid_style()
        {
            // Header visual styles must be off, or the back and fore colours set below are
            // ignored.
            dataGridView_Daybook.EnableHeadersVisualStyles = false;
            dataGridView_Daybook.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_Daybook.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_Daybook.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void load_data()
        {
           
        }

        private void btn_print_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = GenConfig.Config.comp_id;
                string[] strArrayhead = new string[] { "type", "date1" };
                // The heading table pairs "type" with "DAY BOOK" and "date1" with the picker
                // value. The parts are not zero padded: day 5, month 3, hour 9 and minute 7 give
                // "5-3-<year> 9:7".
                string[] strArraybody = new string[] { "DAY BOOK", this.dtp_date.Value.Day.ToString() + "-" + this.dtp_date.Value.Month.ToString() + "-" + this.dtp_date.Value.Year.ToString() + " " + this.dtp_date.Value.Hour.ToString() + ":" + this.dtp_date.Value.Minute.ToString() };
                DataSet dsRecords = new DataSet();
                DataTable dtCompany = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable dtHeadDetails = GenConfig.Data_Table.CovertToDataTable(strArrayhead, strArraybody);
                // Only the date part is passed, so the time shown in the heading does not narrow
                // the rows.
                DataTable dtdaybook1 = MethordLib.ReportMethod.SalesMethod.GetDayBook(this.dtp_date.Value.Date, comp_id);
                dsRecords.Tables.Add(dtCompany);
                dsRecords.Tables.Add(dtHeadDetails);
                dsRecords.Tables.Add(dtdaybook1);
                StringWriter stringWriter = new StringWriter();
                // The schema is written along with the rows so column types survive in the XML.
                dtCompany.WriteXml(stringWriter, System.Data.XmlWriteMode.WriteSchema, true);
                // Earlier MZ files are removed first. A failed delete is ignored and the write
                // goes ahead.
                if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ1.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ3.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ4.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
                {
                    try
                    {
                        System.IO.File.Delete(@"C:\temp\MZ5.xml");
                    }
                    catch { }
                }

                // The three tables go out in a fixed order: company to MZ1, heading to MZ2 and day
                // book to MZ3.
                GenConfig.Config.write_File(stringWriter , "MZ1.xml");

                stringWriter = new StringWriter();
                dtHeadDetails.WriteXml(stringWriter,System.Data.XmlWriteMode.WriteSchema,true);
                GenConfig.Config.write_File(stringWriter, "MZ2.xml");
          
                stringWriter = new StringWriter();
                dtdaybook1.WriteXml(stringWriter, System.Data.XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(stringWriter, "MZ3.xml");
                ReportDocument rptDoc = new ReportDocument();
                // The report path is relative, so it resolves against the process working
                // directory.
                rptDoc.Load("V7\\0\\DayBook.rpt");
                rptDoc.Refresh();
                GenConfig.frm_print.PrintNow(rptDoc);
                rptDoc.Dispose();

            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            
            // The cursor is reset after the catch, so it is restored even when printing fails.
            this.Cursor = Cursors.Default;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string comp_id = GenConfig.Config.comp_id;
                DataTable dttable = MethordLib.ReportMethod.SalesMethod.GetDayBook(dtp_date.Value.Date, comp_id);
                // The grid is cleared before filling, so repeated searches replace rows instead of
                // adding to them.
                dataGridView_Daybook.Rows.Clear();
                for (int i = 0; i < dttable.Rows.Count; i++)
                {
                    dataGridView_Daybook.Rows.Add();
                    // Cells are filled by column name, and every value becomes a string, so Debit
                    // and Credit show as text and sort as text.
                    dataGridView_Daybook["cell_Acc_id", i].Value = dttable.Rows[i]["Acc_id"].ToString();
                    dataGridView_Daybook["cell_ledger_id", i].Value = dttable.Rows[i]["ledger_id"].ToString();
                    dataGridView_Daybook["cell_date", i].Value = dttable.Rows[i]["date"].ToString();
                    dataGridView_Daybook["cell_name", i].Value = dttable.Rows[i]["ToName"].ToString();
                    dataGridView_Daybook["cell_particulars_", i].Value = dttable.Rows[i]["particulars_"].ToString();
                    dataGridView_Daybook["cell_Debit", i].Value = dttable.Rows[i]["Debit"].ToString();
                    dataGridView_Daybook["cell_Credit", i].Value = dttable.Rows[i]["Credit"].ToString();
                }

                DataGridViewCellStyle datastyle = new DataGridViewCellStyle();
                datastyle.ForeColor = Color.Red;
                datastyle.Font = new Font("tahoma", 10, FontStyle.Bold);
                // Only an exact match with "Total " (trailing space included) is highlighted;
                // "Total" without the space stays white.
                for (int i = 0; i < dataGridView_Daybook.Rows.Count; i++)
                {
                    if (GenConfig.Math.RetrunStingString(dataGridView_Daybook["cell_particulars_", i].Value) == "Total ")
                    {
                        dataGridView_Daybook.Rows[i].DefaultCellStyle = datastyle;
                    }
                }


            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            // With DATEPICKER set to "1", a click on an enabled picker opens the shared calendar
            // form and takes its returned value.
            if (dtp_date.Enabled == true && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_date.Value = GenConfig.frmCalender.show();
            }
        }

        private void DayBook(string filename)
        {
            try
            {
                // With header text always included, the CSV's first line holds the column headers.
                dataGridView_Daybook.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                dataGridView_Daybook.SelectAll();
                DataObject dataObj = dataGridView_Daybook.GetClipboardContent();
                // The CSV is taken from the grid's clipboard content, so it holds the displayed
                // cell text, not the raw table values. Any failure here is reported.
                System.IO.File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                GenConfig.MyMessageBox.ShowMessage("Successfully Exported", "Information");
                // The selection made for copying is cleared only on success; after a failure the
                // whole grid stays selected.
                dataGridView_Daybook.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Cancelling the folder dialog returns early, and the finally block still restores
                // the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string path = folderBrowserDialog1.SelectedPath;
                // The file name takes dtp_date.Text, so it follows the picker's dd-MM-yyyy format,
                // and a file of the same name in that folder is overwritten.
                DayBook(path + "\\DayBookReport " + dtp_date.Text + ".csv");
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

        private void dataGridView_Daybook_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the grid columns. The ledger and account id columns are hidden
        /// but still filled by Search. CancelButton is btn_exit, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DayBookReport));
            this.btn_tab = new System.Windows.Forms.Button();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.Date = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView_Daybook = new System.Windows.Forms.DataGridView();
            this.cell_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_ledger_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_Acc_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_particulars_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button5 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Daybook)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(497, 387);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 37;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(234, 23);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new System.Drawing.Size(178, 20);
            this.dtp_date.TabIndex = 27;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            this.dtp_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_date_MouseDown);
            // 
            // Date
            // 
            this.Date.AutoSize = true;
            this.Date.ForeColor = System.Drawing.Color.White;
            this.Date.Location = new System.Drawing.Point(195, 27);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(30, 13);
            this.Date.TabIndex = 26;
            this.Date.Text = "Date";
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(687, 10);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 40);
            this.btn_exit.TabIndex = 36;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(515, 12);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 40);
            this.btn_print.TabIndex = 35;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 29);
            this.label1.TabIndex = 39;
            this.label1.Text = "Day Book";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightBlue;
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button2.Location = new System.Drawing.Point(430, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 40);
            this.button2.TabIndex = 43;
            this.button2.Text = "&Search";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dataGridView_Daybook
            // 
            this.dataGridView_Daybook.AllowUserToAddRows = false;
            this.dataGridView_Daybook.AllowUserToDeleteRows = false;
            this.dataGridView_Daybook.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_Daybook.ColumnHeadersHeight = 30;
            this.dataGridView_Daybook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_Daybook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cell_date,
            this.cell_ledger_id,
            this.cell_Acc_id,
            this.cell_name,
            this.cell_particulars_,
            this.cell_Debit,
            this.cell_Credit});
            this.dataGridView_Daybook.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_Daybook.GridColor = System.Drawing.Color.Green;
            this.dataGridView_Daybook.Location = new System.Drawing.Point(0, 58);
            this.dataGridView_Daybook.Name = "dataGridView_Daybook";
            this.dataGridView_Daybook.ReadOnly = true;
            this.dataGridView_Daybook.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.dataGridView_Daybook.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Daybook.RowTemplate.Height = 26;
            this.dataGridView_Daybook.Size = new System.Drawing.Size(778, 474);
            this.dataGridView_Daybook.TabIndex = 57;
            this.dataGridView_Daybook.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Daybook_CellContentClick);
            // 
            // cell_date
            // 
            this.cell_date.DataPropertyName = "date";
            this.cell_date.HeaderText = "Date";
            this.cell_date.Name = "cell_date";
            this.cell_date.ReadOnly = true;
            // 
            // cell_ledger_id
            // 
            this.cell_ledger_id.DataPropertyName = "ledger_id";
            this.cell_ledger_id.HeaderText = "ledger Id";
            this.cell_ledger_id.Name = "cell_ledger_id";
            this.cell_ledger_id.ReadOnly = true;
            this.cell_ledger_id.Visible = false;
            // 
            // cell_Acc_id
            // 
            this.cell_Acc_id.DataPropertyName = "Acc_id";
            this.cell_Acc_id.HeaderText = "Acc_id";
            this.cell_Acc_id.Name = "cell_Acc_id";
            this.cell_Acc_id.ReadOnly = true;
            this.cell_Acc_id.Visible = false;
            // 
            // cell_name
            // 
            this.cell_name.DataPropertyName = "cell_name";
            this.cell_name.HeaderText = "Account Name";
            this.cell_name.Name = "cell_name";
            this.cell_name.ReadOnly = true;
            this.cell_name.Width = 200;
            // 
            // cell_particulars_
            // 
            this.cell_particulars_.DataPropertyName = "particulars_";
            this.cell_particulars_.HeaderText = "Particulars";
            this.cell_particulars_.Name = "cell_particulars_";
            this.cell_particulars_.ReadOnly = true;
            this.cell_particulars_.Width = 150;
            // 
            // cell_Debit
            // 
            this.cell_Debit.DataPropertyName = "Debit";
            this.cell_Debit.HeaderText = "Debit";
            this.cell_Debit.Name = "cell_Debit";
            this.cell_Debit.ReadOnly = true;
            this.cell_Debit.Width = 150;
            // 
            // cell_Credit
            // 
            this.cell_Credit.DataPropertyName = "Credit";
            this.cell_Credit.HeaderText = "Credit";
            this.cell_Credit.Name = "cell_Credit";
            this.cell_Credit.ReadOnly = true;
            this.cell_Credit.Width = 160;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(599, 11);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 38);
            this.button5.TabIndex = 63;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // frm_DayBookReport
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(778, 532);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.dataGridView_Daybook);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.Date);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(941, 710);
            this.MinimizeBox = false;
            this.Name = "frm_DayBookReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Day Book";
            this.Load += new System.EventHandler(this.frm_DayBookReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Daybook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stays null unless the designer adds components that need a container, which is why
        /// Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        /// <summary>
        /// The single source of the date used by Search, Print and the export file name.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label Date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Read-only with no user-added rows, so the Search handler fills every row it shows.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_Daybook;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_ledger_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Acc_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_particulars_;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Credit;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
