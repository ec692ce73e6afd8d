namespace lib_sales
{
    partial class frm_Manufacturing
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
            this.txt_no = new System.Windows.Forms.TextBox();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.txt_purchasetotal = new System.Windows.Forms.TextBox();
            this.txt_salestotal = new System.Windows.Forms.TextBox();
            this.txt_expense = new System.Windows.Forms.TextBox();
            this.txt_remark = new System.Windows.Forms.TextBox();
            this.cmb_bookno = new System.Windows.Forms.ComboBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.lbl_manufact_info_id = new System.Windows.Forms.Label();
            this.datagrdview_purchase = new System.Windows.Forms.DataGridView();
            this.pur_barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_data_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_tax_per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datagrdview_sales = new System.Windows.Forms.DataGridView();
            this.sal_barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_data_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_tax_per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_sales)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Text = "Ref# No";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(160, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.Text = "Book";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(360, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.Text = "Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(560, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.Text = "Description";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.Text = "Consumed Items";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(455, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.Text = "Products";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 392);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.Text = "Consumed Total";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(455, 392);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.Text = "Products Total";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(10, 422);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.Text = "Expense";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(455, 422);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.Text = "Remark";
            // 
            // txt_no
            // 
            this.txt_no.Location = new System.Drawing.Point(65, 15);
            this.txt_no.Name = "txt_no";
            this.txt_no.Size = new System.Drawing.Size(80, 20);
            this.txt_no.TabIndex = 1;
            this.txt_no.ReadOnly = true;
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(630, 15);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(260, 20);
            this.txt_description.TabIndex = 4;
            // 
            // txt_purchasetotal
            // 
            this.txt_purchasetotal.Location = new System.Drawing.Point(110, 389);
            this.txt_purchasetotal.Name = "txt_purchasetotal";
            this.txt_purchasetotal.Size = new System.Drawing.Size(100, 20);
            this.txt_purchasetotal.TabIndex = 7;
            this.txt_purchasetotal.ReadOnly = true;
            // 
            // txt_salestotal
            // 
            this.txt_salestotal.Location = new System.Drawing.Point(550, 389);
            this.txt_salestotal.Name = "txt_salestotal";
            this.txt_salestotal.Size = new System.Drawing.Size(100, 20);
            this.txt_salestotal.TabIndex = 8;
            this.txt_salestotal.ReadOnly = true;
            // 
            // txt_expense
            // 
            this.txt_expense.Location = new System.Drawing.Point(110, 419);
            this.txt_expense.Name = "txt_expense";
            this.txt_expense.Size = new System.Drawing.Size(100, 20);
            this.txt_expense.TabIndex = 9;
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(550, 419);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(340, 20);
            this.txt_remark.TabIndex = 10;
            // 
            // cmb_bookno
            // 
            this.cmb_bookno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_bookno.FormattingEnabled = true;
            this.cmb_bookno.Location = new System.Drawing.Point(195, 14);
            this.cmb_bookno.Name = "cmb_bookno";
            this.cmb_bookno.Size = new System.Drawing.Size(150, 21);
            this.cmb_bookno.TabIndex = 2;
            this.cmb_bookno.SelectionChangeCommitted += new System.EventHandler(this.cmb_bookno_SelectionChangeCommitted);
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(395, 15);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new System.Drawing.Size(150, 20);
            this.dtp_date.TabIndex = 3;
            this.dtp_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_date_MouseDown);
            // 
            // lbl_manufact_info_id
            // 
            this.lbl_manufact_info_id.AutoSize = true;
            this.lbl_manufact_info_id.Location = new System.Drawing.Point(10, 470);
            this.lbl_manufact_info_id.Name = "lbl_manufact_info_id";
            this.lbl_manufact_info_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_manufact_info_id.Visible = false;
            // 
            // datagrdview_purchase
            // 
            this.datagrdview_purchase.AllowUserToAddRows = false;
            this.datagrdview_purchase.AllowUserToResizeRows = false;
            this.datagrdview_purchase.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pur_barcode,
            this.pur_item,
            this.pur_qty,
            this.pur_rate,
            this.pur_total,
            this.pur_item_id,
            this.pur_batch,
            this.pur_data_id,
            this.pur_tax,
            this.pur_tax_per,
            this.pur_mrp});
            this.datagrdview_purchase.Location = new System.Drawing.Point(10, 75);
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.Size = new System.Drawing.Size(435, 305);
            this.datagrdview_purchase.TabIndex = 5;
            this.datagrdview_purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_purchase_CellEndEdit);
            // 
            // pur_barcode
            // 
            this.pur_barcode.HeaderText = "Barcode";
            this.pur_barcode.Name = "pur_barcode";
            this.pur_barcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_barcode.Width = 90;
            // 
            // pur_item
            // 
            this.pur_item.HeaderText = "Item Name";
            this.pur_item.Name = "pur_item";
            this.pur_item.ReadOnly = true;
            this.pur_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_item.Width = 150;
            // 
            // pur_qty
            // 
            this.pur_qty.HeaderText = "QTY";
            this.pur_qty.Name = "pur_qty";
            this.pur_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_qty.Width = 55;
            // 
            // pur_rate
            // 
            this.pur_rate.HeaderText = "Rate";
            this.pur_rate.Name = "pur_rate";
            this.pur_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_rate.Width = 65;
            // 
            // pur_total
            // 
            this.pur_total.HeaderText = "Total";
            this.pur_total.Name = "pur_total";
            this.pur_total.ReadOnly = true;
            this.pur_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_total.Width = 70;
            // 
            // pur_item_id
            // 
            this.pur_item_id.HeaderText = "item_id";
            this.pur_item_id.Name = "pur_item_id";
            this.pur_item_id.ReadOnly = true;
            this.pur_item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_item_id.Visible = false;
            this.pur_item_id.Width = 50;
            // 
            // pur_batch
            // 
            this.pur_batch.HeaderText = "Batch";
            this.pur_batch.Name = "pur_batch";
            this.pur_batch.ReadOnly = true;
            this.pur_batch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_batch.Visible = false;
            this.pur_batch.Width = 50;
            // 
            // pur_data_id
            // 
            this.pur_data_id.HeaderText = "data_id";
            this.pur_data_id.Name = "pur_data_id";
            this.pur_data_id.ReadOnly = true;
            this.pur_data_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_data_id.Visible = false;
            this.pur_data_id.Width = 50;
            // 
            // pur_tax
            // 
            this.pur_tax.HeaderText = "tax_id";
            this.pur_tax.Name = "pur_tax";
            this.pur_tax.ReadOnly = true;
            this.pur_tax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_tax.Visible = false;
            this.pur_tax.Width = 50;
            // 
            // pur_tax_per
            // 
            this.pur_tax_per.HeaderText = "Tax %";
            this.pur_tax_per.Name = "pur_tax_per";
            this.pur_tax_per.ReadOnly = true;
            this.pur_tax_per.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_tax_per.Visible = false;
            this.pur_tax_per.Width = 50;
            // 
            // pur_mrp
            // 
            this.pur_mrp.HeaderText = "MRP";
            this.pur_mrp.Name = "pur_mrp";
            this.pur_mrp.ReadOnly = true;
            this.pur_mrp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_mrp.Visible = false;
            this.pur_mrp.Width = 50;
            // 
            // datagrdview_sales
            // 
            this.datagrdview_sales.AllowUserToAddRows = false;
            this.datagrdview_sales.AllowUserToResizeRows = false;
            this.datagrdview_sales.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_sales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_sales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sal_barcode,
            this.sal_item,
            this.sal_qty,
            this.sal_rate,
            this.sal_total,
            this.sal_item_id,
            this.sal_batch,
            this.sal_data_id,
            this.sal_tax,
            this.sal_tax_per,
            this.sal_mrp});
            this.datagrdview_sales.Location = new System.Drawing.Point(455, 75);
            this.datagrdview_sales.Name = "datagrdview_sales";
            this.datagrdview_sales.RowHeadersVisible = false;
            this.datagrdview_sales.Size = new System.Drawing.Size(435, 305);
            this.datagrdview_sales.TabIndex = 6;
            this.datagrdview_sales.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_sales_CellEndEdit);
            // 
            // sal_barcode
            // 
            this.sal_barcode.HeaderText = "Barcode";
            this.sal_barcode.Name = "sal_barcode";
            this.sal_barcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_barcode.Width = 90;
            // 
            // sal_item
            // 
            this.sal_item.HeaderText = "Item Name";
            this.sal_item.Name = "sal_item";
            this.sal_item.ReadOnly = true;
            this.sal_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_item.Width = 150;
            // 
            // sal_qty
            // 
            this.sal_qty.HeaderText = "QTY";
            this.sal_qty.Name = "sal_qty";
            this.sal_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_qty.Width = 55;
            // 
            // sal_rate
            // 
            this.sal_rate.HeaderText = "Rate";
            this.sal_rate.Name = "sal_rate";
            this.sal_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_rate.Width = 65;
            // 
            // sal_total
            // 
            this.sal_total.HeaderText = "Total";
            this.sal_total.Name = "sal_total";
            this.sal_total.ReadOnly = true;
            this.sal_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_total.Width = 70;
            // 
            // sal_item_id
            // 
            this.sal_item_id.HeaderText = "item_id";
            this.sal_item_id.Name = "sal_item_id";
            this.sal_item_id.ReadOnly = true;
            this.sal_item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_item_id.Visible = false;
            this.sal_item_id.Width = 50;
            // 
            // sal_batch
            // 
            this.sal_batch.HeaderText = "Batch";
            this.sal_batch.Name = "sal_batch";
            this.sal_batch.ReadOnly = true;
            this.sal_batch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_batch.Visible = false;
            this.sal_batch.Width = 50;
            // 
            // sal_data_id
            // 
            this.sal_data_id.HeaderText = "data_id";
            this.sal_data_id.Name = "sal_data_id";
            this.sal_data_id.ReadOnly = true;
            this.sal_data_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_data_id.Visible = false;
            this.sal_data_id.Width = 50;
            // 
            // sal_tax
            // 
            this.sal_tax.HeaderText = "tax_id";
            this.sal_tax.Name = "sal_tax";
            this.sal_tax.ReadOnly = true;
            this.sal_tax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_tax.Visible = false;
            this.sal_tax.Width = 50;
            // 
            // sal_tax_per
            // 
            this.sal_tax_per.HeaderText = "Tax %";
            this.sal_tax_per.Name = "sal_tax_per";
            this.sal_tax_per.ReadOnly = true;
            this.sal_tax_per.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_tax_per.Visible = false;
            this.sal_tax_per.Width = 50;
            // 
            // sal_mrp
            // 
            this.sal_mrp.HeaderText = "MRP";
            this.sal_mrp.Name = "sal_mrp";
            this.sal_mrp.ReadOnly = true;
            this.sal_mrp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sal_mrp.Visible = false;
            this.sal_mrp.Width = 50;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.ForeColor = System.Drawing.Color.Black;
            this.btn_new.Image = global::lib_sales.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(330, 455);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(79, 40);
            this.btn_new.TabIndex = 11;
            this.btn_new.Text = "&New";
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::lib_sales.Properties.Resources.search_grey;
            this.btn_search.Location = new System.Drawing.Point(420, 455);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(79, 40);
            this.btn_search.TabIndex = 12;
            this.btn_search.Text = "&Search";
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Image = global::lib_sales.Properties.Resources.Save;
            this.btn_save.Location = new System.Drawing.Point(510, 455);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(79, 40);
            this.btn_save.TabIndex = 13;
            this.btn_save.Text = "&Save";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_sales.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(600, 455);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 40);
            this.btn_print.TabIndex = 14;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(690, 455);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 40);
            this.btn_exit.TabIndex = 15;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_Manufacturing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(900, 505);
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
            this.Controls.Add(this.txt_no);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.txt_purchasetotal);
            this.Controls.Add(this.txt_salestotal);
            this.Controls.Add(this.txt_expense);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.cmb_bookno);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.lbl_manufact_info_id);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.datagrdview_sales);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Manufacturing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Production";
            this.Load += new System.EventHandler(this.frm_Manufacturing_Load);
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
        private System.Windows.Forms.TextBox txt_no;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.TextBox txt_purchasetotal;
        private System.Windows.Forms.TextBox txt_salestotal;
        private System.Windows.Forms.TextBox txt_expense;
        private System.Windows.Forms.TextBox txt_remark;
        private System.Windows.Forms.ComboBox cmb_bookno;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label lbl_manufact_info_id;
        private System.Windows.Forms.DataGridView datagrdview_purchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_data_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_tax_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_mrp;
        private System.Windows.Forms.DataGridView datagrdview_sales;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_data_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_tax_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_mrp;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
    }
}
