namespace lib_pr
{
    partial class frm_search_return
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_search_return));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.datagrdview_billsearch = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.celldate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pg_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Invno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_sales_info_id = new System.Windows.Forms.Label();
            this.lbl_date_from = new System.Windows.Forms.Label();
            this.lbl_date_to = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date From :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(235, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Date To  :";
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::lib_pr.Properties.Resources.search_grey;
            this.btn_search.Location = new System.Drawing.Point(451, 12);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(75, 34);
            this.btn_search.TabIndex = 124;
            this.btn_search.Text = "&Search";
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Lavender;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(549, 12);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 34);
            this.btn_exit.TabIndex = 125;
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
            this.dtp_fromdate.Location = new System.Drawing.Point(98, 19);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 126;
            this.dtp_fromdate.TabStop = false;
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(291, 19);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 127;
            this.dtp_todate.TabStop = false;
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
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
            this.celldate,
            this.cellName,
            this.pg_name,
            this.Column2,
            this.Invno});
            this.datagrdview_billsearch.Location = new System.Drawing.Point(3, 60);
            this.datagrdview_billsearch.MultiSelect = false;
            this.datagrdview_billsearch.Name = "datagrdview_billsearch";
            this.datagrdview_billsearch.ReadOnly = true;
            this.datagrdview_billsearch.RowHeadersVisible = false;
            this.datagrdview_billsearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_billsearch.Size = new System.Drawing.Size(661, 198);
            this.datagrdview_billsearch.TabIndex = 128;
            this.datagrdview_billsearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_billsearch_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "pur_info_id";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            // 
            // bill_no
            // 
            this.bill_no.DataPropertyName = "pur_ret_no";
            this.bill_no.HeaderText = "No";
            this.bill_no.Name = "bill_no";
            this.bill_no.ReadOnly = true;
            this.bill_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bill_no.Width = 65;
            // 
            // celldate
            // 
            this.celldate.DataPropertyName = "date_";
            this.celldate.HeaderText = "Date";
            this.celldate.Name = "celldate";
            this.celldate.ReadOnly = true;
            this.celldate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.celldate.Width = 80;
            // 
            // cellName
            // 
            this.cellName.DataPropertyName = "Name";
            this.cellName.HeaderText = "Name";
            this.cellName.Name = "cellName";
            this.cellName.ReadOnly = true;
            this.cellName.Width = 180;
            // 
            // pg_name
            // 
            this.pg_name.DataPropertyName = "pg_name";
            this.pg_name.HeaderText = "Purchase Group";
            this.pg_name.Name = "pg_name";
            this.pg_name.ReadOnly = true;
            this.pg_name.Width = 120;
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
            // Invno
            // 
            this.Invno.DataPropertyName = "remark";
            this.Invno.HeaderText = "Remark";
            this.Invno.Name = "Invno";
            this.Invno.ReadOnly = true;
            this.Invno.Width = 80;
            // 
            // lbl_sales_info_id
            // 
            this.lbl_sales_info_id.AutoSize = true;
            this.lbl_sales_info_id.Location = new System.Drawing.Point(426, 23);
            this.lbl_sales_info_id.Name = "lbl_sales_info_id";
            this.lbl_sales_info_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_sales_info_id.TabIndex = 129;
            this.lbl_sales_info_id.Visible = false;
            // 
            // lbl_date_from
            // 
            this.lbl_date_from.AutoSize = true;
            this.lbl_date_from.Location = new System.Drawing.Point(-8, 12);
            this.lbl_date_from.Name = "lbl_date_from";
            this.lbl_date_from.Size = new System.Drawing.Size(35, 13);
            this.lbl_date_from.TabIndex = 130;
            this.lbl_date_from.Text = "label3";
            this.lbl_date_from.Visible = false;
            // 
            // lbl_date_to
            // 
            this.lbl_date_to.AutoSize = true;
            this.lbl_date_to.Location = new System.Drawing.Point(210, 9);
            this.lbl_date_to.Name = "lbl_date_to";
            this.lbl_date_to.Size = new System.Drawing.Size(35, 13);
            this.lbl_date_to.TabIndex = 131;
            this.lbl_date_to.Text = "label3";
            this.lbl_date_to.Visible = false;
            // 
            // frm_search_return
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(667, 262);
            this.Controls.Add(this.lbl_date_to);
            this.Controls.Add(this.lbl_date_from);
            this.Controls.Add(this.lbl_sales_info_id);
            this.Controls.Add(this.datagrdview_billsearch);
            this.Controls.Add(this.dtp_todate);
            this.Controls.Add(this.dtp_fromdate);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_search_return";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Purchase Return";
            this.Load += new System.EventHandler(this.frm_search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_billsearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DataGridView datagrdview_billsearch;
        private System.Windows.Forms.Label lbl_sales_info_id;
        private System.Windows.Forms.Label lbl_date_from;
        private System.Windows.Forms.Label lbl_date_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn celldate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pg_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Invno;
    }
}
