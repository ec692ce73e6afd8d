namespace lib_sales
{
    partial class frm_SalesReturn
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
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_bookno = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_salesGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_billno = new System.Windows.Forms.TextBox();
            this.btn_view = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_adrs = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.cell_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_sold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_tax_per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_cess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_slnos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datagrdview_billsearch = new System.Windows.Forms.DataGridView();
            this.datagrdview_purchase = new System.Windows.Forms.DataGridView();
            this.txt_grandtotal = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.lbl_sales_info_id = new System.Windows.Forms.Label();
            this.lbl_dealer_id = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(12, 14);
            this.label10.Name = "label10";
            this.label10.Text = "Book No";
            // 
            // cmb_bookno
            // 
            this.cmb_bookno.Location = new System.Drawing.Point(80, 10);
            this.cmb_bookno.Name = "cmb_bookno";
            this.cmb_bookno.Size = new System.Drawing.Size(110, 21);
            this.cmb_bookno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(200, 14);
            this.label8.Name = "label8";
            this.label8.Text = "Sales Group";
            // 
            // cmb_salesGroup
            // 
            this.cmb_salesGroup.Location = new System.Drawing.Point(275, 10);
            this.cmb_salesGroup.Name = "cmb_salesGroup";
            this.cmb_salesGroup.Size = new System.Drawing.Size(110, 21);
            this.cmb_salesGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(395, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Bill No";
            // 
            // txt_billno
            // 
            this.txt_billno.Location = new System.Drawing.Point(445, 10);
            this.txt_billno.Name = "txt_billno";
            this.txt_billno.Size = new System.Drawing.Size(70, 20);
            // 
            // btn_view
            // 
            this.btn_view.Location = new System.Drawing.Point(525, 6);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(80, 30);
            this.btn_view.Text = "View";
            this.btn_view.BackColor = System.Drawing.Color.LightBlue;
            this.btn_view.Image = global::lib_sales.Properties.Resources.find;
            this.btn_view.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_view.UseVisualStyleBackColor = false;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(12, 48);
            this.label6.Name = "label6";
            this.label6.Text = "Date";
            // 
            // dtp_date
            // 
            this.dtp_date.Location = new System.Drawing.Point(80, 44);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(110, 20);
            this.dtp_date.CustomFormat = "dd-MM-yyyy";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(200, 48);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Text = "Name";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(275, 44);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(150, 20);
            this.txt_name.ReadOnly = true;
            // 
            // lbl_phone
            // 
            this.lbl_phone.AutoSize = true;
            this.lbl_phone.ForeColor = System.Drawing.Color.White;
            this.lbl_phone.Location = new System.Drawing.Point(435, 48);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Text = "Phone";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(480, 44);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(125, 20);
            this.txt_phone.ReadOnly = true;
            // 
            // lbl_adrs
            // 
            this.lbl_adrs.AutoSize = true;
            this.lbl_adrs.ForeColor = System.Drawing.Color.White;
            this.lbl_adrs.Location = new System.Drawing.Point(200, 74);
            this.lbl_adrs.Name = "lbl_adrs";
            this.lbl_adrs.Text = "Address";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(275, 70);
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(330, 20);
            this.txt_address.ReadOnly = true;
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
            this.bill_no,
            this.col_name,
            this.Column2});
            this.datagrdview_billsearch.Location = new System.Drawing.Point(12, 100);
            this.datagrdview_billsearch.MultiSelect = false;
            this.datagrdview_billsearch.Name = "datagrdview_billsearch";
            this.datagrdview_billsearch.RowHeadersVisible = false;
            this.datagrdview_billsearch.Size = new System.Drawing.Size(280, 300);
            this.datagrdview_billsearch.ReadOnly = true;
            this.datagrdview_billsearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_billsearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_billsearch_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "sales_info_id";
            this.Column1.HeaderText = "Id";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 60;
            this.Column1.Visible = false;
            this.Column1.ReadOnly = true;
            // 
            // bill_no
            // 
            this.bill_no.DataPropertyName = "bill_no";
            this.bill_no.HeaderText = "Bill No";
            this.bill_no.Name = "bill_no";
            this.bill_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bill_no.Width = 60;
            this.bill_no.ReadOnly = true;
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "name";
            this.col_name.HeaderText = "Customer";
            this.col_name.Name = "col_name";
            this.col_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_name.Width = 120;
            this.col_name.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Total";
            this.Column2.HeaderText = "Total";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 80;
            this.Column2.ReadOnly = true;
            // 
            // datagrdview_purchase
            // 
            this.datagrdview_purchase.AllowUserToAddRows = false;
            this.datagrdview_purchase.AllowUserToDeleteRows = false;
            this.datagrdview_purchase.AllowUserToResizeRows = false;
            this.datagrdview_purchase.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cell_id,
            this.cell_item,
            this.cell_sold,
            this.cell_qty,
            this.cell_rate,
            this.cell_tax,
            this.cell_tax_per,
            this.cell_cess,
            this.cell_batch,
            this.cell_mrp,
            this.cell_slnos,
            this.cell_total});
            this.datagrdview_purchase.Location = new System.Drawing.Point(300, 100);
            this.datagrdview_purchase.MultiSelect = false;
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.Size = new System.Drawing.Size(560, 300);
            this.datagrdview_purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_purchase_CellEndEdit);
            // 
            // cell_id
            // 
            this.cell_id.HeaderText = "Item Id";
            this.cell_id.Name = "cell_id";
            this.cell_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_id.Width = 60;
            this.cell_id.Visible = false;
            this.cell_id.ReadOnly = true;
            // 
            // cell_item
            // 
            this.cell_item.HeaderText = "Item";
            this.cell_item.Name = "cell_item";
            this.cell_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_item.Width = 220;
            this.cell_item.ReadOnly = true;
            // 
            // cell_sold
            // 
            this.cell_sold.HeaderText = "Sold";
            this.cell_sold.Name = "cell_sold";
            this.cell_sold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_sold.Width = 60;
            this.cell_sold.ReadOnly = true;
            // 
            // cell_qty
            // 
            this.cell_qty.HeaderText = "Return";
            this.cell_qty.Name = "cell_qty";
            this.cell_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_qty.Width = 60;
            // 
            // cell_rate
            // 
            this.cell_rate.HeaderText = "Rate";
            this.cell_rate.Name = "cell_rate";
            this.cell_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_rate.Width = 70;
            this.cell_rate.ReadOnly = true;
            // 
            // cell_tax
            // 
            this.cell_tax.HeaderText = "Tax";
            this.cell_tax.Name = "cell_tax";
            this.cell_tax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_tax.Width = 40;
            this.cell_tax.Visible = false;
            this.cell_tax.ReadOnly = true;
            // 
            // cell_tax_per
            // 
            this.cell_tax_per.HeaderText = "Tax %";
            this.cell_tax_per.Name = "cell_tax_per";
            this.cell_tax_per.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_tax_per.Width = 50;
            this.cell_tax_per.ReadOnly = true;
            // 
            // cell_cess
            // 
            this.cell_cess.HeaderText = "Cess %";
            this.cell_cess.Name = "cell_cess";
            this.cell_cess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_cess.Width = 40;
            this.cell_cess.Visible = false;
            this.cell_cess.ReadOnly = true;
            // 
            // cell_batch
            // 
            this.cell_batch.HeaderText = "Batch";
            this.cell_batch.Name = "cell_batch";
            this.cell_batch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_batch.Width = 40;
            this.cell_batch.Visible = false;
            this.cell_batch.ReadOnly = true;
            // 
            // cell_mrp
            // 
            this.cell_mrp.HeaderText = "MRP";
            this.cell_mrp.Name = "cell_mrp";
            this.cell_mrp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_mrp.Width = 40;
            this.cell_mrp.Visible = false;
            this.cell_mrp.ReadOnly = true;
            // 
            // cell_slnos
            // 
            this.cell_slnos.HeaderText = "Sl Nos";
            this.cell_slnos.Name = "cell_slnos";
            this.cell_slnos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_slnos.Width = 40;
            this.cell_slnos.Visible = false;
            this.cell_slnos.ReadOnly = true;
            // 
            // cell_total
            // 
            this.cell_total.HeaderText = "Total";
            this.cell_total.Name = "cell_total";
            this.cell_total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_total.Width = 90;
            this.cell_total.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(300, 420);
            this.label5.Name = "label5";
            this.label5.Text = "Grand Total";
            // 
            // txt_grandtotal
            // 
            this.txt_grandtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grandtotal.Location = new System.Drawing.Point(380, 414);
            this.txt_grandtotal.Name = "txt_grandtotal";
            this.txt_grandtotal.ReadOnly = true;
            this.txt_grandtotal.Size = new System.Drawing.Size(120, 27);
            this.txt_grandtotal.Text = "0.00";
            this.txt_grandtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.Image = global::lib_sales.Properties.Resources.Save;
            this.btn_save.Location = new System.Drawing.Point(654, 410);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 60);
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(760, 410);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(100, 60);
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_sales_info_id
            // 
            this.lbl_sales_info_id.Location = new System.Drawing.Point(12, 420);
            this.lbl_sales_info_id.Name = "lbl_sales_info_id";
            this.lbl_sales_info_id.Visible = false;
            // 
            // lbl_dealer_id
            // 
            this.lbl_dealer_id.Location = new System.Drawing.Point(12, 440);
            this.lbl_dealer_id.Name = "lbl_dealer_id";
            this.lbl_dealer_id.Visible = false;
            // 
            // frm_SalesReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(872, 482);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmb_bookno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmb_salesGroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_billno);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_phone);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.lbl_adrs);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.datagrdview_billsearch);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_grandtotal);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.lbl_sales_info_id);
            this.Controls.Add(this.lbl_dealer_id);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_SalesReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Return";
            this.Load += new System.EventHandler(this.frm_SalesReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmb_bookno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_salesGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_billno;
        private System.Windows.Forms.Button btn_view;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_adrs;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_sold;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_tax_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_slnos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridView datagrdview_billsearch;
        private System.Windows.Forms.DataGridView datagrdview_purchase;
        private System.Windows.Forms.TextBox txt_grandtotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Label lbl_sales_info_id;
        private System.Windows.Forms.Label lbl_dealer_id;
    }
}
