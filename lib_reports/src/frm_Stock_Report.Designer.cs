namespace lib_reports
{
	partial class frm_Stock_Report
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
			this.cmb_item = new System.Windows.Forms.ComboBox();
			this.dtp_from = new System.Windows.Forms.DateTimePicker();
			this.dtp_to = new System.Windows.Forms.DateTimePicker();
			this.btn_Search = new System.Windows.Forms.Button();
			this.btn_print = new System.Windows.Forms.Button();
			this.btn_exit = new System.Windows.Forms.Button();
			this.gb_single = new System.Windows.Forms.GroupBox();
			this.dgv_report = new System.Windows.Forms.DataGridView();
			this.c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gb_single.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
			this.SuspendLayout();
			// 
			// cmb_item
			// 
			this.cmb_item.Location = new System.Drawing.Point(10, 28);
			this.cmb_item.Name = "cmb_item";
			this.cmb_item.Size = new System.Drawing.Size(160, 20);
			this.cmb_item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// dtp_from
			// 
			this.dtp_from.Location = new System.Drawing.Point(180, 28);
			this.dtp_from.Name = "dtp_from";
			this.dtp_from.Size = new System.Drawing.Size(125, 20);
			this.dtp_from.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_from.ShowUpDown = true;
			this.dtp_from.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_MouseDown);
			// 
			// dtp_to
			// 
			this.dtp_to.Location = new System.Drawing.Point(315, 28);
			this.dtp_to.Name = "dtp_to";
			this.dtp_to.Size = new System.Drawing.Size(125, 20);
			this.dtp_to.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_to.ShowUpDown = true;
			this.dtp_to.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_MouseDown);
			// 
			// btn_Search
			// 
			this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
			this.btn_Search.ForeColor = System.Drawing.Color.Black;
			this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
			this.btn_Search.Location = new System.Drawing.Point(455, 19);
			this.btn_Search.Name = "btn_Search";
			this.btn_Search.Size = new System.Drawing.Size(79, 36);
			this.btn_Search.Text = "&Search";
			this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_Search.UseVisualStyleBackColor = false;
			this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
			// 
			// btn_print
			// 
			this.btn_print.BackColor = System.Drawing.Color.LightBlue;
			this.btn_print.ForeColor = System.Drawing.Color.Black;
			this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
			this.btn_print.Location = new System.Drawing.Point(541, 19);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new System.Drawing.Size(79, 36);
			this.btn_print.Text = "&Print";
			this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_print.UseVisualStyleBackColor = false;
			this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
			// 
			// btn_exit
			// 
			this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
			this.btn_exit.ForeColor = System.Drawing.Color.Black;
			this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
			this.btn_exit.Location = new System.Drawing.Point(627, 19);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new System.Drawing.Size(79, 36);
			this.btn_exit.Text = "&Exit";
			this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_exit.UseVisualStyleBackColor = false;
			this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// gb_single
			// 
			this.gb_single.Controls.Add(this.cmb_item);
			this.gb_single.Controls.Add(this.dtp_from);
			this.gb_single.Controls.Add(this.dtp_to);
			this.gb_single.Controls.Add(this.btn_Search);
			this.gb_single.Controls.Add(this.btn_print);
			this.gb_single.Controls.Add(this.btn_exit);
			this.gb_single.ForeColor = System.Drawing.Color.White;
			this.gb_single.Location = new System.Drawing.Point(8, 6);
			this.gb_single.Name = "gb_single";
			this.gb_single.Size = new System.Drawing.Size(723, 76);
			this.gb_single.TabStop = false;
			this.gb_single.Text = "Item and Period";
			// 
			// dgv_report
			// 
			this.dgv_report.AllowUserToAddRows = false;
			this.dgv_report.AllowUserToDeleteRows = false;
			this.dgv_report.AllowUserToResizeRows = false;
			this.dgv_report.AutoGenerateColumns = false;
			this.dgv_report.BackgroundColor = System.Drawing.Color.Black;
			this.dgv_report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_report.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c1,
            this.c2,
            this.c3,
            this.c4,
            this.c5,
            this.c6});
			this.dgv_report.Location = new System.Drawing.Point(8, 88);
			this.dgv_report.Name = "dgv_report";
			this.dgv_report.ReadOnly = true;
			this.dgv_report.RowHeadersVisible = false;
			this.dgv_report.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_report.Size = new System.Drawing.Size(784, 365);
			// 
			// c1
			// 
			this.c1.DataPropertyName = "date";
			this.c1.HeaderText = "Date";
			this.c1.Name = "c1";
			this.c1.ReadOnly = true;
			this.c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c1.Width = 100;
			// 
			// c2
			// 
			this.c2.DataPropertyName = "type";
			this.c2.HeaderText = "Type";
			this.c2.Name = "c2";
			this.c2.ReadOnly = true;
			this.c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c2.Width = 150;
			// 
			// c3
			// 
			this.c3.DataPropertyName = "no";
			this.c3.HeaderText = "No";
			this.c3.Name = "c3";
			this.c3.ReadOnly = true;
			this.c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c3.Width = 80;
			// 
			// c4
			// 
			this.c4.DataPropertyName = "qty_in";
			this.c4.HeaderText = "In";
			this.c4.Name = "c4";
			this.c4.ReadOnly = true;
			this.c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c4.Width = 100;
			// 
			// c5
			// 
			this.c5.DataPropertyName = "qty_out";
			this.c5.HeaderText = "Out";
			this.c5.Name = "c5";
			this.c5.ReadOnly = true;
			this.c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c5.Width = 100;
			// 
			// c6
			// 
			this.c6.DataPropertyName = "balance";
			this.c6.HeaderText = "Balance";
			this.c6.Name = "c6";
			this.c6.ReadOnly = true;
			this.c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c6.Width = 100;
			// 
			// frm_Stock_Report
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.CancelButton = this.btn_exit;
			this.ClientSize = new System.Drawing.Size(799, 465);
			this.Controls.Add(this.dgv_report);
			this.Controls.Add(this.gb_single);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Stock_Report";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stock Statitics";
			this.Load += new System.EventHandler(this.frm_Stock_Report_Load);
			this.gb_single.ResumeLayout(false);
			this.gb_single.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.ComboBox cmb_item;
		private System.Windows.Forms.DateTimePicker dtp_from;
		private System.Windows.Forms.DateTimePicker dtp_to;
		private System.Windows.Forms.Button btn_Search;
		private System.Windows.Forms.Button btn_print;
		private System.Windows.Forms.Button btn_exit;
		private System.Windows.Forms.GroupBox gb_single;
		private System.Windows.Forms.DataGridView dgv_report;
		private System.Windows.Forms.DataGridViewTextBoxColumn c1;
		private System.Windows.Forms.DataGridViewTextBoxColumn c2;
		private System.Windows.Forms.DataGridViewTextBoxColumn c3;
		private System.Windows.Forms.DataGridViewTextBoxColumn c4;
		private System.Windows.Forms.DataGridViewTextBoxColumn c5;
		private System.Windows.Forms.DataGridViewTextBoxColumn c6;
	}
}
