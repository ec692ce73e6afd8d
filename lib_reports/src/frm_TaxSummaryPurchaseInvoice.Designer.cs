namespace lib_reports
{
    partial class frm_TaxSummaryPurchaseInvoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_TaxSummaryPurchaseInvoice));
            this.btn_tab = new System.Windows.Forms.Button();
            this.gb_date = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_exit = new System.Windows.Forms.Button();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.btn_print = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_taxinvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(160, -16);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 29;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Visible = false;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // gb_date
            // 
            this.gb_date.Controls.Add(this.button5);
            this.gb_date.Controls.Add(this.btn_tab);
            this.gb_date.Controls.Add(this.button1);
            this.gb_date.Controls.Add(this.dtp_todate);
            this.gb_date.Controls.Add(this.btn_exit);
            this.gb_date.Controls.Add(this.dtp_fromdate);
            this.gb_date.Controls.Add(this.btn_print);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_date.ForeColor = System.Drawing.Color.White;
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(987, 70);
            this.gb_date.TabIndex = 28;
            this.gb_date.TabStop = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(718, 18);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 33);
            this.button5.TabIndex = 63;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new System.Drawing.Point(526, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 33);
            this.button1.TabIndex = 27;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(383, 24);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(822, 18);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 33);
            this.btn_exit.TabIndex = 26;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(110, 24);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(621, 18);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 33);
            this.btn_print.TabIndex = 25;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(310, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(45, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            // 
            // dataGridView_taxinvoice
            // 
            this.dataGridView_taxinvoice.AllowUserToAddRows = false;
            this.dataGridView_taxinvoice.AllowUserToDeleteRows = false;
            this.dataGridView_taxinvoice.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_taxinvoice.ColumnHeadersHeight = 44;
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
            this.dataGridView_taxinvoice.Location = new System.Drawing.Point(0, 70);
            this.dataGridView_taxinvoice.Name = "dataGridView_taxinvoice";
            this.dataGridView_taxinvoice.ReadOnly = true;
            this.dataGridView_taxinvoice.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridView_taxinvoice.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_taxinvoice.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridView_taxinvoice.RowTemplate.Height = 25;
            this.dataGridView_taxinvoice.Size = new System.Drawing.Size(987, 601);
            this.dataGridView_taxinvoice.TabIndex = 45;
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "name";
            this.col_name.HeaderText = "Name";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Width = 150;
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 90;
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
            this.col_isgtper.Width = 90;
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
            this.col_cgstper.Width = 90;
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
            this.col_sgstper.Width = 90;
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
            this.cell_cess.Width = 90;
            // 
            // cell_cessnet
            // 
            this.cell_cessnet.HeaderText = "NET. AMOUNT";
            this.cell_cessnet.Name = "cell_cessnet";
            this.cell_cessnet.ReadOnly = true;
            // 
            // frm_TaxSummaryPurchaseInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(987, 671);
            this.Controls.Add(this.dataGridView_taxinvoice);
            this.Controls.Add(this.gb_date);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(874, 596);
            this.Name = "frm_TaxSummaryPurchaseInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Summery (Invoice Wise)";
            this.Load += new System.EventHandler(this.frm_TaxSummaryPurchaseInvoice_Load);
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_taxinvoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.GroupBox gb_date;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridView dataGridView_taxinvoice;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Taxper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_taxamnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cessnet;
    }
}
