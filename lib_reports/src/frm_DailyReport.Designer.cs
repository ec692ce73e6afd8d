using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;

namespace lib_reports
{
    public partial class frm_DailyReport : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label Date;
        private Button button2;
        private DateTimePicker dtp_date_;
        private Label label1;
        private DataGridView dataGridView_DailyReport;
        private DataGridViewTextBoxColumn cell_particulars;
        private DataGridViewTextBoxColumn Cell_C1;
        private DataGridViewTextBoxColumn Cell_C2;
        private DataGridViewTextBoxColumn cell_C3;
        private DataGridViewTextBoxColumn cell_display;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button button5;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DailyReport));
            this.btn_tab = new System.Windows.Forms.Button();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.Date = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dtp_date_ = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView_DailyReport = new System.Windows.Forms.DataGridView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.button5 = new System.Windows.Forms.Button();
            this.cell_particulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cell_C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cell_C2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DailyReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(455, 173);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 37;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Visible = false;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(124, 9);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new System.Drawing.Size(124, 20);
            this.dtp_date.TabIndex = 27;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            this.dtp_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_date_MouseDown);
            // 
            // Date
            // 
            this.Date.AutoSize = true;
            this.Date.ForeColor = System.Drawing.Color.White;
            this.Date.Location = new System.Drawing.Point(40, 13);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(30, 13);
            this.Date.TabIndex = 26;
            this.Date.Text = "From";
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(534, 13);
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
            this.btn_print.Location = new System.Drawing.Point(361, 12);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 40);
            this.btn_print.TabIndex = 35;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightBlue;
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button2.Location = new System.Drawing.Point(276, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 40);
            this.button2.TabIndex = 43;
            this.button2.Text = "&Search";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dtp_date_
            // 
            this.dtp_date_.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date_.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date_.Location = new System.Drawing.Point(124, 35);
            this.dtp_date_.Name = "dtp_date_";
            this.dtp_date_.ShowUpDown = true;
            this.dtp_date_.Size = new System.Drawing.Size(124, 20);
            this.dtp_date_.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(40, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "To";
            // 
            // dataGridView_DailyReport
            // 
            this.dataGridView_DailyReport.AllowUserToAddRows = false;
            this.dataGridView_DailyReport.AllowUserToDeleteRows = false;
            this.dataGridView_DailyReport.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_DailyReport.ColumnHeadersHeight = 30;
            this.dataGridView_DailyReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_DailyReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cell_particulars,
            this.Cell_C1,
            this.Cell_C2,
            this.cell_C3,
            this.cell_display});
            this.dataGridView_DailyReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_DailyReport.GridColor = System.Drawing.Color.Green;
            this.dataGridView_DailyReport.Location = new System.Drawing.Point(0, 61);
            this.dataGridView_DailyReport.Name = "dataGridView_DailyReport";
            this.dataGridView_DailyReport.ReadOnly = true;
            this.dataGridView_DailyReport.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView_DailyReport.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_DailyReport.RowTemplate.Height = 26;
            this.dataGridView_DailyReport.Size = new System.Drawing.Size(621, 610);
            this.dataGridView_DailyReport.TabIndex = 59;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(446, 12);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 40);
            this.button5.TabIndex = 63;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // cell_particulars
            // 
            this.cell_particulars.DataPropertyName = "particulars";
            this.cell_particulars.HeaderText = "";
            this.cell_particulars.Name = "cell_particulars";
            this.cell_particulars.ReadOnly = true;
            this.cell_particulars.Width = 150;
            // 
            // Cell_C1
            // 
            this.Cell_C1.DataPropertyName = "C1";
            this.Cell_C1.HeaderText = "Amount";
            this.Cell_C1.Name = "Cell_C1";
            this.Cell_C1.ReadOnly = true;
            this.Cell_C1.Width = 140;
            // 
            // Cell_C2
            // 
            this.Cell_C2.DataPropertyName = "C2";
            this.Cell_C2.HeaderText = "Tax";
            this.Cell_C2.Name = "Cell_C2";
            this.Cell_C2.ReadOnly = true;
            this.Cell_C2.Width = 140;
            // 
            // cell_C3
            // 
            this.cell_C3.DataPropertyName = "C3";
            this.cell_C3.HeaderText = "Total";
            this.cell_C3.Name = "cell_C3";
            this.cell_C3.ReadOnly = true;
            this.cell_C3.Width = 170;
            // 
            // cell_display
            // 
            this.cell_display.DataPropertyName = "display";
            this.cell_display.HeaderText = "";
            this.cell_display.Name = "cell_display";
            this.cell_display.ReadOnly = true;
            this.cell_display.Visible = false;
            // 
            // frm_DailyReport
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(621, 671);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.dataGridView_DailyReport);
            this.Controls.Add(this.dtp_date_);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.Date);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(607, 710);
            this.Name = "frm_DailyReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daily Report";
            this.Load += new System.EventHandler(this.frm_DayBookReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DailyReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }






        public frm_DailyReport()
        {
            InitializeComponent();
            if (Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {

        }


        //LANGUAGE TRANSLATION IS BEGIN HERE!
        //
        //
        private void load_language()
        {
            try
            {
                applayAll(this);
            }
            catch { }
        }

        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control childControl in control.Controls)
                {
                    applayAll(childControl);

                }

            }
            catch { }
        }

        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font FontTest = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = FontTest;
                }
            }
            catch { }


        }
        //
        //
        //LANGUAGE TRANSLATION IS END HERE!
        //


        private void frm_DayBookReport_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                    dtp_date_.CustomFormat = "dd-MM-yyyy";
                    dtp_date_.ShowUpDown = false;
                }
                catch { }
            }
            try
            {
                btn_tab.Location = new Point(1000, 1000);

            }
            catch (Exception _ex)
            {
                GenConfig.Config.Error(this.Text, _ex.Message);
            }

        }

        private void grid_style()
        {
            dataGridView_DailyReport.EnableHeadersVisualStyles = false;
            dataGridView_DailyReport.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dataGridView_DailyReport.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            dataGridView_DailyReport.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
        }

        private void load_data()
        {


        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string comp_id = Config.comp_id;
                string[] headers1 = { "type", "date1" };
                string[] content1 = { "DAILY REPORT", dtp_date.Value.Day.ToString() + "-" + dtp_date.Value.Month.ToString() + "-" + dtp_date.Value.Year.ToString() + " " + dtp_date.Value.Hour.ToString() + ":" + dtp_date.Value.Minute.ToString() };

                DataSet ds = new DataSet();

                // for company
                DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);

                DataTable dtHeader = Data_Table.CovertToDataTable(headers1, content1);
                DateTime Date = Config.DATEONLYSEARCH == "0" ? dtp_date.Value : dtp_date.Value.Date;
                DateTime Date1 = Config.DATEONLYSEARCH == "0" ? dtp_date_.Value : dtp_date_.Value.Date.AddMilliseconds(86399999);
                DataTable dtSales = GetReport(Date, Date1, comp_id);

                ds.Tables.Add(dt);
                ds.Tables.Add(dtHeader);
                ds.Tables.Add(dtSales);
                StringWriter sw = new StringWriter();


                dt.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
                if (File.Exists(@"C:\temp\MZ1.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ1.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ2.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ2.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ3.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ3.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ4.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ4.xml");
                    }
                    catch { }
                }
                if (File.Exists(@"C:\temp\MZ5.xml"))
                {
                    try
                    {
                        File.Delete(@"C:\temp\MZ5.xml");
                    }
                    catch { }
                }

                Config.write_File(sw, "MZ1.xml");


                sw = new StringWriter();


                dtHeader.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
                Config.write_File(sw, "MZ2.xml");

                sw = new StringWriter();
                dtSales.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
                Config.write_File(sw, "MZ3.xml");
               

                //report view
                ReportDocument cryRpt = new ReportDocument();


                cryRpt.Load(@"V7\0\DayilReport.rpt");
                cryRpt.Refresh();




                frm_print.PrintNow(cryRpt);
                cryRpt.Dispose();


            }
            catch (Exception _ex)
            {
                GenConfig.Config.Error(this.Text, _ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string comp_id = Config.comp_id;

                DateTime Date = Config.DATEONLYSEARCH == "0" ? dtp_date.Value : dtp_date.Value.Date;
                DateTime Date1 = Config.DATEONLYSEARCH == "0" ? dtp_date_.Value : dtp_date_.Value.Date.AddMilliseconds(86399999);
                DataTable dt_sales_ = GetReport(Date, Date1, comp_id);

                dataGridView_DailyReport.Rows.Clear();

                for (int i = 0; i <= dt_sales_.Rows.Count - 2; i++)
                {
                    {
                        dataGridView_DailyReport.Rows.Add();
                        dataGridView_DailyReport["cell_particulars", i].Value = dt_sales_.Rows[i + 1]["particulars"].ToString();
                        dataGridView_DailyReport["Cell_C1", i].Value = dt_sales_.Rows[i + 1]["C1"].ToString();
                        dataGridView_DailyReport["Cell_C2", i].Value = dt_sales_.Rows[i + 1]["C2"].ToString();
                        dataGridView_DailyReport["cell_C3", i].Value = dt_sales_.Rows[i + 1]["C3"].ToString();
                    }
                }

                DataGridViewCellStyle HighLightColor = new DataGridViewCellStyle();
                HighLightColor.ForeColor = Color.Red;
                HighLightColor.Font = new Font("tahoma", 10, FontStyle.Bold);
                for (int i = 0; i < dataGridView_DailyReport.Rows.Count; i++)
                {
                    if (GenConfig.Math.RetrunStingString(dataGridView_DailyReport["cell_particulars", i].Value) == "Net Purchase")
                    {
                        dataGridView_DailyReport.Rows[i].DefaultCellStyle = HighLightColor;
                        this.dataGridView_DailyReport.RowTemplate.Height = 40;
                    }
                    if (GenConfig.Math.RetrunStingString(dataGridView_DailyReport["cell_particulars", i].Value) == "Net Sales")
                    {
                        dataGridView_DailyReport.Rows[i].DefaultCellStyle = HighLightColor;
                    }
                }
            }

            catch (Exception _ex)
            {
                GenConfig.Config.Error(this.Text, _ex.Message);
            }



            this.Cursor = Cursors.Default;
        }

        // The report shown and printed; frm_DaywiseReport is this screen with the day-wise one.
        protected virtual DataTable GetReport(DateTime date1, DateTime date2, string comp_id)
        {
            return MethordLib.ReportMethod.SalesMethod.GetDailyReportSimple(date1, date2, comp_id);
        }

        private void dtp_date_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_date.Enabled && Config.DATEPICKER == "1")
            {
                dtp_date.Value = frmCalender.show();
            }
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void StockDaily(string filename)
        {
            try
            {
                // Choose whether to write header. Use EnableWithoutHeaderText instead to omit header.
                dataGridView_DailyReport.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // Select all the cells
                dataGridView_DailyReport.SelectAll();
                DataObject dataObj = dataGridView_DailyReport.GetClipboardContent();


                // Serialize the selected cells to a file
                File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_DailyReport.ClearSelection();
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
                Cursor = Cursors.WaitCursor;
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string ex_fname = folderBrowserDialog1.SelectedPath;
                StockDaily(ex_fname + @"\" + "StockDailyReport " + dtp_date.Text.Replace(":", ".") + " To " + dtp_date_.Text.Replace(":", ".") + ".csv");
            }
            catch (Exception _ex)
            {
                Config.Error(this.Text, _ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }



    }


}
