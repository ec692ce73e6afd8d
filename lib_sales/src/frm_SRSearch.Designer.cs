namespace lib_sales
{
    partial class frm_SRSearch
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_SRSearch));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_cst = new System.Windows.Forms.TextBox();
            this.txt_tin = new System.Windows.Forms.TextBox();
            this.lbl_tin = new System.Windows.Forms.Label();
            this.lbl_adrs = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.rdbtn_searchbillno = new System.Windows.Forms.RadioButton();
            this.rdbtn_searchdate = new System.Windows.Forms.RadioButton();
            this.gb_byBillNo = new System.Windows.Forms.GroupBox();
            this.cmb_salesGroup = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_view = new System.Windows.Forms.Button();
            this.txt_billno1 = new System.Windows.Forms.TextBox();
            this.cmb_bookno = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_billno2 = new System.Windows.Forms.TextBox();
            this.txt_bookno2 = new System.Windows.Forms.TextBox();
            this.gpb_billno = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_paid = new System.Windows.Forms.TextBox();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.txt_total_amount = new System.Windows.Forms.TextBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.gb_byDate = new System.Windows.Forms.GroupBox();
            this.datagrdview_billsearch = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_tab = new System.Windows.Forms.Button();
            this.datagrdview_purchase = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.lbl_sales_info_id = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gb_byBillNo.SuspendLayout();
            this.gpb_billno.SuspendLayout();
            this.gb_byDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_cst);
            this.groupBox1.Controls.Add(this.txt_tin);
            this.groupBox1.Controls.Add(this.lbl_tin);
            this.groupBox1.Controls.Add(this.lbl_adrs);
            this.groupBox1.Controls.Add(this.txt_address);
            this.groupBox1.Controls.Add(this.txt_name);
            this.groupBox1.Controls.Add(this.lbl_name);
            this.groupBox1.Controls.Add(this.txt_phone);
            this.groupBox1.Controls.Add(this.lbl_phone);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(312, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(306, 165);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer Information";
            // 
            // txt_cst
            // 
            this.txt_cst.Location = new System.Drawing.Point(192, 128);
            this.txt_cst.MaxLength = 500;
            this.txt_cst.Name = "txt_cst";
            this.txt_cst.ReadOnly = true;
            this.txt_cst.Size = new System.Drawing.Size(92, 20);
            this.txt_cst.TabIndex = 11;
            this.txt_cst.TabStop = false;
            this.txt_cst.Visible = false;
            // 
            // txt_tin
            // 
            this.txt_tin.Location = new System.Drawing.Point(111, 128);
            this.txt_tin.MaxLength = 500;
            this.txt_tin.Name = "txt_tin";
            this.txt_tin.ReadOnly = true;
            this.txt_tin.Size = new System.Drawing.Size(173, 20);
            this.txt_tin.TabIndex = 10;
            this.txt_tin.TabStop = false;
            // 
            // lbl_tin
            // 
            this.lbl_tin.AutoSize = true;
            this.lbl_tin.ForeColor = System.Drawing.Color.White;
            this.lbl_tin.Location = new System.Drawing.Point(23, 131);
            this.lbl_tin.Name = "lbl_tin";
            this.lbl_tin.Size = new System.Drawing.Size(51, 13);
            this.lbl_tin.TabIndex = 33;
            this.lbl_tin.Text = "TIN/CST";
            this.lbl_tin.Click += new System.EventHandler(this.lbl_tin_Click);
            // 
            // lbl_adrs
            // 
            this.lbl_adrs.AutoSize = true;
            this.lbl_adrs.ForeColor = System.Drawing.Color.White;
            this.lbl_adrs.Location = new System.Drawing.Point(23, 60);
            this.lbl_adrs.Name = "lbl_adrs";
            this.lbl_adrs.Size = new System.Drawing.Size(45, 13);
            this.lbl_adrs.TabIndex = 32;
            this.lbl_adrs.Text = "Address";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(111, 54);
            this.txt_address.MaxLength = 500;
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
            this.txt_name.MaxLength = 500;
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
            this.txt_phone.Location = new System.Drawing.Point(111, 99);
            this.txt_phone.MaxLength = 500;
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
            this.lbl_phone.Location = new System.Drawing.Point(23, 102);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(38, 13);
            this.lbl_phone.TabIndex = 27;
            this.lbl_phone.Text = "Phone";
            // 
            // rdbtn_searchbillno
            // 
            this.rdbtn_searchbillno.AutoSize = true;
            this.rdbtn_searchbillno.ForeColor = System.Drawing.Color.White;
            this.rdbtn_searchbillno.Location = new System.Drawing.Point(26, 19);
            this.rdbtn_searchbillno.Name = "rdbtn_searchbillno";
            this.rdbtn_searchbillno.Size = new System.Drawing.Size(106, 17);
            this.rdbtn_searchbillno.TabIndex = 40;
            this.rdbtn_searchbillno.Text = "Search by Bill No";
            this.rdbtn_searchbillno.UseVisualStyleBackColor = true;
            this.rdbtn_searchbillno.CheckedChanged += new System.EventHandler(this.rdbtn_searchbillno_CheckedChanged);
            // 
            // rdbtn_searchdate
            // 
            this.rdbtn_searchdate.AutoSize = true;
            this.rdbtn_searchdate.ForeColor = System.Drawing.Color.White;
            this.rdbtn_searchdate.Location = new System.Drawing.Point(167, 19);
            this.rdbtn_searchdate.Name = "rdbtn_searchdate";
            this.rdbtn_searchdate.Size = new System.Drawing.Size(99, 17);
            this.rdbtn_searchdate.TabIndex = 41;
            this.rdbtn_searchdate.Text = "Search by Date";
            this.rdbtn_searchdate.UseVisualStyleBackColor = true;
            this.rdbtn_searchdate.CheckedChanged += new System.EventHandler(this.rdbtn_searchdate_CheckedChanged);
            // 
            // gb_byBillNo
            // 
            this.gb_byBillNo.Controls.Add(this.cmb_salesGroup);
            this.gb_byBillNo.Controls.Add(this.label8);
            this.gb_byBillNo.Controls.Add(this.btn_view);
            this.gb_byBillNo.Controls.Add(this.txt_billno1);
            this.gb_byBillNo.Controls.Add(this.cmb_bookno);
            this.gb_byBillNo.Controls.Add(this.label10);
            this.gb_byBillNo.Controls.Add(this.label1);
            this.gb_byBillNo.Location = new System.Drawing.Point(12, 23);
            this.gb_byBillNo.Name = "gb_byBillNo";
            this.gb_byBillNo.Size = new System.Drawing.Size(294, 129);
            this.gb_byBillNo.TabIndex = 0;
            this.gb_byBillNo.TabStop = false;
            this.gb_byBillNo.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // cmb_salesGroup
            // 
            this.cmb_salesGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmb_salesGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_salesGroup.FormattingEnabled = true;
            this.cmb_salesGroup.Location = new System.Drawing.Point(77, 56);
            this.cmb_salesGroup.Name = "cmb_salesGroup";
            this.cmb_salesGroup.Size = new System.Drawing.Size(188, 21);
            this.cmb_salesGroup.TabIndex = 57;
            this.cmb_salesGroup.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(6, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "Sales Group";
            // 
            // btn_view
            // 
            this.btn_view.BackColor = System.Drawing.Color.LightBlue;
            this.btn_view.Image = global::lib_sales.Properties.Resources.find;
            this.btn_view.Location = new System.Drawing.Point(191, 91);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(75, 32);
            this.btn_view.TabIndex = 56;
            this.btn_view.Text = "&View";
            this.btn_view.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_view.UseVisualStyleBackColor = false;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // txt_billno1
            // 
            this.txt_billno1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_billno1.Location = new System.Drawing.Point(77, 92);
            this.txt_billno1.MaxLength = 500;
            this.txt_billno1.Name = "txt_billno1";
            this.txt_billno1.Size = new System.Drawing.Size(108, 27);
            this.txt_billno1.TabIndex = 2;
            this.txt_billno1.TabStop = false;
            this.txt_billno1.Click += new System.EventHandler(this.txt_billno1_Click);
            // 
            // cmb_bookno
            // 
            this.cmb_bookno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_bookno.FormattingEnabled = true;
            this.cmb_bookno.Location = new System.Drawing.Point(77, 19);
            this.cmb_bookno.Name = "cmb_bookno";
            this.cmb_bookno.Size = new System.Drawing.Size(188, 21);
            this.cmb_bookno.TabIndex = 1;
            this.cmb_bookno.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(6, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 55;
            this.label10.Text = "Bill No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Book ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Bill No";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(14, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Book";
            // 
            // txt_billno2
            // 
            this.txt_billno2.Location = new System.Drawing.Point(86, 17);
            this.txt_billno2.MaxLength = 500;
            this.txt_billno2.Name = "txt_billno2";
            this.txt_billno2.ReadOnly = true;
            this.txt_billno2.Size = new System.Drawing.Size(116, 20);
            this.txt_billno2.TabIndex = 14;
            this.txt_billno2.TabStop = false;
            // 
            // txt_bookno2
            // 
            this.txt_bookno2.Location = new System.Drawing.Point(86, 66);
            this.txt_bookno2.MaxLength = 500;
            this.txt_bookno2.Name = "txt_bookno2";
            this.txt_bookno2.ReadOnly = true;
            this.txt_bookno2.Size = new System.Drawing.Size(116, 20);
            this.txt_bookno2.TabIndex = 16;
            this.txt_bookno2.TabStop = false;
            // 
            // gpb_billno
            // 
            this.gpb_billno.Controls.Add(this.label11);
            this.gpb_billno.Controls.Add(this.label9);
            this.gpb_billno.Controls.Add(this.label5);
            this.gpb_billno.Controls.Add(this.txt_paid);
            this.gpb_billno.Controls.Add(this.txt_discount);
            this.gpb_billno.Controls.Add(this.txt_total_amount);
            this.gpb_billno.Controls.Add(this.dtp_date);
            this.gpb_billno.Controls.Add(this.label2);
            this.gpb_billno.Controls.Add(this.txt_bookno2);
            this.gpb_billno.Controls.Add(this.label3);
            this.gpb_billno.Controls.Add(this.label4);
            this.gpb_billno.Controls.Add(this.txt_billno2);
            this.gpb_billno.ForeColor = System.Drawing.Color.White;
            this.gpb_billno.Location = new System.Drawing.Point(636, 10);
            this.gpb_billno.Name = "gpb_billno";
            this.gpb_billno.Size = new System.Drawing.Size(220, 166);
            this.gpb_billno.TabIndex = 13;
            this.gpb_billno.TabStop = false;
            this.gpb_billno.Text = "Sales Information";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(11, 142);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 64;
            this.label11.Text = "Amount Paid";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(11, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 63;
            this.label9.Text = "Discount";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 62;
            this.label5.Text = "Total Amount";
            // 
            // txt_paid
            // 
            this.txt_paid.Location = new System.Drawing.Point(86, 139);
            this.txt_paid.MaxLength = 500;
            this.txt_paid.Name = "txt_paid";
            this.txt_paid.ReadOnly = true;
            this.txt_paid.Size = new System.Drawing.Size(116, 20);
            this.txt_paid.TabIndex = 61;
            this.txt_paid.TabStop = false;
            // 
            // txt_discount
            // 
            this.txt_discount.Location = new System.Drawing.Point(86, 114);
            this.txt_discount.MaxLength = 500;
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.ReadOnly = true;
            this.txt_discount.Size = new System.Drawing.Size(116, 20);
            this.txt_discount.TabIndex = 60;
            this.txt_discount.TabStop = false;
            // 
            // txt_total_amount
            // 
            this.txt_total_amount.Location = new System.Drawing.Point(86, 90);
            this.txt_total_amount.MaxLength = 500;
            this.txt_total_amount.Name = "txt_total_amount";
            this.txt_total_amount.ReadOnly = true;
            this.txt_total_amount.Size = new System.Drawing.Size(116, 20);
            this.txt_total_amount.TabIndex = 59;
            this.txt_total_amount.TabStop = false;
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(86, 42);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new System.Drawing.Size(125, 20);
            this.dtp_date.TabIndex = 15;
            this.dtp_date.TabStop = false;
            this.dtp_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_date_MouseDown);
            // 
            // gb_byDate
            // 
            this.gb_byDate.Controls.Add(this.datagrdview_billsearch);
            this.gb_byDate.Controls.Add(this.dtp_todate);
            this.gb_byDate.Controls.Add(this.dtp_fromdate);
            this.gb_byDate.Controls.Add(this.label7);
            this.gb_byDate.Controls.Add(this.label6);
            this.gb_byDate.Location = new System.Drawing.Point(12, 158);
            this.gb_byDate.Name = "gb_byDate";
            this.gb_byDate.Size = new System.Drawing.Size(294, 297);
            this.gb_byDate.TabIndex = 3;
            this.gb_byDate.TabStop = false;
            // 
            // datagrdview_billsearch
            // 
            this.datagrdview_billsearch.AllowUserToAddRows = false;
            this.datagrdview_billsearch.AllowUserToDeleteRows = false;
            this.datagrdview_billsearch.AllowUserToResizeColumns = false;
            this.datagrdview_billsearch.AllowUserToResizeRows = false;
            this.datagrdview_billsearch.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_billsearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_billsearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_billsearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.bill_no,
            this.date,
            this.Column2});
            this.datagrdview_billsearch.Location = new System.Drawing.Point(3, 86);
            this.datagrdview_billsearch.MultiSelect = false;
            this.datagrdview_billsearch.Name = "datagrdview_billsearch";
            this.datagrdview_billsearch.ReadOnly = true;
            this.datagrdview_billsearch.RowHeadersVisible = false;
            this.datagrdview_billsearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_billsearch.Size = new System.Drawing.Size(285, 205);
            this.datagrdview_billsearch.TabIndex = 56;
            this.datagrdview_billsearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_billsearch_CellClick);
            this.datagrdview_billsearch.SelectionChanged += new System.EventHandler(this.datagrdview_billsearch_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "sales_ret_info_id";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            // 
            // bill_no
            // 
            this.bill_no.DataPropertyName = "sales_ret_no";
            this.bill_no.HeaderText = "No";
            this.bill_no.Name = "bill_no";
            this.bill_no.ReadOnly = true;
            this.bill_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bill_no.Width = 65;
            // 
            // date
            // 
            this.date.DataPropertyName = "date_";
            this.date.HeaderText = "Date";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date.Width = 80;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Total";
            this.Column2.HeaderText = "Total Amount";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 110;
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(137, 54);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 5;
            this.dtp_todate.TabStop = false;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(137, 18);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 4;
            this.dtp_fromdate.TabStop = false;
            this.dtp_fromdate.ValueChanged += new System.EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(58, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 55;
            this.label7.Text = "Date To";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(58, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "Date From";
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(323, 390);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 60;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Visible = false;
            this.btn_tab.Click += new System.EventHandler(this.button1_Click);
            // 
            // datagrdview_purchase
            // 
            this.datagrdview_purchase.AllowUserToAddRows = false;
            this.datagrdview_purchase.AllowUserToDeleteRows = false;
            this.datagrdview_purchase.AllowUserToResizeColumns = false;
            this.datagrdview_purchase.AllowUserToResizeRows = false;
            this.datagrdview_purchase.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column9,
            this.Column14});
            this.datagrdview_purchase.GridColor = System.Drawing.Color.Teal;
            this.datagrdview_purchase.Location = new System.Drawing.Point(313, 182);
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.ReadOnly = true;
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.datagrdview_purchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_purchase.Size = new System.Drawing.Size(645, 273);
            this.datagrdview_purchase.TabIndex = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "item_name";
            this.dataGridViewTextBoxColumn2.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "qty";
            this.Column3.HeaderText = "QTY";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 60;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "rate";
            this.Column4.HeaderText = "Rate";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 70;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "taxper";
            this.Column6.HeaderText = "Tax %";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 70;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "total_with";
            this.Column7.HeaderText = "Total";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 70;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "remark";
            this.Column9.HeaderText = "Remark";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 70;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "MRP";
            this.Column14.HeaderText = "MRP";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(874, 130);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 43);
            this.btn_exit.TabIndex = 67;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click_1);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_sales.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(874, 30);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(75, 43);
            this.btn_print.TabIndex = 66;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "&Print";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // lbl_sales_info_id
            // 
            this.lbl_sales_info_id.AutoSize = true;
            this.lbl_sales_info_id.ForeColor = System.Drawing.Color.White;
            this.lbl_sales_info_id.Location = new System.Drawing.Point(95, 7);
            this.lbl_sales_info_id.Name = "lbl_sales_info_id";
            this.lbl_sales_info_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_sales_info_id.TabIndex = 65;
            this.lbl_sales_info_id.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.LightBlue;
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_cancel.Image")));
            this.btn_cancel.Location = new System.Drawing.Point(874, 80);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 43);
            this.btn_cancel.TabIndex = 91;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click_2);
            // 
            // frm_SRSearch
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(966, 468);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.lbl_sales_info_id);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.gb_byDate);
            this.Controls.Add(this.gpb_billno);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_byBillNo);
            this.Controls.Add(this.rdbtn_searchdate);
            this.Controls.Add(this.rdbtn_searchbillno);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(982, 507);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(982, 507);
            this.Name = "frm_SRSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Return Search";
            this.Load += new System.EventHandler(this.frm_BillCancel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_byBillNo.ResumeLayout(false);
            this.gb_byBillNo.PerformLayout();
            this.gpb_billno.ResumeLayout(false);
            this.gpb_billno.PerformLayout();
            this.gb_byDate.ResumeLayout(false);
            this.gb_byDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbtn_searchbillno;
        private System.Windows.Forms.RadioButton rdbtn_searchdate;
        private System.Windows.Forms.GroupBox gb_byBillNo;
        private System.Windows.Forms.TextBox txt_billno1;
        private System.Windows.Forms.ComboBox cmb_bookno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_cst;
        private System.Windows.Forms.TextBox txt_tin;
        private System.Windows.Forms.Label lbl_tin;
        private System.Windows.Forms.Label lbl_adrs;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.TextBox txt_bookno2;
        private System.Windows.Forms.TextBox txt_billno2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gpb_billno;
        private System.Windows.Forms.GroupBox gb_byDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button btn_view;
        private System.Windows.Forms.DataGridView datagrdview_billsearch;
        private System.Windows.Forms.ComboBox cmb_salesGroup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView datagrdview_purchase;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_paid;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.TextBox txt_total_amount;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Label lbl_sales_info_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
