namespace lib_reports
{
    partial class frm_estimatesearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_estimatesearch));
            this.rdbtn_searchestimateno = new System.Windows.Forms.RadioButton();
            this.rdbtn_searchdate = new System.Windows.Forms.RadioButton();
            this.gb_byestimateNo = new System.Windows.Forms.GroupBox();
            this.btn_view = new System.Windows.Forms.Button();
            this.txt_estimatebill = new System.Windows.Forms.TextBox();
            this.cmb_estimateno = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_byDate = new System.Windows.Forms.GroupBox();
            this.datagrdview_estimatesearch = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cust_dlr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amt_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_reg_no = new System.Windows.Forms.TextBox();
            this.txt_cst = new System.Windows.Forms.TextBox();
            this.txt_tin = new System.Windows.Forms.TextBox();
            this.lbl_regno = new System.Windows.Forms.Label();
            this.lbl_tin = new System.Windows.Forms.Label();
            this.lbl_adrs = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.gpb_estimateno = new System.Windows.Forms.GroupBox();
            this.lbl_info_id = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_estimateno2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_estimatebill2 = new System.Windows.Forms.TextBox();
            this.datagrdview_estimatecancel = new System.Windows.Forms.DataGridView();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_tab = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.gb_byestimateNo.SuspendLayout();
            this.gb_byDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_estimatesearch)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gpb_estimateno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_estimatecancel)).BeginInit();
            this.SuspendLayout();
            // 
            // rdbtn_searchestimateno
            // 
            this.rdbtn_searchestimateno.AutoSize = true;
            this.rdbtn_searchestimateno.ForeColor = System.Drawing.Color.White;
            this.rdbtn_searchestimateno.Location = new System.Drawing.Point(12, 12);
            this.rdbtn_searchestimateno.Name = "rdbtn_searchestimateno";
            this.rdbtn_searchestimateno.Size = new System.Drawing.Size(136, 17);
            this.rdbtn_searchestimateno.TabIndex = 41;
            this.rdbtn_searchestimateno.TabStop = true;
            this.rdbtn_searchestimateno.Text = "Search by Estimate No:";
            this.rdbtn_searchestimateno.UseVisualStyleBackColor = true;
            this.rdbtn_searchestimateno.CheckedChanged += new System.EventHandler(this.rdbtn_searchestimateno_CheckedChanged);
            // 
            // rdbtn_searchdate
            // 
            this.rdbtn_searchdate.AutoSize = true;
            this.rdbtn_searchdate.ForeColor = System.Drawing.Color.White;
            this.rdbtn_searchdate.Location = new System.Drawing.Point(171, 12);
            this.rdbtn_searchdate.Name = "rdbtn_searchdate";
            this.rdbtn_searchdate.Size = new System.Drawing.Size(99, 17);
            this.rdbtn_searchdate.TabIndex = 42;
            this.rdbtn_searchdate.TabStop = true;
            this.rdbtn_searchdate.Text = "Search by Date";
            this.rdbtn_searchdate.UseVisualStyleBackColor = true;
            // 
            // gb_byestimateNo
            // 
            this.gb_byestimateNo.Controls.Add(this.btn_view);
            this.gb_byestimateNo.Controls.Add(this.txt_estimatebill);
            this.gb_byestimateNo.Controls.Add(this.cmb_estimateno);
            this.gb_byestimateNo.Controls.Add(this.label10);
            this.gb_byestimateNo.Controls.Add(this.label1);
            this.gb_byestimateNo.Location = new System.Drawing.Point(12, 32);
            this.gb_byestimateNo.Name = "gb_byestimateNo";
            this.gb_byestimateNo.Size = new System.Drawing.Size(294, 86);
            this.gb_byestimateNo.TabIndex = 43;
            this.gb_byestimateNo.TabStop = false;
            // 
            // btn_view
            // 
            this.btn_view.BackColor = System.Drawing.Color.LightBlue;
            this.btn_view.Location = new System.Drawing.Point(188, 52);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(75, 23);
            this.btn_view.TabIndex = 56;
            this.btn_view.Text = "view";
            this.btn_view.UseVisualStyleBackColor = false;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // txt_estimatebill
            // 
            this.txt_estimatebill.Location = new System.Drawing.Point(76, 53);
            this.txt_estimatebill.Name = "txt_estimatebill";
            this.txt_estimatebill.Size = new System.Drawing.Size(108, 20);
            this.txt_estimatebill.TabIndex = 2;
            this.txt_estimatebill.TabStop = false;
            this.txt_estimatebill.Click += new System.EventHandler(this.txt_estimatebill_Click);
            // 
            // cmb_estimateno
            // 
            this.cmb_estimateno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_estimateno.FormattingEnabled = true;
            this.cmb_estimateno.Location = new System.Drawing.Point(76, 25);
            this.cmb_estimateno.Name = "cmb_estimateno";
            this.cmb_estimateno.Size = new System.Drawing.Size(188, 21);
            this.cmb_estimateno.TabIndex = 1;
            this.cmb_estimateno.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 55;
            this.label10.Text = "Estimate No:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Estimate";
            // 
            // gb_byDate
            // 
            this.gb_byDate.Controls.Add(this.datagrdview_estimatesearch);
            this.gb_byDate.Controls.Add(this.dtp_todate);
            this.gb_byDate.Controls.Add(this.dtp_fromdate);
            this.gb_byDate.Controls.Add(this.label7);
            this.gb_byDate.Controls.Add(this.label6);
            this.gb_byDate.Location = new System.Drawing.Point(12, 118);
            this.gb_byDate.Name = "gb_byDate";
            this.gb_byDate.Size = new System.Drawing.Size(294, 297);
            this.gb_byDate.TabIndex = 44;
            this.gb_byDate.TabStop = false;
            // 
            // datagrdview_estimatesearch
            // 
            this.datagrdview_estimatesearch.AllowUserToAddRows = false;
            this.datagrdview_estimatesearch.AllowUserToDeleteRows = false;
            this.datagrdview_estimatesearch.AllowUserToResizeColumns = false;
            this.datagrdview_estimatesearch.AllowUserToResizeRows = false;
            this.datagrdview_estimatesearch.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_estimatesearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_estimatesearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_estimatesearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.bill_no,
            this.cust_dlr_id,
            this.date,
            this.amt_tot,
            this.status});
            this.datagrdview_estimatesearch.Location = new System.Drawing.Point(4, 85);
            this.datagrdview_estimatesearch.MultiSelect = false;
            this.datagrdview_estimatesearch.Name = "datagrdview_estimatesearch";
            this.datagrdview_estimatesearch.ReadOnly = true;
            this.datagrdview_estimatesearch.RowHeadersVisible = false;
            this.datagrdview_estimatesearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_estimatesearch.Size = new System.Drawing.Size(285, 205);
            this.datagrdview_estimatesearch.TabIndex = 57;
            this.datagrdview_estimatesearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_estimatesearch_CellClick);
            this.datagrdview_estimatesearch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_estimatesearch_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Estimate_info_id";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            // 
            // bill_no
            // 
            this.bill_no.DataPropertyName = "bill_no";
            this.bill_no.HeaderText = "Bill no:";
            this.bill_no.Name = "bill_no";
            this.bill_no.ReadOnly = true;
            this.bill_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bill_no.Width = 65;
            // 
            // cust_dlr_id
            // 
            this.cust_dlr_id.DataPropertyName = "cust_dlr_id";
            this.cust_dlr_id.HeaderText = "Customer id";
            this.cust_dlr_id.Name = "cust_dlr_id";
            this.cust_dlr_id.ReadOnly = true;
            this.cust_dlr_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cust_dlr_id.Visible = false;
            // 
            // date
            // 
            this.date.DataPropertyName = "date";
            this.date.HeaderText = "Date";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date.Width = 75;
            // 
            // amt_tot
            // 
            this.amt_tot.DataPropertyName = "amt_tot";
            this.amt_tot.HeaderText = "Amount Total";
            this.amt_tot.Name = "amt_tot";
            this.amt_tot.ReadOnly = true;
            this.amt_tot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.amt_tot.Width = 80;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.status.Width = 70;
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(85, 60);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(161, 20);
            this.dtp_todate.TabIndex = 5;
            this.dtp_todate.TabStop = false;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(85, 24);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(161, 20);
            this.dtp_fromdate.TabIndex = 4;
            this.dtp_fromdate.TabStop = false;
            this.dtp_fromdate.ValueChanged += new System.EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(6, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 55;
            this.label7.Text = "Date To";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(6, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "Date From";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_reg_no);
            this.groupBox1.Controls.Add(this.txt_cst);
            this.groupBox1.Controls.Add(this.txt_tin);
            this.groupBox1.Controls.Add(this.lbl_regno);
            this.groupBox1.Controls.Add(this.lbl_tin);
            this.groupBox1.Controls.Add(this.lbl_adrs);
            this.groupBox1.Controls.Add(this.txt_address);
            this.groupBox1.Controls.Add(this.txt_name);
            this.groupBox1.Controls.Add(this.lbl_name);
            this.groupBox1.Controls.Add(this.txt_phone);
            this.groupBox1.Controls.Add(this.lbl_phone);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(312, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(306, 184);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer Information";
            // 
            // txt_reg_no
            // 
            this.txt_reg_no.Location = new System.Drawing.Point(111, 144);
            this.txt_reg_no.Name = "txt_reg_no";
            this.txt_reg_no.ReadOnly = true;
            this.txt_reg_no.Size = new System.Drawing.Size(173, 20);
            this.txt_reg_no.TabIndex = 12;
            this.txt_reg_no.TabStop = false;
            // 
            // txt_cst
            // 
            this.txt_cst.Location = new System.Drawing.Point(192, 120);
            this.txt_cst.Name = "txt_cst";
            this.txt_cst.ReadOnly = true;
            this.txt_cst.Size = new System.Drawing.Size(92, 20);
            this.txt_cst.TabIndex = 11;
            this.txt_cst.TabStop = false;
            // 
            // txt_tin
            // 
            this.txt_tin.Location = new System.Drawing.Point(111, 120);
            this.txt_tin.Name = "txt_tin";
            this.txt_tin.ReadOnly = true;
            this.txt_tin.Size = new System.Drawing.Size(75, 20);
            this.txt_tin.TabIndex = 10;
            this.txt_tin.TabStop = false;
            // 
            // lbl_regno
            // 
            this.lbl_regno.AutoSize = true;
            this.lbl_regno.ForeColor = System.Drawing.Color.White;
            this.lbl_regno.Location = new System.Drawing.Point(27, 144);
            this.lbl_regno.Name = "lbl_regno";
            this.lbl_regno.Size = new System.Drawing.Size(47, 13);
            this.lbl_regno.TabIndex = 35;
            this.lbl_regno.Text = "Reg. No";
            // 
            // lbl_tin
            // 
            this.lbl_tin.AutoSize = true;
            this.lbl_tin.ForeColor = System.Drawing.Color.White;
            this.lbl_tin.Location = new System.Drawing.Point(23, 120);
            this.lbl_tin.Name = "lbl_tin";
            this.lbl_tin.Size = new System.Drawing.Size(51, 13);
            this.lbl_tin.TabIndex = 33;
            this.lbl_tin.Text = "TIN/CST";
            // 
            // lbl_adrs
            // 
            this.lbl_adrs.AutoSize = true;
            this.lbl_adrs.ForeColor = System.Drawing.Color.White;
            this.lbl_adrs.Location = new System.Drawing.Point(23, 54);
            this.lbl_adrs.Name = "lbl_adrs";
            this.lbl_adrs.Size = new System.Drawing.Size(45, 13);
            this.lbl_adrs.TabIndex = 32;
            this.lbl_adrs.Text = "Address";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(111, 48);
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.ReadOnly = true;
            this.txt_address.Size = new System.Drawing.Size(173, 33);
            this.txt_address.TabIndex = 8;
            this.txt_address.TabStop = false;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(111, 24);
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            this.txt_name.Size = new System.Drawing.Size(173, 20);
            this.txt_name.TabIndex = 7;
            this.txt_name.TabStop = false;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(23, 27);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(35, 13);
            this.lbl_name.TabIndex = 29;
            this.lbl_name.Text = "Name";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(111, 96);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.ReadOnly = true;
            this.txt_phone.Size = new System.Drawing.Size(173, 20);
            this.txt_phone.TabIndex = 9;
            this.txt_phone.TabStop = false;
            // 
            // lbl_phone
            // 
            this.lbl_phone.AutoSize = true;
            this.lbl_phone.ForeColor = System.Drawing.Color.White;
            this.lbl_phone.Location = new System.Drawing.Point(23, 92);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(38, 13);
            this.lbl_phone.TabIndex = 27;
            this.lbl_phone.Text = "Phone";
            // 
            // gpb_estimateno
            // 
            this.gpb_estimateno.Controls.Add(this.lbl_info_id);
            this.gpb_estimateno.Controls.Add(this.dtp_date);
            this.gpb_estimateno.Controls.Add(this.label2);
            this.gpb_estimateno.Controls.Add(this.txt_estimateno2);
            this.gpb_estimateno.Controls.Add(this.label3);
            this.gpb_estimateno.Controls.Add(this.label4);
            this.gpb_estimateno.Controls.Add(this.txt_estimatebill2);
            this.gpb_estimateno.ForeColor = System.Drawing.Color.White;
            this.gpb_estimateno.Location = new System.Drawing.Point(636, 45);
            this.gpb_estimateno.Name = "gpb_estimateno";
            this.gpb_estimateno.Size = new System.Drawing.Size(242, 153);
            this.gpb_estimateno.TabIndex = 46;
            this.gpb_estimateno.TabStop = false;
            this.gpb_estimateno.Text = "Sales Information";
            // 
            // lbl_info_id
            // 
            this.lbl_info_id.AutoSize = true;
            this.lbl_info_id.ForeColor = System.Drawing.Color.White;
            this.lbl_info_id.Location = new System.Drawing.Point(53, 116);
            this.lbl_info_id.Name = "lbl_info_id";
            this.lbl_info_id.Size = new System.Drawing.Size(13, 13);
            this.lbl_info_id.TabIndex = 59;
            this.lbl_info_id.Text = "0";
            this.lbl_info_id.Visible = false;
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(113, 42);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new System.Drawing.Size(125, 20);
            this.dtp_date.TabIndex = 15;
            this.dtp_date.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(33, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Estimate";
            // 
            // txt_estimateno2
            // 
            this.txt_estimateno2.Location = new System.Drawing.Point(113, 73);
            this.txt_estimateno2.Name = "txt_estimateno2";
            this.txt_estimateno2.ReadOnly = true;
            this.txt_estimateno2.Size = new System.Drawing.Size(101, 20);
            this.txt_estimateno2.TabIndex = 16;
            this.txt_estimateno2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(33, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(33, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Estimate No:";
            // 
            // txt_estimatebill2
            // 
            this.txt_estimatebill2.Location = new System.Drawing.Point(113, 16);
            this.txt_estimatebill2.Name = "txt_estimatebill2";
            this.txt_estimatebill2.ReadOnly = true;
            this.txt_estimatebill2.Size = new System.Drawing.Size(101, 20);
            this.txt_estimatebill2.TabIndex = 14;
            this.txt_estimatebill2.TabStop = false;
            // 
            // datagrdview_estimatecancel
            // 
            this.datagrdview_estimatecancel.AllowUserToAddRows = false;
            this.datagrdview_estimatecancel.AllowUserToDeleteRows = false;
            this.datagrdview_estimatecancel.AllowUserToResizeColumns = false;
            this.datagrdview_estimatecancel.AllowUserToResizeRows = false;
            this.datagrdview_estimatecancel.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_estimatecancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_estimatecancel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_estimatecancel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_name,
            this.qty,
            this.rate,
            this.taxper,
            this.amount});
            this.datagrdview_estimatecancel.Location = new System.Drawing.Point(312, 204);
            this.datagrdview_estimatecancel.MultiSelect = false;
            this.datagrdview_estimatecancel.Name = "datagrdview_estimatecancel";
            this.datagrdview_estimatecancel.ReadOnly = true;
            this.datagrdview_estimatecancel.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_estimatecancel.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_estimatecancel.Size = new System.Drawing.Size(566, 165);
            this.datagrdview_estimatecancel.TabIndex = 47;
            this.datagrdview_estimatecancel.TabStop = false;
            // 
            // item_name
            // 
            this.item_name.DataPropertyName = "item_name";
            this.item_name.HeaderText = "Item";
            this.item_name.Name = "item_name";
            this.item_name.ReadOnly = true;
            this.item_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_name.Width = 230;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "Qty";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qty.Width = 70;
            // 
            // rate
            // 
            this.rate.DataPropertyName = "rate";
            this.rate.HeaderText = "Rate";
            this.rate.Name = "rate";
            this.rate.ReadOnly = true;
            this.rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rate.Width = 80;
            // 
            // taxper
            // 
            this.taxper.DataPropertyName = "taxper";
            this.taxper.HeaderText = "Tax %";
            this.taxper.Name = "taxper";
            this.taxper.ReadOnly = true;
            this.taxper.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.taxper.Width = 60;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.amount.Width = 100;
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(803, 16);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 61;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Visible = false;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.LightBlue;
            this.btn_cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_cancel.Image")));
            this.btn_cancel.Location = new System.Drawing.Point(642, 377);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 38);
            this.btn_cancel.TabIndex = 62;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "&Delete";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_exit.Location = new System.Drawing.Point(804, 377);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 38);
            this.btn_exit.TabIndex = 64;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_print.Location = new System.Drawing.Point(723, 377);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(75, 38);
            this.btn_print.TabIndex = 63;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "&Print";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(521, 402);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Grand Total";
            // 
            // frm_estimatesearch
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(895, 419);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.datagrdview_estimatecancel);
            this.Controls.Add(this.gpb_estimateno);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_byDate);
            this.Controls.Add(this.gb_byestimateNo);
            this.Controls.Add(this.rdbtn_searchdate);
            this.Controls.Add(this.rdbtn_searchestimateno);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(911, 458);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(911, 458);
            this.Name = "frm_estimatesearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estimate Search";
            this.Load += new System.EventHandler(this.frm_estimatesearch_Load);
            this.gb_byestimateNo.ResumeLayout(false);
            this.gb_byestimateNo.PerformLayout();
            this.gb_byDate.ResumeLayout(false);
            this.gb_byDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_estimatesearch)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpb_estimateno.ResumeLayout(false);
            this.gpb_estimateno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_estimatecancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdbtn_searchestimateno;
        private System.Windows.Forms.RadioButton rdbtn_searchdate;
        private System.Windows.Forms.GroupBox gb_byestimateNo;
        private System.Windows.Forms.Button btn_view;
        private System.Windows.Forms.TextBox txt_estimatebill;
        private System.Windows.Forms.ComboBox cmb_estimateno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gb_byDate;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_reg_no;
        private System.Windows.Forms.TextBox txt_cst;
        private System.Windows.Forms.TextBox txt_tin;
        private System.Windows.Forms.Label lbl_regno;
        private System.Windows.Forms.Label lbl_tin;
        private System.Windows.Forms.Label lbl_adrs;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.GroupBox gpb_estimateno;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_estimateno2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_estimatebill2;
        private System.Windows.Forms.DataGridView datagrdview_estimatecancel;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView datagrdview_estimatesearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cust_dlr_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn amt_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.Label lbl_info_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxper;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
    }
}
