namespace lib_reports
{
    partial class frm_gst_PurchaseReturn
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_gst_PurchaseReturn));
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
            this.dataGridView_purchase = new System.Windows.Forms.DataGridView();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_inv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_igst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_Taxper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_taxamnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_cess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_cessnet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(122, -23);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 27;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // gb_date
            // 
            this.gb_date.Controls.Add(this.button5);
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
            this.gb_date.Size = new System.Drawing.Size(1211, 70);
            this.gb_date.TabIndex = 21;
            this.gb_date.TabStop = false;
            this.gb_date.Enter += new System.EventHandler(this.gb_date_Enter);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(761, 19);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 35);
            this.button5.TabIndex = 71;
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
            this.button1.Location = new System.Drawing.Point(580, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 35);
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
            this.dtp_todate.Location = new System.Drawing.Point(413, 24);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(853, 19);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(82, 35);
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
            this.dtp_fromdate.Location = new System.Drawing.Point(199, 24);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.ValueChanged += new System.EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(671, 19);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(82, 35);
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
            this.label2.Location = new System.Drawing.Point(380, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(166, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            // 
            // dataGridView_purchase
            // 
            this.dataGridView_purchase.AllowUserToAddRows = false;
            this.dataGridView_purchase.AllowUserToDeleteRows = false;
            this.dataGridView_purchase.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_purchase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_purchase.ColumnHeadersHeight = 47;
            this.dataGridView_purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_inv,
            this.col_name,
            this.col_tin,
            this.col_tax,
            this.col_igst,
            this.col_cgst,
            this.col_sgst,
            this.cell_Taxper,
            this.cell_taxamnt,
            this.col_tot,
            this.cell_cess,
            this.cell_cessnet});
            this.dataGridView_purchase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_purchase.GridColor = System.Drawing.Color.Green;
            this.dataGridView_purchase.Location = new System.Drawing.Point(0, 76);
            this.dataGridView_purchase.Name = "dataGridView_purchase";
            this.dataGridView_purchase.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView_purchase.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_purchase.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridView_purchase.Size = new System.Drawing.Size(1211, 595);
            this.dataGridView_purchase.TabIndex = 69;
            this.dataGridView_purchase.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_purchase_CellContentClick);
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "DATE";
            this.col_date.Name = "col_date";
            this.col_date.Width = 90;
            // 
            // col_inv
            // 
            this.col_inv.DataPropertyName = "INV";
            this.col_inv.HeaderText = "INV #NO";
            this.col_inv.Name = "col_inv";
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "Name";
            this.col_name.HeaderText = "NAME";
            this.col_name.Name = "col_name";
            this.col_name.Width = 200;
            // 
            // col_tin
            // 
            this.col_tin.DataPropertyName = "TIN";
            this.col_tin.HeaderText = "GSTIN";
            this.col_tin.Name = "col_tin";
            // 
            // col_tax
            // 
            this.col_tax.DataPropertyName = "Taxable";
            this.col_tax.HeaderText = "TAXABLE";
            this.col_tax.Name = "col_tax";
            // 
            // col_igst
            // 
            this.col_igst.DataPropertyName = "igst_";
            this.col_igst.HeaderText = "                                          IGST   ";
            this.col_igst.Name = "col_igst";
            // 
            // col_cgst
            // 
            this.col_cgst.DataPropertyName = "cgst_";
            this.col_cgst.HeaderText = "                                        CGST";
            this.col_cgst.Name = "col_cgst";
            // 
            // col_sgst
            // 
            this.col_sgst.DataPropertyName = "sgst_";
            this.col_sgst.HeaderText = "                                         SGST";
            this.col_sgst.Name = "col_sgst";
            // 
            // cell_Taxper
            // 
            this.cell_Taxper.HeaderText = "VAT%";
            this.cell_Taxper.Name = "cell_Taxper";
            this.cell_Taxper.Visible = false;
            // 
            // cell_taxamnt
            // 
            this.cell_taxamnt.HeaderText = "VAT AMOUNT";
            this.cell_taxamnt.Name = "cell_taxamnt";
            this.cell_taxamnt.Visible = false;
            this.cell_taxamnt.Width = 150;
            // 
            // col_tot
            // 
            this.col_tot.DataPropertyName = "Total";
            this.col_tot.HeaderText = "TOTAL";
            this.col_tot.Name = "col_tot";
            // 
            // cell_cess
            // 
            this.cell_cess.HeaderText = "CESS";
            this.cell_cess.Name = "cell_cess";
            // 
            // cell_cessnet
            // 
            this.cell_cessnet.HeaderText = "NET. AMOUNT";
            this.cell_cessnet.Name = "cell_cessnet";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3});
            this.dataGridView1.GridColor = System.Drawing.Color.Green;
            this.dataGridView1.Location = new System.Drawing.Point(591, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(302, 21);
            this.dataGridView1.TabIndex = 70;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "                                GST";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 320;
            // 
            // frm_gst_PurchaseReturn
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(1211, 671);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView_purchase);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.gb_date);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(858, 710);
            this.Name = "frm_gst_PurchaseReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Return Tax Register";
            this.Load += new System.EventHandler(this.frm_salesregister_Load);
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.GroupBox gb_date;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView_purchase;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_inv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tin;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_igst;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Taxper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_taxamnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cessnet;
    }
}
