namespace lib_reports
{
    partial class V2_customer_statement__report
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_customer_statement__report));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_dealer = new System.Windows.Forms.RadioButton();
            this.rb_customer = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_acntname = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_exit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_print = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_tab = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_statmtrept = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_particulars_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_inv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_statmtrept)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_dealer);
            this.groupBox1.Controls.Add(this.rb_customer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmb_acntname);
            this.groupBox1.Location = new System.Drawing.Point(6, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(381, 100);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            // 
            // rb_dealer
            // 
            this.rb_dealer.AutoSize = true;
            this.rb_dealer.ForeColor = System.Drawing.Color.White;
            this.rb_dealer.Location = new System.Drawing.Point(6, 62);
            this.rb_dealer.Name = "rb_dealer";
            this.rb_dealer.Size = new System.Drawing.Size(99, 17);
            this.rb_dealer.TabIndex = 30;
            this.rb_dealer.TabStop = true;
            this.rb_dealer.Text = "Dealer Account";
            this.rb_dealer.UseVisualStyleBackColor = true;
            this.rb_dealer.CheckedChanged += new System.EventHandler(this.rb_dealer_CheckedChanged);
            // 
            // rb_customer
            // 
            this.rb_customer.AutoSize = true;
            this.rb_customer.ForeColor = System.Drawing.Color.White;
            this.rb_customer.Location = new System.Drawing.Point(6, 39);
            this.rb_customer.Name = "rb_customer";
            this.rb_customer.Size = new System.Drawing.Size(112, 17);
            this.rb_customer.TabIndex = 29;
            this.rb_customer.TabStop = true;
            this.rb_customer.Text = "Customer Account";
            this.rb_customer.UseVisualStyleBackColor = true;
            this.rb_customer.CheckedChanged += new System.EventHandler(this.rb_customer_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(149, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Account Name";
            // 
            // cmb_acntname
            // 
            this.cmb_acntname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_acntname.FormattingEnabled = true;
            this.cmb_acntname.Location = new System.Drawing.Point(152, 46);
            this.cmb_acntname.Name = "cmb_acntname";
            this.cmb_acntname.Size = new System.Drawing.Size(217, 21);
            this.cmb_acntname.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.dtp_fromdate);
            this.groupBox2.Controls.Add(this.dtp_todate);
            this.groupBox2.Controls.Add(this.btn_exit);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btn_print);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(388, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(582, 100);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(383, 31);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 39);
            this.button5.TabIndex = 63;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(75, 25);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(135, 20);
            this.dtp_fromdate.TabIndex = 2;
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(75, 56);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(136, 20);
            this.dtp_todate.TabIndex = 3;
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(471, 31);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 39);
            this.btn_exit.TabIndex = 35;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "From";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "To";
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(298, 31);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 39);
            this.btn_print.TabIndex = 4;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new System.Drawing.Point(216, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 39);
            this.button1.TabIndex = 43;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(931, 110);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 48;
            this.btn_tab.Text = "btn_tab";
            this.btn_tab.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(970, 372);
            this.panel1.TabIndex = 44;
            // 
            // dataGridView_statmtrept
            // 
            this.dataGridView_statmtrept.AllowUserToAddRows = false;
            this.dataGridView_statmtrept.AllowUserToDeleteRows = false;
            this.dataGridView_statmtrept.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_statmtrept.ColumnHeadersHeight = 34;
            this.dataGridView_statmtrept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_statmtrept.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_particulars_,
            this.col_inv,
            this.col_debit,
            this.col_credit,
            this.col_Balance});
            this.dataGridView_statmtrept.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_statmtrept.GridColor = System.Drawing.Color.Green;
            this.dataGridView_statmtrept.Location = new System.Drawing.Point(0, 105);
            this.dataGridView_statmtrept.Name = "dataGridView_statmtrept";
            this.dataGridView_statmtrept.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView_statmtrept.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_statmtrept.Size = new System.Drawing.Size(970, 567);
            this.dataGridView_statmtrept.TabIndex = 65;
            this.dataGridView_statmtrept.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_statmtrept_CellContentClick);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 105);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 567);
            this.panel2.TabIndex = 52;
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date_";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            // 
            // col_particulars_
            // 
            this.col_particulars_.DataPropertyName = "particulars_";
            this.col_particulars_.HeaderText = "Particulars";
            this.col_particulars_.Name = "col_particulars_";
            this.col_particulars_.Width = 250;
            // 
            // col_inv
            // 
            this.col_inv.DataPropertyName = "inv_no";
            this.col_inv.HeaderText = "Invoice";
            this.col_inv.Name = "col_inv";
            this.col_inv.Width = 150;
            // 
            // col_debit
            // 
            this.col_debit.DataPropertyName = "Debit";
            this.col_debit.HeaderText = "Debit";
            this.col_debit.Name = "col_debit";
            this.col_debit.Width = 150;
            // 
            // col_credit
            // 
            this.col_credit.DataPropertyName = "Credit";
            this.col_credit.HeaderText = "Credit";
            this.col_credit.Name = "col_credit";
            this.col_credit.Width = 150;
            // 
            // col_Balance
            // 
            this.col_Balance.HeaderText = "Balance";
            this.col_Balance.Name = "col_Balance";
            this.col_Balance.Width = 150;
            // 
            // V2_customer_statement__report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(970, 672);
            this.Controls.Add(this.dataGridView_statmtrept);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_tab);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "V2_customer_statement__report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "      Customer Statment Report ";
            this.Load += new System.EventHandler(this.V2_customer_statement__report_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_statmtrept)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_dealer;
        private System.Windows.Forms.RadioButton rb_customer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_acntname;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_statmtrept;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_particulars_;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_inv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Balance;
    }
}
