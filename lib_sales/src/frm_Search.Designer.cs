namespace lib_sales
{
    partial class frm_Search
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Search));
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            this.datagrdview_ManufactSearch = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manf_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manuf_Book = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_date_from = new System.Windows.Forms.Label();
            this.lbl_date_to = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_ManufactSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Date From :";
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(89, 17);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 127;
            this.dtp_fromdate.TabStop = false;
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(221, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 128;
            this.label2.Text = "Date To  :";
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(282, 17);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 129;
            this.dtp_todate.TabStop = false;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(533, 11);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 34);
            this.btn_exit.TabIndex = 131;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::lib_sales.Properties.Resources.search_grey;
            this.btn_search.Location = new System.Drawing.Point(440, 11);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(75, 34);
            this.btn_search.TabIndex = 130;
            this.btn_search.Text = "&Search";
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // datagrdview_ManufactSearch
            // 
            this.datagrdview_ManufactSearch.AllowUserToAddRows = false;
            this.datagrdview_ManufactSearch.AllowUserToDeleteRows = false;
            this.datagrdview_ManufactSearch.AllowUserToResizeColumns = false;
            this.datagrdview_ManufactSearch.AllowUserToResizeRows = false;
            this.datagrdview_ManufactSearch.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_ManufactSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_ManufactSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_ManufactSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.manf_no,
            this.manuf_Book,
            this.date,
            this.SalesTotal,
            this.Column2,
            this.cellName});
            this.datagrdview_ManufactSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.datagrdview_ManufactSearch.Location = new System.Drawing.Point(0, 49);
            this.datagrdview_ManufactSearch.MultiSelect = false;
            this.datagrdview_ManufactSearch.Name = "datagrdview_ManufactSearch";
            this.datagrdview_ManufactSearch.ReadOnly = true;
            this.datagrdview_ManufactSearch.RowHeadersVisible = false;
            this.datagrdview_ManufactSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_ManufactSearch.Size = new System.Drawing.Size(659, 212);
            this.datagrdview_ManufactSearch.TabIndex = 132;
            this.datagrdview_ManufactSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_ManufactSearch_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "manufact_info_id";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            // 
            // manf_no
            // 
            this.manf_no.DataPropertyName = "manuf_No";
            this.manf_no.HeaderText = "Ref# No";
            this.manf_no.Name = "manf_no";
            this.manf_no.ReadOnly = true;
            this.manf_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.manf_no.Width = 65;
            // 
            // manuf_Book
            // 
            this.manuf_Book.DataPropertyName = "book_title";
            this.manuf_Book.HeaderText = "Book No";
            this.manuf_Book.Name = "manuf_Book";
            this.manuf_Book.ReadOnly = true;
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
            // SalesTotal
            // 
            this.SalesTotal.DataPropertyName = "SalesTotal";
            this.SalesTotal.HeaderText = "Sales Total";
            this.SalesTotal.Name = "SalesTotal";
            this.SalesTotal.ReadOnly = true;
            this.SalesTotal.Width = 120;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "PurchaseTotal";
            this.Column2.HeaderText = "Purchase Total";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 120;
            // 
            // cellName
            // 
            this.cellName.DataPropertyName = "manuf_exp_amt";
            this.cellName.HeaderText = "Expense Amount";
            this.cellName.Name = "cellName";
            this.cellName.ReadOnly = true;
            this.cellName.Width = 150;
            // 
            // lbl_date_from
            // 
            this.lbl_date_from.AutoSize = true;
            this.lbl_date_from.Location = new System.Drawing.Point(21, 8);
            this.lbl_date_from.Name = "lbl_date_from";
            this.lbl_date_from.Size = new System.Drawing.Size(35, 13);
            this.lbl_date_from.TabIndex = 133;
            this.lbl_date_from.Text = "label3";
            this.lbl_date_from.Visible = false;
            // 
            // lbl_date_to
            // 
            this.lbl_date_to.AutoSize = true;
            this.lbl_date_to.Location = new System.Drawing.Point(305, 1);
            this.lbl_date_to.Name = "lbl_date_to";
            this.lbl_date_to.Size = new System.Drawing.Size(35, 13);
            this.lbl_date_to.TabIndex = 134;
            this.lbl_date_to.Text = "label3";
            this.lbl_date_to.Visible = false;
            // 
            // frm_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(659, 261);
            this.Controls.Add(this.lbl_date_to);
            this.Controls.Add(this.lbl_date_from);
            this.Controls.Add(this.datagrdview_ManufactSearch);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.dtp_todate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_fromdate);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(675, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(675, 300);
            this.Name = "frm_Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manufacture Search";
            this.Load += new System.EventHandler(this.frm_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_ManufactSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DataGridView datagrdview_ManufactSearch;
        private System.Windows.Forms.Label lbl_date_from;
        private System.Windows.Forms.Label lbl_date_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn manf_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn manuf_Book;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellName;
    }
}
