namespace lib_sales
{
    partial class frm_ProductionCancel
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_billno1 = new System.Windows.Forms.TextBox();
            this.txt_billno2 = new System.Windows.Forms.TextBox();
            this.txt_bookno2 = new System.Windows.Forms.TextBox();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.cmb_bookno = new System.Windows.Forms.ComboBox();
            this.lbl_manufact_info_id = new System.Windows.Forms.Label();
            this.datagrdview_billsearch = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manf_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manuf_Book = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manuf_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datagrdview_purchase = new System.Windows.Forms.DataGridView();
            this.pur_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datagrdview_sales = new System.Windows.Forms.DataGridView();
            this.sal_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_view = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_sales)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(175, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(10, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.Text = "Book";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(175, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.Text = "Number";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(500, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.Text = "Ref# No";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(660, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.Text = "Book";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(500, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.Text = "Date";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(500, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.Text = "Description";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(500, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.Text = "Consumed Items";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(500, 288);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.Text = "Products";
            // 
            // txt_billno1
            // 
            this.txt_billno1.Location = new System.Drawing.Point(225, 72);
            this.txt_billno1.Name = "txt_billno1";
            this.txt_billno1.Size = new System.Drawing.Size(80, 20);
            this.txt_billno1.TabIndex = 6;
            // 
            // txt_billno2
            // 
            this.txt_billno2.Location = new System.Drawing.Point(555, 12);
            this.txt_billno2.Name = "txt_billno2";
            this.txt_billno2.Size = new System.Drawing.Size(90, 20);
            this.txt_billno2.TabIndex = 20;
            this.txt_billno2.ReadOnly = true;
            // 
            // txt_bookno2
            // 
            this.txt_bookno2.Location = new System.Drawing.Point(700, 12);
            this.txt_bookno2.Name = "txt_bookno2";
            this.txt_bookno2.Size = new System.Drawing.Size(120, 20);
            this.txt_bookno2.TabIndex = 21;
            this.txt_bookno2.ReadOnly = true;
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(575, 72);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(335, 20);
            this.txt_description.TabIndex = 22;
            this.txt_description.ReadOnly = true;
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(45, 42);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 1;
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(195, 42);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 2;
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(555, 42);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new System.Drawing.Size(125, 20);
            this.dtp_date.TabIndex = 23;
            this.dtp_date.Enabled = false;
            // 
            // cmb_bookno
            // 
            this.cmb_bookno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_bookno.FormattingEnabled = true;
            this.cmb_bookno.Location = new System.Drawing.Point(45, 72);
            this.cmb_bookno.Name = "cmb_bookno";
            this.cmb_bookno.Size = new System.Drawing.Size(125, 21);
            this.cmb_bookno.TabIndex = 4;
            // 
            // lbl_manufact_info_id
            // 
            this.lbl_manufact_info_id.AutoSize = true;
            this.lbl_manufact_info_id.ForeColor = System.Drawing.Color.White;
            this.lbl_manufact_info_id.Location = new System.Drawing.Point(10, 450);
            this.lbl_manufact_info_id.Name = "lbl_manufact_info_id";
            this.lbl_manufact_info_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_manufact_info_id.Text = "";
            this.lbl_manufact_info_id.Visible = false;
            // 
            // datagrdview_billsearch
            // 
            this.datagrdview_billsearch.AllowUserToAddRows = false;
            this.datagrdview_billsearch.AllowUserToDeleteRows = false;
            this.datagrdview_billsearch.AllowUserToResizeRows = false;
            this.datagrdview_billsearch.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_billsearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_billsearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.manf_no,
            this.manuf_Book,
            this.date,
            this.SalesTotal,
            this.PurchaseTotal,
            this.manuf_status});
            this.datagrdview_billsearch.Location = new System.Drawing.Point(10, 100);
            this.datagrdview_billsearch.MultiSelect = false;
            this.datagrdview_billsearch.Name = "datagrdview_billsearch";
            this.datagrdview_billsearch.ReadOnly = true;
            this.datagrdview_billsearch.RowHeadersVisible = false;
            this.datagrdview_billsearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_billsearch.Size = new System.Drawing.Size(480, 340);
            this.datagrdview_billsearch.TabIndex = 11;
            this.datagrdview_billsearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_billsearch_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "manufact_info_id";
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            this.Column1.Width = 50;
            // 
            // manf_no
            // 
            this.manf_no.DataPropertyName = "manuf_No";
            this.manf_no.HeaderText = "Ref# No";
            this.manf_no.Name = "manf_no";
            this.manf_no.ReadOnly = true;
            this.manf_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.manf_no.Width = 55;
            // 
            // manuf_Book
            // 
            this.manuf_Book.DataPropertyName = "book_title";
            this.manuf_Book.HeaderText = "Book No";
            this.manuf_Book.Name = "manuf_Book";
            this.manuf_Book.ReadOnly = true;
            this.manuf_Book.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.manuf_Book.Width = 80;
            // 
            // date
            // 
            this.date.DataPropertyName = "date_";
            this.date.HeaderText = "Date";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date.Width = 75;
            // 
            // SalesTotal
            // 
            this.SalesTotal.DataPropertyName = "SalesTotal";
            this.SalesTotal.HeaderText = "Products Total";
            this.SalesTotal.Name = "SalesTotal";
            this.SalesTotal.ReadOnly = true;
            this.SalesTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SalesTotal.Width = 80;
            // 
            // PurchaseTotal
            // 
            this.PurchaseTotal.DataPropertyName = "PurchaseTotal";
            this.PurchaseTotal.HeaderText = "Consumed Total";
            this.PurchaseTotal.Name = "PurchaseTotal";
            this.PurchaseTotal.ReadOnly = true;
            this.PurchaseTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PurchaseTotal.Width = 80;
            // 
            // manuf_status
            // 
            this.manuf_status.DataPropertyName = "manuf_status";
            this.manuf_status.HeaderText = "Status";
            this.manuf_status.Name = "manuf_status";
            this.manuf_status.ReadOnly = true;
            this.manuf_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.manuf_status.Width = 60;
            // 
            // datagrdview_purchase
            // 
            this.datagrdview_purchase.AllowUserToAddRows = false;
            this.datagrdview_purchase.AllowUserToDeleteRows = false;
            this.datagrdview_purchase.AllowUserToResizeRows = false;
            this.datagrdview_purchase.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pur_item,
            this.pur_batch,
            this.pur_qty,
            this.pur_rate,
            this.pur_total});
            this.datagrdview_purchase.Location = new System.Drawing.Point(500, 125);
            this.datagrdview_purchase.MultiSelect = false;
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.ReadOnly = true;
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_purchase.Size = new System.Drawing.Size(410, 150);
            this.datagrdview_purchase.TabIndex = 12;
            // 
            // pur_item
            // 
            this.pur_item.DataPropertyName = "item_name";
            this.pur_item.HeaderText = "Item Name";
            this.pur_item.Name = "pur_item";
            this.pur_item.ReadOnly = true;
            this.pur_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_item.Width = 150;
            // 
            // pur_batch
            // 
            this.pur_batch.DataPropertyName = "batch";
            this.pur_batch.HeaderText = "Batch";
            this.pur_batch.Name = "pur_batch";
            this.pur_batch.ReadOnly = true;
            this.pur_batch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_batch.Width = 60;
            // 
            // pur_qty
            // 
            this.pur_qty.DataPropertyName = "qty";
            this.pur_qty.HeaderText = "QTY";
            this.pur_qty.Name = "pur_qty";
            this.pur_qty.ReadOnly = true;
            this.pur_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_qty.Width = 55;
            // 
            // pur_rate
            // 
            this.pur_rate.DataPropertyName = "rate";
            this.pur_rate.HeaderText = "Rate";
            this.pur_rate.Name = "pur_rate";
            this.pur_rate.ReadOnly = true;
            this.pur_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_rate.Width = 65;
            // 
            // pur_total
            // 
            this.pur_total.DataPropertyName = "total";
            this.pur_total.HeaderText = "Total";
            this.pur_total.Name = "pur_total";
            this.pur_total.ReadOnly = true;
            this.pur_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_total.Width = 70;
            // 
            // datagrdview_sales
            // 
            this.datagrdview_sales.AllowUserToAddRows = false;
            this.datagrdview_sales.AllowUserToDeleteRows = false;
            this.datagrdview_sales.AllowUserToResizeRows = false;
            this.datagrdview_sales.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_sales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_sales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sal_item,
            this.sal_batch,
            this.sal_qty,
            this.sal_rate,
            this.sal_total});
            this.datagrdview_sales.Location = new System.Drawing.Point(500, 305);
            this.datagrdview_sales.MultiSelect = false;
            this.datagrdview_sales.Name = "datagrdview_sales";
            this.datagrdview_sales.ReadOnly = true;
            this.datagrdview_sales.RowHeadersVisible = false;
            this.datagrdview_sales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_sales.Size = new System.Drawing.Size(410, 135);
            this.datagrdview_sales.TabIndex = 13;
            // 
            // sal_item
            // 
            this.sal_item.DataPropertyName = "item_name";
            this.sal_item.HeaderText = "Item Name";
            this.sal_item.Name = "sal_item";
            this.sal_item.ReadOnly = true;
            this.sal_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_item.Width = 150;
            // 
            // sal_batch
            // 
            this.sal_batch.DataPropertyName = "batch";
            this.sal_batch.HeaderText = "Batch";
            this.sal_batch.Name = "sal_batch";
            this.sal_batch.ReadOnly = true;
            this.sal_batch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_batch.Width = 60;
            // 
            // sal_qty
            // 
            this.sal_qty.DataPropertyName = "qty";
            this.sal_qty.HeaderText = "QTY";
            this.sal_qty.Name = "sal_qty";
            this.sal_qty.ReadOnly = true;
            this.sal_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_qty.Width = 55;
            // 
            // sal_rate
            // 
            this.sal_rate.DataPropertyName = "rate";
            this.sal_rate.HeaderText = "Rate";
            this.sal_rate.Name = "sal_rate";
            this.sal_rate.ReadOnly = true;
            this.sal_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_rate.Width = 65;
            // 
            // sal_total
            // 
            this.sal_total.DataPropertyName = "total";
            this.sal_total.HeaderText = "Total";
            this.sal_total.Name = "sal_total";
            this.sal_total.ReadOnly = true;
            this.sal_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_total.Width = 70;
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::lib_sales.Properties.Resources.search_grey;
            this.btn_search.Location = new System.Drawing.Point(330, 8);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(79, 40);
            this.btn_search.TabIndex = 5;
            this.btn_search.Text = "&Search";
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_view
            // 
            this.btn_view.BackColor = System.Drawing.Color.LightBlue;
            this.btn_view.ForeColor = System.Drawing.Color.Black;
            this.btn_view.Image = global::lib_sales.Properties.Resources.find;
            this.btn_view.Location = new System.Drawing.Point(330, 52);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(79, 40);
            this.btn_view.TabIndex = 7;
            this.btn_view.Text = "&View";
            this.btn_view.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_view.UseVisualStyleBackColor = false;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_sales.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(650, 450);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 40);
            this.btn_print.TabIndex = 8;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.LightBlue;
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_cancel.Location = new System.Drawing.Point(740, 450);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(79, 40);
            this.btn_cancel.TabIndex = 9;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(830, 450);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 40);
            this.btn_exit.TabIndex = 10;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_ProductionCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(920, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_billno1);
            this.Controls.Add(this.txt_billno2);
            this.Controls.Add(this.txt_bookno2);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.dtp_fromdate);
            this.Controls.Add(this.dtp_todate);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.cmb_bookno);
            this.Controls.Add(this.lbl_manufact_info_id);
            this.Controls.Add(this.datagrdview_billsearch);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.datagrdview_sales);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ProductionCancel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Production Search";
            this.Load += new System.EventHandler(this.frm_ProductionCancel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_sales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_billno1;
        private System.Windows.Forms.TextBox txt_billno2;
        private System.Windows.Forms.TextBox txt_bookno2;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.ComboBox cmb_bookno;
        private System.Windows.Forms.Label lbl_manufact_info_id;
        private System.Windows.Forms.DataGridView datagrdview_billsearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn manf_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn manuf_Book;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn manuf_status;
        private System.Windows.Forms.DataGridView datagrdview_purchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_total;
        private System.Windows.Forms.DataGridView datagrdview_sales;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_total;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_view;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_exit;
    }
}
