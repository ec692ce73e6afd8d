/*
 * Shows an invoice-wise sales tax summary for a picked date range. The search button queries
 * SalesMethod.SalesRegisterTaxSummeryInvoice, copies each result row cell by cell into the grid
 * and adds a highlighted TOTAL row. Print runs the same query for the same range, writes the
 * company, header and body tables to XML with Config.write_File, then loads a Crystal layout and
 * hands it to frm_print.PrintNow. Export saves the grid as CSV in a folder the user picks. Shared
 * Config values decide the behaviour: DATEONLYSEARCH sets whole-day or exact-time ranges,
 * TAXSUMMERY swaps GST columns for VAT ones, and DATEPICKER turns on the custom calendar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using GenConfig;
using MethordLib.Method;
using CrystalDecisions.CrystalReports.Engine;
using MethordLib.ReportMethod;
using Math = GenConfig.Math;
using Config = GenConfig.Config;

namespace lib_reports
{
    /// <summary>
    /// Rows are filled cell by cell in button1_Click, not through a DataSource, so the
    /// DataPropertyName values set in InitializeComponent do not decide what the grid shows; the
    /// cell writes use the column Name values.
    /// </summary>
    public class frm_TaxSummeryInvoice : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.GroupBox gb_date;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Read-only, with user row adding and deleting turned off, so rows come only from
        /// button1_Click: one per result row, then the TOTAL row.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_taxinvoice;
        /// <summary>
        /// This is the Export button; its click handler asks for a folder and writes the CSV there.
        /// </summary>
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gstin;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_invno;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_isgtper;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_igst;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cgstper;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sgstper;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
        /// <summary>
        /// The VAT% and VAT amount columns start hidden and are shown only by grid_style when
        /// TAXSUMMERY is "1".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Taxper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_taxamnt;
        /// <summary>
        /// Bound by name to a "display" field but always hidden, and button1_Click never writes to
        /// it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        /// <summary>
        /// The CESS and NET. AMOUNT columns have no DataPropertyName and are filled only by the
        /// explicit writes in button1_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cessnet;

        /// <summary>
        /// Designer components are disposed only when disposing is true, that is, on a call through
        /// Dispose() and not from a finalizer; the base Form then releases its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top group box of date pickers and buttons, fills the rest with the grid, and
        /// docks a report viewer at the bottom with zero height. The order in Columns.AddRange is
        /// the order that grid_style's numeric indexes refer to, from 0 for Name up to 16 for NET.
        /// AMOUNT.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_TaxSummeryInvoice));
            this.btn_tab = new System.Windows.Forms.Button();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.gb_date = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dataGridView_taxinvoice = new System.Windows.Forms.DataGridView();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_gstin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_invno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_isgtper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_igst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cgstper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sgstper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_Taxper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_taxamnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_cess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_cessnet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_date.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_taxinvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(234, -21);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 41;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(305, 24);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(67, 24);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // gb_date
            // 
            this.gb_date.Controls.Add(this.button5);
            this.gb_date.Controls.Add(this.groupBox1);
            this.gb_date.Controls.Add(this.button1);
            this.gb_date.Controls.Add(this.btn_exit);
            this.gb_date.Controls.Add(this.btn_print);
            this.gb_date.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_date.ForeColor = System.Drawing.Color.White;
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(987, 94);
            this.gb_date.TabIndex = 40;
            this.gb_date.TabStop = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(703, 32);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 33);
            this.button5.TabIndex = 63;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtp_fromdate);
            this.groupBox1.Controls.Add(this.dtp_todate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 70);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(256, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new System.Drawing.Point(533, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 33);
            this.button1.TabIndex = 27;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(791, 33);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 33);
            this.btn_exit.TabIndex = 26;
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
            this.btn_print.Image = lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(618, 32);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 33);
            this.btn_print.TabIndex = 25;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 671);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(987, 0);
            this.crystalReportViewer1.TabIndex = 42;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.HelpRequest += new System.EventHandler(this.folderBrowserDialog1_HelpRequest);
            // 
            // dataGridView_taxinvoice
            // 
            this.dataGridView_taxinvoice.AllowUserToAddRows = false;
            this.dataGridView_taxinvoice.AllowUserToDeleteRows = false;
            this.dataGridView_taxinvoice.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_taxinvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_taxinvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_name,
            this.col_date,
            this.col_gstin,
            this.col_invno,
            this.col_tamount,
            this.col_isgtper,
            this.col_igst,
            this.col_cgstper,
            this.col_cgst,
            this.col_sgstper,
            this.col_sgst,
            this.col_total,
            this.cell_Taxper,
            this.cell_taxamnt,
            this.Column12,
            this.cell_cess,
            this.cell_cessnet});
            this.dataGridView_taxinvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_taxinvoice.GridColor = System.Drawing.Color.Green;
            this.dataGridView_taxinvoice.Location = new System.Drawing.Point(0, 94);
            this.dataGridView_taxinvoice.Name = "dataGridView_taxinvoice";
            this.dataGridView_taxinvoice.ReadOnly = true;
            this.dataGridView_taxinvoice.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridView_taxinvoice.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_taxinvoice.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridView_taxinvoice.Size = new System.Drawing.Size(987, 577);
            this.dataGridView_taxinvoice.TabIndex = 44;
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "name";
            this.col_name.HeaderText = "Name";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Width = 130;
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 80;
            // 
            // col_gstin
            // 
            this.col_gstin.DataPropertyName = "tin";
            this.col_gstin.HeaderText = "GSTIN";
            this.col_gstin.Name = "col_gstin";
            this.col_gstin.ReadOnly = true;
            // 
            // col_invno
            // 
            this.col_invno.DataPropertyName = "bill_no";
            this.col_invno.HeaderText = "Inv Number";
            this.col_invno.Name = "col_invno";
            this.col_invno.ReadOnly = true;
            // 
            // col_tamount
            // 
            this.col_tamount.DataPropertyName = "Taxable";
            this.col_tamount.HeaderText = "Taxable Amount";
            this.col_tamount.Name = "col_tamount";
            this.col_tamount.ReadOnly = true;
            // 
            // col_isgtper
            // 
            this.col_isgtper.DataPropertyName = "igst";
            this.col_isgtper.HeaderText = "IGST%";
            this.col_isgtper.Name = "col_isgtper";
            this.col_isgtper.ReadOnly = true;
            // 
            // col_igst
            // 
            this.col_igst.DataPropertyName = "igst_";
            this.col_igst.HeaderText = "IGST";
            this.col_igst.Name = "col_igst";
            this.col_igst.ReadOnly = true;
            // 
            // col_cgstper
            // 
            this.col_cgstper.DataPropertyName = "cgst";
            this.col_cgstper.HeaderText = "CGST%";
            this.col_cgstper.Name = "col_cgstper";
            this.col_cgstper.ReadOnly = true;
            // 
            // col_cgst
            // 
            this.col_cgst.DataPropertyName = "cgst_";
            this.col_cgst.HeaderText = "CGST";
            this.col_cgst.Name = "col_cgst";
            this.col_cgst.ReadOnly = true;
            // 
            // col_sgstper
            // 
            this.col_sgstper.DataPropertyName = "sgst";
            this.col_sgstper.HeaderText = "SGST%";
            this.col_sgstper.Name = "col_sgstper";
            this.col_sgstper.ReadOnly = true;
            // 
            // col_sgst
            // 
            this.col_sgst.DataPropertyName = "sgst_";
            this.col_sgst.HeaderText = "SGST";
            this.col_sgst.Name = "col_sgst";
            this.col_sgst.ReadOnly = true;
            // 
            // col_total
            // 
            this.col_total.DataPropertyName = "total";
            this.col_total.HeaderText = "TOTAL AMOUNT";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            // 
            // cell_Taxper
            // 
            this.cell_Taxper.DataPropertyName = "TAX";
            this.cell_Taxper.HeaderText = "VAT%";
            this.cell_Taxper.Name = "cell_Taxper";
            this.cell_Taxper.ReadOnly = true;
            this.cell_Taxper.Visible = false;
            // 
            // cell_taxamnt
            // 
            this.cell_taxamnt.DataPropertyName = "TAX_";
            this.cell_taxamnt.HeaderText = "VAT AMOUNT";
            this.cell_taxamnt.Name = "cell_taxamnt";
            this.cell_taxamnt.ReadOnly = true;
            this.cell_taxamnt.Visible = false;
            this.cell_taxamnt.Width = 130;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "display";
            this.Column12.HeaderText = "display";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            // 
            // cell_cess
            // 
            this.cell_cess.HeaderText = "CESS";
            this.cell_cess.Name = "cell_cess";
            this.cell_cess.ReadOnly = true;
            // 
            // cell_cessnet
            // 
            this.cell_cessnet.HeaderText = "NET. AMOUNT";
            this.cell_cessnet.Name = "cell_cessnet";
            this.cell_cessnet.ReadOnly = true;
            // 
            // frm_TaxSummeryInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(987, 671);
            this.Controls.Add(this.dataGridView_taxinvoice);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.gb_date);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(890, 710);
            this.Name = "frm_TaxSummeryInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Summery (Invoice Wise)";
            this.Load += new System.EventHandler(this.frm_TaxSummeryInvoice_Load);
            this.gb_date.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_taxinvoice)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only the controls are built here. Styling and translation that depend on Config wait for
        /// the Load event.
        /// </summary>
        public frm_TaxSummeryInvoice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Translation starts at the form itself, so the window caption goes through
        /// Load_language.getWord as well. Any exception is swallowed, and that control keeps its
        /// untranslated text.
        /// </summary>
        private void load_language()
        {
            try
            {
                applayAll(this);
              }
            catch (Exception ex)
            { }
        }

        // load all the controls from the form to be translated.
        public void applayAll(Control control)
        {
            // Walks the whole control tree so nested group boxes and their children are translated
            // too. An error in one branch stops only that branch.
            try
            {
                // The parent is translated before its children, so a group box caption changes
                // before the labels inside it.
                lang_action(control);
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }
            }
            catch (Exception ex)
            { }
        }

        // check for all the info which are in the control and pass it to the word to translate
        private void lang_action(Control c)
        {
            try
            {
                // DateTimePicker is skipped because setting its Text would try to parse the
                // translated word as a date.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The form itself, list boxes, text boxes and date pickers keep their own font;
                // every other control gets the configured text size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The point size is whatever Math.RetrunFloat returns for Config.TEXTFONTSIZE.
                    // Each matching control gets its own new Font instance.
                    Font k1 = new Font("Microsoft Sans Serif", Math.RetrunFloat(Config.TEXTFONTSIZE));

                    c.Font = k1;
                }

            }
            catch (Exception ex)
            { }
        }
        private void dataload()
        {
        
        }

        /// <summary>
        /// Rebuilds the grid from a fresh query. Each result row becomes one grid row, and each
        /// amount column is also added to a running total. The result table must have the columns
        /// name, date, tin, bill_no, Taxable, igst, igst_, cgst, cgst_, sgst, sgst_, total,
        /// Cess_Amount, netamount_, TAX and TAX_. A missing one makes the DataRow indexer throw,
        /// and nothing here catches it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated searches from stacking rows, since rows are added by
            // index from zero.
            dataGridView_taxinvoice.Rows.Clear();
            // Config.comp_id limits the query to the current company.
            string com_id = Config.comp_id;
            DateTime fdate, tdate;



             // With date-only search on, the time part of the start picker is dropped so the range
             // begins at midnight; otherwise the exact picked time is used.
             fdate = !(Config.DATEONLYSEARCH == "0")?dtp_fromdate.Value.Date: fdate = dtp_fromdate.Value;
             // When date-only search is on, the end bound is moved to the last millisecond of the
             // chosen day, so 05-03-2024 00:00:00 becomes 05-03-2024 23:59:59.999 (86,399,999 ms =
             // 24 h minus 1 ms) and invoices made later that day are included.
             tdate = !(Config.DATEONLYSEARCH == "0")? dtp_todate.Value.Date.AddMilliseconds(86399999): dtp_todate.Value;

            // btn_print_Click makes this same call, so for the same bounds the grid and the
            // printout list the same invoices.
            DataTable dt = MethordLib.ReportMethod.SalesMethod.SalesRegisterTaxSummeryInvoice(com_id, fdate, tdate);

            #region GST Return
            // There is one running total for each amount column, eight in all. Rate columns get
            // none.
            decimal grand_total = 0;
            decimal grand_igst = 0;
            decimal grand_sgst = 0;
            decimal grand_cgst = 0;
            decimal grand_taxamnt = 0;
            decimal grand_totalamnt = 0;

            decimal grand_cessamount = 0;
            decimal grand_netamount = 0;

            // Each data row i in the grid matches row i of the table; this holds only because the
            // grid was just cleared and nothing else adds rows in between.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows.Add() appends an empty row at index i, which the indexer writes below then
                // fill.
                dataGridView_taxinvoice.Rows.Add();
                dataGridView_taxinvoice["col_name", i].Value = dt.Rows[i]["name"].ToString();
                // The date is reparsed from its string form, so this depends on the current
                // culture being able to read the value back; a null or empty date throws here.
                dataGridView_taxinvoice["col_date", i].Value = DateTime.Parse(dt.Rows[i]["date"].ToString()).ToString("dd/MM/yyyy");
                // The table's "tin" field fills the GSTIN column.
                dataGridView_taxinvoice["col_gstin", i].Value=dt.Rows[i]["tin"].ToString();
                dataGridView_taxinvoice["col_invno", i].Value = dt.Rows[i]["bill_no"].ToString();
                dataGridView_taxinvoice["col_tamount", i].Value = dt.Rows[i]["Taxable"].ToString();

                // Totals are summed from the source table, not from the grid, so they stay correct
                // while VAT or GST columns are hidden.
                grand_total += Math.RetrunDecimal(dt.Rows[i]["Taxable"]);

                // igst is the rate and igst_ the amount. Only the amount is summed, and the same
                // pattern repeats for cgst and sgst.
                dataGridView_taxinvoice["col_isgtper", i].Value = dt.Rows[i]["igst"].ToString();
                dataGridView_taxinvoice["col_igst", i].Value = dt.Rows[i]["igst_"].ToString();
                grand_igst += Math.RetrunDecimal(dt.Rows[i]["igst_"]);

                dataGridView_taxinvoice["col_cgstper", i].Value = dt.Rows[i]["cgst"].ToString();
                dataGridView_taxinvoice["col_cgst", i].Value = dt.Rows[i]["cgst_"].ToString();
                grand_cgst += Math.RetrunDecimal(dt.Rows[i]["cgst_"]);

                dataGridView_taxinvoice["col_sgstper", i].Value = dt.Rows[i]["sgst"].ToString();
                dataGridView_taxinvoice["col_sgst", i].Value = dt.Rows[i]["sgst_"].ToString();
                grand_sgst += Math.RetrunDecimal(dt.Rows[i]["sgst_"]);

                // The "total" field is shown per invoice and summed into grand_totalamnt,
                // separately from the cess and net amounts.
                dataGridView_taxinvoice["col_total", i].Value = dt.Rows[i]["total"].ToString();
                grand_totalamnt += Math.RetrunDecimal(dt.Rows[i]["total"]);




                // For cess, net and VAT amounts the value is turned into a string before it goes
                // to Math.RetrunDecimal. The GST and taxable sums above pass the raw cell object
                // instead.
                dataGridView_taxinvoice["cell_cess", i].Value = dt.Rows[i]["Cess_Amount"].ToString();
                grand_cessamount += Math.RetrunDecimal(dt.Rows[i]["Cess_Amount"].ToString());

                dataGridView_taxinvoice["cell_cessnet", i].Value = dt.Rows[i]["netamount_"].ToString();
                grand_netamount += Math.RetrunDecimal(dt.Rows[i]["netamount_"].ToString());



                // The VAT fields are filled on every row even in GST mode. The columns are only
                // hidden, so their values are still there if grid_style shows them.
                dataGridView_taxinvoice["cell_Taxper", i].Value = dt.Rows[i]["TAX"].ToString();
                dataGridView_taxinvoice["cell_taxamnt", i].Value = dt.Rows[i]["TAX_"].ToString();
                grand_taxamnt += Math.RetrunDecimal(dt.Rows[i]["TAX_"].ToString());



            }


            // The totals row is added after all data rows, so its index is always Rows.Count - 1.
            // Percentage columns are left empty because a sum of rates means nothing.
            dataGridView_taxinvoice.Rows.Add();
            // This exact "TOTAL" text is what the styling loop below matches to find the row.
            dataGridView_taxinvoice["col_name", dataGridView_taxinvoice.Rows.Count-1].Value = "TOTAL";
            // Totals are passed through Math.Ruppes, while data rows show each table value's own
            // ToString form.
            dataGridView_taxinvoice["col_tamount", dataGridView_taxinvoice.Rows.Count - 1].Value = Math.Ruppes(grand_total);
            dataGridView_taxinvoice["col_igst", dataGridView_taxinvoice.Rows.Count - 1].Value = Math.Ruppes(grand_igst);
            dataGridView_taxinvoice["col_cgst", dataGridView_taxinvoice.Rows.Count - 1].Value =  Math.Ruppes(grand_cgst);
            dataGridView_taxinvoice["col_sgst", dataGridView_taxinvoice.Rows.Count - 1].Value = Math.Ruppes(grand_sgst);
            dataGridView_taxinvoice["col_total", dataGridView_taxinvoice.Rows.Count - 1].Value =Math.Ruppes(grand_totalamnt);
            dataGridView_taxinvoice["cell_cess", dataGridView_taxinvoice.Rows.Count - 1].Value = Math.Ruppes(grand_cessamount);
            dataGridView_taxinvoice["cell_cessnet", dataGridView_taxinvoice.Rows.Count - 1].Value = Math.Ruppes(grand_netamount);
            dataGridView_taxinvoice["cell_taxamnt", dataGridView_taxinvoice.Rows.Count - 1].Value =  Math.Ruppes(grand_taxamnt);


            // The TOTAL row gets this one style object: bold Tahoma 10 in blue on aquamarine,
            // right-aligned.
            DataGridViewCellStyle gdStyle = new DataGridViewCellStyle();
            gdStyle.BackColor = System.Drawing.Color.Aquamarine;
            gdStyle.ForeColor = System.Drawing.Color.Blue;
            gdStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
            gdStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Rows are styled by matching the name "TOTAL", so a customer whose name is exactly
            // "TOTAL" would also get the highlight.
            for (int i = 0; i < dataGridView_taxinvoice.Rows.Count; i++)
            {

                // The cell value goes through Math.RetrunStingString before the string compare.
                if (Math.RetrunStingString(dataGridView_taxinvoice["col_name", i].Value) == "TOTAL")
                { dataGridView_taxinvoice.Rows[i].DefaultCellStyle = gdStyle; }
            }


 

            this.Cursor = Cursors.WaitCursor;

            this.Cursor = Cursors.Default;
            #endregion
        }
		//To Selectt Fromdate
		private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            // A disabled picker ignores the mouse-down, so the calendar can't replace a date that
            // is locked.
            if (dtp_fromdate.Enabled)
            {
                // The custom calendar opens only when DATEPICKER is "1"; otherwise the picker's
                // own behaviour is used.
                if (Config.DATEPICKER == "1")
                {
                    // Whatever frmCalender.show() returns becomes the picker value, time part
                    // included.
                    this.dtp_fromdate.Value = frmCalender.show();
                }
            }
        }
        //To Select Todate
        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled)
            {
                if (Config.DATEPICKER == "1")
                {
                    this.dtp_todate.Value = frmCalender.show();
                }
            }
        }
        /// <summary>
        /// Runs the query again instead of reading the grid, so a print works even if Search was
        /// never pressed. The data goes out through XML files, and the report is built from a
        /// layout file. An exception is rethrown before the cursor is reset at the end.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                string com_id = Config.comp_id;
                DateTime fdate, tdate;

                // The range is worked out the same way as in the search so that the printed report
                // covers the same invoices as the grid.
                fdate = !(Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value.Date : fdate = dtp_fromdate.Value;
                tdate = !(Config.DATEONLYSEARCH == "0") ? dtp_todate.Value.Date.AddMilliseconds(86399999) : dtp_todate.Value;
                // These field names become the header table's columns, one for the title, one for
                // the start bound and one for the end bound.
                string[] FieldName = { "type", "date1", "date2" };
                // The header table pairs each field name with the title at the same position, so
                // these two arrays must keep the same length and order.
                string[] Title = { "SALES TAX SUMMARY(Invoice wise)", fdate.Day + "-" + fdate.Month + "-" + fdate.Year + " " + fdate.Hour + ":" + fdate.Minute,  tdate.Day + "-" + tdate.Month + "-" + tdate.Year + " " + tdate.Hour + ":" + tdate.Minute };

                DataSet ds = new DataSet();

                // Gets the company details for Config.comp_id; this table becomes the first one in
                // the set and in MZ1.xml.
                DataTable Company = MethordLib.Method.CompanyMethod.company_by_companyid(Config.comp_id);
                // Data_Table.CovertToDataTable builds the header table from the two parallel
                // arrays above.
                DataTable HDRD = Data_Table.CovertToDataTable(FieldName, Title);

                DataTable BODY = MethordLib.ReportMethod.SalesMethod.SalesRegisterTaxSummeryInvoice(com_id, fdate, tdate);


                // The tables are added in the order company, header, body; the same three tables
                // are also written to MZ1, MZ2 and MZ3 below.
                ds.Tables.Add(Company);
                ds.Tables.Add(HDRD);
                ds.Tables.Add(BODY);

                // One StringWriter variable is used three times, each time with a new instance, so
                // each XML file holds just one table.
                StringWriter str1 = new StringWriter();
                // With XmlWriteMode.WriteSchema the column types are embedded next to the rows,
                // and the true argument also writes nested child tables.
                Company.WriteXml(str1, XmlWriteMode.WriteSchema, true);

                // Old XML files are removed before new ones are written, so the report does not
                // read data left over from an earlier print. A delete that fails is ignored.
                if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ1.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ3.xml");
                    }
                    catch { }
                }
                if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ4.xml");
                    }
                    catch { }
                }

                if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
                {
                    try
                    {
                        System.IO.File.Delete("C:\\temp\\MZ5.xml");
                    }
                    catch { }
                }




                // Each table is written with its schema so it can be read back with the right
                // column types.
                Config.write_File(str1, "MZ1.xml");

                str1 = new StringWriter();
                HDRD.WriteXml(str1, XmlWriteMode.WriteSchema, true);

                Config.write_File(str1, "MZ2.xml");

                str1 = new StringWriter();
                BODY.WriteXml(str1, XmlWriteMode.WriteSchema, true);

                Config.write_File(str1, "MZ3.xml");
                // Both layout paths are relative, so the .rpt file is looked up under a V7\0
                // folder relative to the current directory.
                ReportDocument oRpt = new ReportDocument();
                // With TAXSUMMERY set to "1" the VAT layout is loaded, matching the VAT columns
                // shown in grid_style.
                if (Config.TAXSUMMERY == "1")
                    oRpt.Load("V7\\0\\TaxInvoiceSummary_vat.rpt");
                else
                    oRpt.Load("V7\\0\\TaxInvoiceSummary.rpt");


                // The report is refreshed after loading so it reads the XML files just written.
                oRpt.Refresh();


                // The loaded report is passed to frm_print.PrintNow and disposed once that call
                // returns.
                frm_print.PrintNow(oRpt);
                oRpt.Dispose();


            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// grid_style runs first and load_language second, so any column-visibility switch for VAT
        /// mode happens before the controls are translated and their fonts are set.
        /// </summary>
        private void frm_TaxSummeryInvoice_Load(object sender, EventArgs e)
        {
            grid_style();
            load_language();

            // With date-only search the pickers show just the date and open as drop-down
            // calendars, to match the whole-day range used in the search.
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch { }
            }

        }
        /// <summary>
        /// Sets the header look and, in VAT mode, swaps the GST columns for the VAT ones.
        /// </summary>
        private void grid_style()
        {
            // With header visual styles left on, WinForms ignores the header back colour below.
            // Turning them off lets the black and light-green colours take effect.
            dataGridView_taxinvoice.EnableHeadersVisualStyles = false;

            //For the Header Text

            dataGridView_taxinvoice.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            dataGridView_taxinvoice.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.LightGreen;
            dataGridView_taxinvoice.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10, FontStyle.Bold);
        

            // Only the value "1" turns on VAT mode; any other value keeps the GST layout from the
            // designer.
            if (Config.TAXSUMMERY == "1")
            {

                // Columns are picked by position: 12 and 13 are VAT% and VAT amount, 5 to 11 are
                // the GST rate, GST amount and total columns, and 15 is cess. Reordering the
                // designer columns will break this.
                dataGridView_taxinvoice.Columns[12].Visible = true;
                dataGridView_taxinvoice.Columns[13].Visible = true;
                dataGridView_taxinvoice.Columns[5].Visible = false;
                dataGridView_taxinvoice.Columns[6].Visible = false;
                dataGridView_taxinvoice.Columns[7].Visible = false;
                dataGridView_taxinvoice.Columns[8].Visible = false;
                dataGridView_taxinvoice.Columns[9].Visible = false;
                dataGridView_taxinvoice.Columns[10].Visible = false;
                dataGridView_taxinvoice.Columns[11].Visible = false;
                dataGridView_taxinvoice.Columns[15].Visible = false;
                // The freed width goes to the columns left visible: name, GSTIN, invoice number,
                // taxable amount and net amount at index 16.
                dataGridView_taxinvoice.Columns[0].Width = 160;
                dataGridView_taxinvoice.Columns[2].Width = 100;
                dataGridView_taxinvoice.Columns[3].Width = 100;
                dataGridView_taxinvoice.Columns[4].Width = 120;
                dataGridView_taxinvoice.Columns[16].Width = 120;
                // In VAT mode the grid docks to the bottom edge instead of filling the space under
                // the top group box.
                dataGridView_taxinvoice.Dock = DockStyle.Bottom;
                dataGridView_taxinvoice.Location = new Point(90, 94);
            }

        }

        private void crystalReportViewer2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The handler does nothing itself. Because btn_exit has DialogResult Cancel, clicking it
        /// closes the form when it was opened with ShowDialog.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exports the grid, including the totals row and header text, as CSV by selecting every
        /// cell and reading the clipboard content in CSV form. Hidden columns are left out. A
        /// failure is reported.
        /// </summary>
        private void PurchaseTaxSummeryInvoice(String filename)
        {
            #region excel
            try
            {
                // This mode puts the header text on the first CSV line even though row headers are
                // hidden.
                dataGridView_taxinvoice.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // Everything must be selected, because GetClipboardContent returns only the
                // selected cells.
                dataGridView_taxinvoice.SelectAll();
                DataObject dataObj = dataGridView_taxinvoice.GetClipboardContent();
                // File.WriteAllText creates the file or overwrites an existing one with the same
                // name. The CSV text comes from the data object's comma-separated format, so it
                // follows the grid's visible column order.
                System.IO.File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                // The success message appears before the selection is cleared, so the grid stays
                // fully selected while the box is open.
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                dataGridView_taxinvoice.ClearSelection();
            }
            #endregion excel
            catch (Exception exception)
            {
                // Any failure in copying or writing is passed to Config.Error with the form title;
                // the selection is then not cleared.
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        /// <summary>
        /// The wait cursor is set before the folder dialog opens. Every path out, including cancel
        /// and errors, resets it in the finally block.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // If the dialog is cancelled, nothing is exported; the finally resets the cursor.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The file goes straight into the chosen folder; its name is built from the
                // current picker texts.
                string folder = folderBrowserDialog1.SelectedPath;

                // The picker text goes into the file name, so the dd-MM-yyyy format gives a valid
                // name, while a time with colons in it does not.
                PurchaseTaxSummeryInvoice(folder + "\\PurchaseTaxSummeryInvoiceReport " + dtp_fromdate.Text + " To " + dtp_todate.Text + ".csv");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void folderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        {

        }

    }
}
