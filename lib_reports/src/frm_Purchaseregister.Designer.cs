namespace lib_reports
{
    partial class frm_Purchaseregister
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Purchaseregister));
            this.btn_tab = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.gb_date = new System.Windows.Forms.GroupBox();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgv_item = new System.Windows.Forms.DataGridView();
            this.i_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.i_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_item = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cb_dealer = new System.Windows.Forms.CheckBox();
            this.dgv_dealer = new System.Windows.Forms.DataGridView();
            this.d_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.d_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_group = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_group = new System.Windows.Forms.DataGridView();
            this.g_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_purchasereg = new System.Windows.Forms.DataGridView();
            this.col_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_groupid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Purchase_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PurchaseReturnqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Purchaseamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_purchaseretamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gb_date.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dealer)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_purchasereg)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(122, 8);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 27;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(991, 129);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 38);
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
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(813, 129);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 38);
            this.btn_print.TabIndex = 25;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // gb_date
            // 
            this.gb_date.Controls.Add(this.dtp_todate);
            this.gb_date.Controls.Add(this.dtp_fromdate);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.ForeColor = System.Drawing.Color.White;
            this.gb_date.Location = new System.Drawing.Point(772, 30);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(213, 90);
            this.gb_date.TabIndex = 21;
            this.gb_date.TabStop = false;
            this.gb_date.Text = "Select Date";
            this.gb_date.Enter += new System.EventHandler(this.gb_date_Enter);
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(69, 52);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(69, 22);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.ValueChanged += new System.EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(33, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.cb_group);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.gb_date);
            this.groupBox1.Controls.Add(this.btn_print);
            this.groupBox1.Controls.Add(this.btn_exit);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1096, 191);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(903, 129);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 38);
            this.button5.TabIndex = 59;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgv_item);
            this.groupBox3.Controls.Add(this.cb_item);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(215, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 164);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            // 
            // dgv_item
            // 
            this.dgv_item.AllowUserToAddRows = false;
            this.dgv_item.AllowUserToDeleteRows = false;
            this.dgv_item.AllowUserToResizeColumns = false;
            this.dgv_item.AllowUserToResizeRows = false;
            this.dgv_item.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_item.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_item.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_check,
            this.i_id,
            this.i_name});
            this.dgv_item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_item.GridColor = System.Drawing.Color.Black;
            this.dgv_item.Location = new System.Drawing.Point(3, 16);
            this.dgv_item.MultiSelect = false;
            this.dgv_item.Name = "dgv_item";
            this.dgv_item.RowHeadersVisible = false;
            this.dgv_item.Size = new System.Drawing.Size(240, 145);
            this.dgv_item.TabIndex = 28;
            this.dgv_item.TabStop = false;
            // 
            // i_check
            // 
            this.i_check.FalseValue = "False";
            this.i_check.HeaderText = "";
            this.i_check.Name = "i_check";
            this.i_check.TrueValue = "True";
            this.i_check.Width = 25;
            // 
            // i_id
            // 
            this.i_id.HeaderText = "Column12";
            this.i_id.Name = "i_id";
            this.i_id.Visible = false;
            // 
            // i_name
            // 
            this.i_name.HeaderText = "Item Name";
            this.i_name.Name = "i_name";
            this.i_name.ReadOnly = true;
            this.i_name.Width = 200;
            // 
            // cb_item
            // 
            this.cb_item.AutoSize = true;
            this.cb_item.ForeColor = System.Drawing.Color.White;
            this.cb_item.Location = new System.Drawing.Point(6, 0);
            this.cb_item.Name = "cb_item";
            this.cb_item.Size = new System.Drawing.Size(95, 17);
            this.cb_item.TabIndex = 27;
            this.cb_item.Text = "Report by Item";
            this.cb_item.UseVisualStyleBackColor = true;
            this.cb_item.CheckedChanged += new System.EventHandler(this.cb_item_CheckedChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new System.Drawing.Point(730, 129);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 36);
            this.button1.TabIndex = 29;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cb_dealer);
            this.groupBox4.Controls.Add(this.dgv_dealer);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(466, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(260, 162);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            // 
            // cb_dealer
            // 
            this.cb_dealer.AutoSize = true;
            this.cb_dealer.ForeColor = System.Drawing.Color.White;
            this.cb_dealer.Location = new System.Drawing.Point(3, -2);
            this.cb_dealer.Name = "cb_dealer";
            this.cb_dealer.Size = new System.Drawing.Size(106, 17);
            this.cb_dealer.TabIndex = 32;
            this.cb_dealer.Text = "Report by Dealer";
            this.cb_dealer.UseVisualStyleBackColor = true;
            this.cb_dealer.CheckedChanged += new System.EventHandler(this.cb_dealer_CheckedChanged);
            // 
            // dgv_dealer
            // 
            this.dgv_dealer.AllowUserToAddRows = false;
            this.dgv_dealer.AllowUserToDeleteRows = false;
            this.dgv_dealer.AllowUserToResizeColumns = false;
            this.dgv_dealer.AllowUserToResizeRows = false;
            this.dgv_dealer.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_dealer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_dealer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_check,
            this.d_id,
            this.d_name});
            this.dgv_dealer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_dealer.GridColor = System.Drawing.Color.Black;
            this.dgv_dealer.Location = new System.Drawing.Point(3, 16);
            this.dgv_dealer.MultiSelect = false;
            this.dgv_dealer.Name = "dgv_dealer";
            this.dgv_dealer.RowHeadersVisible = false;
            this.dgv_dealer.Size = new System.Drawing.Size(254, 143);
            this.dgv_dealer.TabIndex = 1;
            this.dgv_dealer.TabStop = false;
            // 
            // d_check
            // 
            this.d_check.FalseValue = "False";
            this.d_check.HeaderText = "";
            this.d_check.Name = "d_check";
            this.d_check.TrueValue = "True";
            this.d_check.Width = 25;
            // 
            // d_id
            // 
            this.d_id.HeaderText = "Column12";
            this.d_id.Name = "d_id";
            this.d_id.Visible = false;
            // 
            // d_name
            // 
            this.d_name.HeaderText = "Dealer Name";
            this.d_name.Name = "d_name";
            this.d_name.ReadOnly = true;
            this.d_name.Width = 200;
            // 
            // cb_group
            // 
            this.cb_group.AutoSize = true;
            this.cb_group.ForeColor = System.Drawing.Color.White;
            this.cb_group.Location = new System.Drawing.Point(8, 11);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(104, 17);
            this.cb_group.TabIndex = 30;
            this.cb_group.Text = "Report by Group";
            this.cb_group.UseVisualStyleBackColor = true;
            this.cb_group.CheckedChanged += new System.EventHandler(this.cb_group_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_group);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(6, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(203, 162);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            // 
            // dgv_group
            // 
            this.dgv_group.AllowUserToAddRows = false;
            this.dgv_group.AllowUserToDeleteRows = false;
            this.dgv_group.AllowUserToResizeColumns = false;
            this.dgv_group.AllowUserToResizeRows = false;
            this.dgv_group.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_check,
            this.g_id,
            this.g_name});
            this.dgv_group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_group.GridColor = System.Drawing.Color.Black;
            this.dgv_group.Location = new System.Drawing.Point(3, 16);
            this.dgv_group.MultiSelect = false;
            this.dgv_group.Name = "dgv_group";
            this.dgv_group.RowHeadersVisible = false;
            this.dgv_group.Size = new System.Drawing.Size(197, 143);
            this.dgv_group.TabIndex = 1;
            this.dgv_group.TabStop = false;
            this.dgv_group.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_group_CellContentClick);
            // 
            // g_check
            // 
            this.g_check.FalseValue = "False";
            this.g_check.HeaderText = "";
            this.g_check.Name = "g_check";
            this.g_check.TrueValue = "True";
            this.g_check.Width = 25;
            // 
            // g_id
            // 
            this.g_id.HeaderText = "Column12";
            this.g_id.Name = "g_id";
            this.g_id.Visible = false;
            // 
            // g_name
            // 
            this.g_name.HeaderText = "Group Name";
            this.g_name.Name = "g_name";
            this.g_name.ReadOnly = true;
            this.g_name.Width = 150;
            // 
            // dataGridView_purchasereg
            // 
            this.dataGridView_purchasereg.AllowUserToAddRows = false;
            this.dataGridView_purchasereg.AllowUserToDeleteRows = false;
            this.dataGridView_purchasereg.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_purchasereg.ColumnHeadersHeight = 34;
            this.dataGridView_purchasereg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_purchasereg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_group,
            this.col_groupid,
            this.col_id,
            this.col_name,
            this.col_Purchase_qty,
            this.col_PurchaseReturnqty,
            this.col_Purchaseamt,
            this.col_purchaseretamt});
            this.dataGridView_purchasereg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_purchasereg.GridColor = System.Drawing.Color.Green;
            this.dataGridView_purchasereg.Location = new System.Drawing.Point(0, 191);
            this.dataGridView_purchasereg.Name = "dataGridView_purchasereg";
            this.dataGridView_purchasereg.ReadOnly = true;
            this.dataGridView_purchasereg.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            this.dataGridView_purchasereg.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_purchasereg.Size = new System.Drawing.Size(1096, 480);
            this.dataGridView_purchasereg.TabIndex = 56;
            // 
            // col_group
            // 
            this.col_group.DataPropertyName = "item_grp_name";
            this.col_group.HeaderText = "Group";
            this.col_group.Name = "col_group";
            this.col_group.ReadOnly = true;
            // 
            // col_groupid
            // 
            this.col_groupid.DataPropertyName = "item_grp_id";
            this.col_groupid.HeaderText = "itemgroupid";
            this.col_groupid.Name = "col_groupid";
            this.col_groupid.ReadOnly = true;
            this.col_groupid.Visible = false;
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "item_id";
            this.col_id.HeaderText = "itemid";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Visible = false;
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "item_name";
            this.col_name.HeaderText = "Item Name";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Width = 230;
            // 
            // col_Purchase_qty
            // 
            this.col_Purchase_qty.DataPropertyName = "Sales";
            this.col_Purchase_qty.HeaderText = "Purchase QTY";
            this.col_Purchase_qty.Name = "col_Purchase_qty";
            this.col_Purchase_qty.ReadOnly = true;
            this.col_Purchase_qty.Width = 150;
            // 
            // col_PurchaseReturnqty
            // 
            this.col_PurchaseReturnqty.DataPropertyName = "col_PurchaseReturnqty";
            this.col_PurchaseReturnqty.HeaderText = "Purchase Return QTY";
            this.col_PurchaseReturnqty.Name = "col_PurchaseReturnqty";
            this.col_PurchaseReturnqty.ReadOnly = true;
            this.col_PurchaseReturnqty.Width = 150;
            // 
            // col_Purchaseamt
            // 
            this.col_Purchaseamt.DataPropertyName = "SalesAmount";
            this.col_Purchaseamt.HeaderText = "purchase Amount";
            this.col_Purchaseamt.Name = "col_Purchaseamt";
            this.col_Purchaseamt.ReadOnly = true;
            this.col_Purchaseamt.Width = 200;
            // 
            // col_purchaseretamt
            // 
            this.col_purchaseretamt.DataPropertyName = "SalesReturnAmount";
            this.col_purchaseretamt.HeaderText = "Purchase Retrun Amount";
            this.col_purchaseretamt.Name = "col_purchaseretamt";
            this.col_purchaseretamt.ReadOnly = true;
            this.col_purchaseretamt.Width = 200;
            // 
            // frm_Purchaseregister
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(1096, 671);
            this.Controls.Add(this.dataGridView_purchasereg);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_tab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 710);
            this.Name = "frm_Purchaseregister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Register";
            this.Load += new System.EventHandler(this.frm_salesregister_Load);
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dealer)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_purchasereg)).EndInit();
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_group;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgv_group;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgv_item;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_name;
        private System.Windows.Forms.CheckBox cb_item;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cb_dealer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn d_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_name;
        private System.Windows.Forms.DataGridView dgv_dealer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn g_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_name;
        private System.Windows.Forms.DataGridView dataGridView_purchasereg;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_groupid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Purchase_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PurchaseReturnqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Purchaseamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_purchaseretamt;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button5;
    }
}
