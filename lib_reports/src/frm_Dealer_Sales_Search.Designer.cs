namespace lib_reports
{
    partial class frm_Dealer_Sales_Search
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Dealer_Sales_Search));
            this.txt_name = new System.Windows.Forms.TextBox();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.datagrdview_purchase = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_dealer_id = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(109, 25);
            this.txt_name.MaxLength = 500;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(250, 20);
            this.txt_name.TabIndex = 8;
            this.txt_name.TabStop = false;
            this.txt_name.Click += new System.EventHandler(this.txt_name_Click);
            this.txt_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_name_KeyPress);
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(260, 56);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 16;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(107, 56);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 15;
            this.dtp_fromdate.ValueChanged += new System.EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(233, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(64, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "From";
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
            this.btn_Search.Location = new System.Drawing.Point(402, 13);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(79, 33);
            this.btn_Search.TabIndex = 40;
            this.btn_Search.Text = "&Search";
            this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_export
            // 
            this.btn_export.BackColor = System.Drawing.Color.LightBlue;
            this.btn_export.ForeColor = System.Drawing.Color.Black;
            this.btn_export.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.btn_export.Location = new System.Drawing.Point(516, 13);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(79, 33);
            this.btn_export.TabIndex = 41;
            this.btn_export.Text = "&Export";
            this.btn_export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(402, 51);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 33);
            this.btn_print.TabIndex = 42;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(516, 52);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 33);
            this.btn_exit.TabIndex = 43;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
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
            this.phone,
            this.Column4});
            this.datagrdview_purchase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.datagrdview_purchase.GridColor = System.Drawing.Color.Green;
            this.datagrdview_purchase.Location = new System.Drawing.Point(0, 90);
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.ReadOnly = true;
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.datagrdview_purchase.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_purchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_purchase.Size = new System.Drawing.Size(628, 315);
            this.datagrdview_purchase.TabIndex = 92;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "date";
            this.dataGridViewTextBoxColumn2.HeaderText = "Date";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "pur_no";
            this.Column3.HeaderText = "Pur# no";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // free
            // 
            this.free.DataPropertyName = "name";
            this.free.HeaderText = "Dealer";
            this.free.Name = "free";
            this.free.ReadOnly = true;
            this.free.Width = 180;
            // 
            // phone
            // 
            this.phone.DataPropertyName = "Phone";
            this.phone.HeaderText = "Phone no";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "TotalAmt";
            this.Column4.HeaderText = "Total Amount";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 120;
            // 
            // lbl_dealer_id
            // 
            this.lbl_dealer_id.AutoSize = true;
            this.lbl_dealer_id.Location = new System.Drawing.Point(316, 6);
            this.lbl_dealer_id.Name = "lbl_dealer_id";
            this.lbl_dealer_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_dealer_id.TabIndex = 93;
            this.lbl_dealer_id.Visible = false;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 26);
            this.label4.TabIndex = 94;
            this.label4.Text = "Dealer Name /Phone No";
            // 
            // frm_Dealer_Sales_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(628, 405);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_dealer_id);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_export);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.dtp_todate);
            this.Controls.Add(this.dtp_fromdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_name);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Dealer_Sales_Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dealer Purchase Search";
            this.Load += new System.EventHandler(this.frm_Customer_Sales_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Label label4;
    }
}
