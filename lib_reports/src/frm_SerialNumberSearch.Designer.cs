namespace lib_reports
{
	partial class frm_SerialNumberSearch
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
			this.txt_slno = new System.Windows.Forms.TextBox();
			this.btn_Search = new System.Windows.Forms.Button();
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
			// txt_slno
			// 
			this.txt_slno.Location = new System.Drawing.Point(10, 28);
			this.txt_slno.Name = "txt_slno";
			this.txt_slno.Size = new System.Drawing.Size(200, 20);
			// 
			// btn_Search
			// 
			this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
			this.btn_Search.ForeColor = System.Drawing.Color.Black;
			this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
			this.btn_Search.Location = new System.Drawing.Point(225, 19);
			this.btn_Search.Name = "btn_Search";
			this.btn_Search.Size = new System.Drawing.Size(79, 36);
			this.btn_Search.Text = "&Search";
			this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_Search.UseVisualStyleBackColor = false;
			this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
			// 
			// btn_exit
			// 
			this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
			this.btn_exit.ForeColor = System.Drawing.Color.Black;
			this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
			this.btn_exit.Location = new System.Drawing.Point(311, 19);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new System.Drawing.Size(79, 36);
			this.btn_exit.Text = "&Exit";
			this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_exit.UseVisualStyleBackColor = false;
			this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// gb_single
			// 
			this.gb_single.Controls.Add(this.txt_slno);
			this.gb_single.Controls.Add(this.btn_Search);
			this.gb_single.Controls.Add(this.btn_exit);
			this.gb_single.ForeColor = System.Drawing.Color.White;
			this.gb_single.Location = new System.Drawing.Point(8, 6);
			this.gb_single.Name = "gb_single";
			this.gb_single.Size = new System.Drawing.Size(407, 76);
			this.gb_single.TabStop = false;
			this.gb_single.Text = "Serial Number";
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
			this.c1.DataPropertyName = "type";
			this.c1.HeaderText = "Type";
			this.c1.Name = "c1";
			this.c1.ReadOnly = true;
			this.c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c1.Width = 90;
			// 
			// c2
			// 
			this.c2.DataPropertyName = "date";
			this.c2.HeaderText = "Date";
			this.c2.Name = "c2";
			this.c2.ReadOnly = true;
			this.c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c2.Width = 90;
			// 
			// c3
			// 
			this.c3.DataPropertyName = "bill_no";
			this.c3.HeaderText = "Bill No";
			this.c3.Name = "c3";
			this.c3.ReadOnly = true;
			this.c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c3.Width = 70;
			// 
			// c4
			// 
			this.c4.DataPropertyName = "name";
			this.c4.HeaderText = "Name";
			this.c4.Name = "c4";
			this.c4.ReadOnly = true;
			this.c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c4.Width = 170;
			// 
			// c5
			// 
			this.c5.DataPropertyName = "item_name";
			this.c5.HeaderText = "ItemName";
			this.c5.Name = "c5";
			this.c5.ReadOnly = true;
			this.c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c5.Width = 170;
			// 
			// c6
			// 
			this.c6.DataPropertyName = "slNos";
			this.c6.HeaderText = "Serial Nos";
			this.c6.Name = "c6";
			this.c6.ReadOnly = true;
			this.c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c6.Width = 170;
			// 
			// frm_SerialNumberSearch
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
			this.Name = "frm_SerialNumberSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Serial Number Search";
			this.Load += new System.EventHandler(this.frm_SerialNumberSearch_Load);
			this.gb_single.ResumeLayout(false);
			this.gb_single.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.TextBox txt_slno;
		private System.Windows.Forms.Button btn_Search;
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
