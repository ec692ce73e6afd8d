namespace lib_reports
{
    partial class frm_Customer_Search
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Customer_Search));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_dealer_id = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.cb_Sales = new System.Windows.Forms.CheckBox();
            this.txt_regno = new System.Windows.Forms.TextBox();
            this.txt_cst = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_tin = new System.Windows.Forms.TextBox();
            this.lbl_tin = new System.Windows.Forms.Label();
            this.lbl_adrs = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.datagrdview_purchase = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_dealer_id);
            this.groupBox1.Controls.Add(this.btn_exit);
            this.groupBox1.Controls.Add(this.btn_print);
            this.groupBox1.Controls.Add(this.btn_export);
            this.groupBox1.Controls.Add(this.btn_Search);
            this.groupBox1.Controls.Add(this.cb_Sales);
            this.groupBox1.Controls.Add(this.txt_regno);
            this.groupBox1.Controls.Add(this.txt_cst);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_tin);
            this.groupBox1.Controls.Add(this.lbl_tin);
            this.groupBox1.Controls.Add(this.lbl_adrs);
            this.groupBox1.Controls.Add(this.txt_address);
            this.groupBox1.Controls.Add(this.txt_name);
            this.groupBox1.Controls.Add(this.lbl_name);
            this.groupBox1.Controls.Add(this.txt_phone);
            this.groupBox1.Controls.Add(this.lbl_phone);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(743, 142);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer Information";
            // 
            // lbl_dealer_id
            // 
            this.lbl_dealer_id.AutoSize = true;
            this.lbl_dealer_id.Location = new System.Drawing.Point(500, 10);
            this.lbl_dealer_id.Name = "lbl_dealer_id";
            this.lbl_dealer_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_dealer_id.TabIndex = 43;
            this.lbl_dealer_id.Visible = false;
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(633, 102);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 33);
            this.btn_exit.TabIndex = 42;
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
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(633, 63);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 33);
            this.btn_print.TabIndex = 41;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_export
            // 
            this.btn_export.BackColor = System.Drawing.Color.LightBlue;
            this.btn_export.ForeColor = System.Drawing.Color.Black;
            this.btn_export.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.btn_export.Location = new System.Drawing.Point(633, 21);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(79, 33);
            this.btn_export.TabIndex = 40;
            this.btn_export.Text = "&Export";
            this.btn_export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
            this.btn_Search.Location = new System.Drawing.Point(516, 63);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(79, 33);
            this.btn_Search.TabIndex = 39;
            this.btn_Search.Text = "&Search";
            this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // cb_Sales
            // 
            this.cb_Sales.AutoSize = true;
            this.cb_Sales.Location = new System.Drawing.Point(506, 29);
            this.cb_Sales.Name = "cb_Sales";
            this.cb_Sales.Size = new System.Drawing.Size(100, 17);
            this.cb_Sales.TabIndex = 38;
            this.cb_Sales.Text = "Search in Sales";
            this.cb_Sales.UseVisualStyleBackColor = true;
            // 
            // txt_regno
            // 
            this.txt_regno.Location = new System.Drawing.Point(307, 99);
            this.txt_regno.MaxLength = 500;
            this.txt_regno.Name = "txt_regno";
            this.txt_regno.Size = new System.Drawing.Size(173, 20);
            this.txt_regno.TabIndex = 37;
            this.txt_regno.TabStop = false;
            this.txt_regno.Click += new System.EventHandler(this.txt_regno_Click);
            // 
            // txt_cst
            // 
            this.txt_cst.Location = new System.Drawing.Point(307, 63);
            this.txt_cst.MaxLength = 500;
            this.txt_cst.Name = "txt_cst";
            this.txt_cst.Size = new System.Drawing.Size(173, 20);
            this.txt_cst.TabIndex = 36;
            this.txt_cst.TabStop = false;
            this.txt_cst.Click += new System.EventHandler(this.txt_cst_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(251, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Reg no";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(251, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "L/N";
            // 
            // txt_tin
            // 
            this.txt_tin.Location = new System.Drawing.Point(307, 27);
            this.txt_tin.MaxLength = 500;
            this.txt_tin.Name = "txt_tin";
            this.txt_tin.Size = new System.Drawing.Size(173, 20);
            this.txt_tin.TabIndex = 10;
            this.txt_tin.TabStop = false;
            this.txt_tin.Click += new System.EventHandler(this.txt_tin_Click);
            // 
            // lbl_tin
            // 
            this.lbl_tin.AutoSize = true;
            this.lbl_tin.ForeColor = System.Drawing.Color.White;
            this.lbl_tin.Location = new System.Drawing.Point(249, 31);
            this.lbl_tin.Name = "lbl_tin";
            this.lbl_tin.Size = new System.Drawing.Size(40, 13);
            this.lbl_tin.TabIndex = 33;
            this.lbl_tin.Text = "GSTIN";
            // 
            // lbl_adrs
            // 
            this.lbl_adrs.AutoSize = true;
            this.lbl_adrs.ForeColor = System.Drawing.Color.White;
            this.lbl_adrs.Location = new System.Drawing.Point(8, 60);
            this.lbl_adrs.Name = "lbl_adrs";
            this.lbl_adrs.Size = new System.Drawing.Size(45, 13);
            this.lbl_adrs.TabIndex = 32;
            this.lbl_adrs.Text = "Address";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(60, 54);
            this.txt_address.MaxLength = 500;
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(173, 33);
            this.txt_address.TabIndex = 8;
            this.txt_address.TabStop = false;
            this.txt_address.Click += new System.EventHandler(this.txt_address_Click);
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(60, 24);
            this.txt_name.MaxLength = 500;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(173, 20);
            this.txt_name.TabIndex = 7;
            this.txt_name.TabStop = false;
            this.txt_name.Click += new System.EventHandler(this.txt_name_Click);
            this.txt_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_name_KeyPress);
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(8, 27);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(35, 13);
            this.lbl_name.TabIndex = 29;
            this.lbl_name.Text = "Name";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(60, 99);
            this.txt_phone.MaxLength = 500;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(173, 20);
            this.txt_phone.TabIndex = 9;
            this.txt_phone.TabStop = false;
            this.txt_phone.Click += new System.EventHandler(this.txt_phone_Click);
            // 
            // lbl_phone
            // 
            this.lbl_phone.AutoSize = true;
            this.lbl_phone.ForeColor = System.Drawing.Color.White;
            this.lbl_phone.Location = new System.Drawing.Point(8, 102);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(38, 13);
            this.lbl_phone.TabIndex = 27;
            this.lbl_phone.Text = "Phone";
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
            this.free,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column1});
            this.datagrdview_purchase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.datagrdview_purchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.datagrdview_purchase.Location = new System.Drawing.Point(0, 151);
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.ReadOnly = true;
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.datagrdview_purchase.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_purchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_purchase.Size = new System.Drawing.Size(758, 332);
            this.datagrdview_purchase.TabIndex = 91;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "name";
            this.dataGridViewTextBoxColumn2.HeaderText = "Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "phone";
            this.Column3.HeaderText = "Phone";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 80;
            // 
            // free
            // 
            this.free.DataPropertyName = "address";
            this.free.HeaderText = "Address";
            this.free.Name = "free";
            this.free.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "tin";
            this.Column4.HeaderText = "GSTIN";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "cst";
            this.Column6.HeaderText = "L/N";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "reg_no";
            this.Column7.HeaderText = "Reg No";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "balance";
            this.Column1.HeaderText = "Balance";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 70;
            // 
            // frm_Customer_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(758, 483);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Customer_Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Search";
            this.Load += new System.EventHandler(this.frm_Customer_Search_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_tin;
        private System.Windows.Forms.Label lbl_tin;
        private System.Windows.Forms.Label lbl_adrs;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.CheckBox cb_Sales;
        private System.Windows.Forms.TextBox txt_regno;
        private System.Windows.Forms.TextBox txt_cst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DataGridView datagrdview_purchase;
        private System.Windows.Forms.Label lbl_dealer_id;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn free;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
