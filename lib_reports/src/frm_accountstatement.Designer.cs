namespace lib_reports
{
	partial class frm_accountstatement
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
			this.cmb_account = new System.Windows.Forms.ComboBox();
			this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
			this.dtp_todate = new System.Windows.Forms.DateTimePicker();
			this.btn_Search = new System.Windows.Forms.Button();
			this.btn_print = new System.Windows.Forms.Button();
			this.btn_exit = new System.Windows.Forms.Button();
			this.gb_single = new System.Windows.Forms.GroupBox();
			this.dgv_report = new System.Windows.Forms.DataGridView();
			this.lbl_total = new System.Windows.Forms.Label();
			this.gb_single.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
			this.SuspendLayout();
			// 
			// cmb_account
			// 
			this.cmb_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_account.Location = new System.Drawing.Point(10, 28);
			this.cmb_account.Name = "cmb_account";
			this.cmb_account.Size = new System.Drawing.Size(200, 20);
			// 
			// dtp_fromdate
			// 
			this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm";
			this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_fromdate.Location = new System.Drawing.Point(220, 28);
			this.dtp_fromdate.Name = "dtp_fromdate";
			this.dtp_fromdate.ShowUpDown = true;
			this.dtp_fromdate.Size = new System.Drawing.Size(130, 20);
			// 
			// dtp_todate
			// 
			this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm";
			this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_todate.Location = new System.Drawing.Point(360, 28);
			this.dtp_todate.Name = "dtp_todate";
			this.dtp_todate.ShowUpDown = true;
			this.dtp_todate.Size = new System.Drawing.Size(130, 20);
			// 
			// btn_Search
			// 
			this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
			this.btn_Search.ForeColor = System.Drawing.Color.Black;
			this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
			this.btn_Search.Location = new System.Drawing.Point(505, 19);
			this.btn_Search.Name = "btn_Search";
			this.btn_Search.Size = new System.Drawing.Size(79, 36);
			this.btn_Search.Text = "&Show";
			this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_Search.UseVisualStyleBackColor = false;
			this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
			// 
			// btn_print
			// 
			this.btn_print.BackColor = System.Drawing.Color.LightBlue;
			this.btn_print.ForeColor = System.Drawing.Color.Black;
			this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
			this.btn_print.Location = new System.Drawing.Point(591, 19);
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
			this.btn_exit.Location = new System.Drawing.Point(677, 19);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new System.Drawing.Size(79, 36);
			this.btn_exit.Text = "&Exit";
			this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_exit.UseVisualStyleBackColor = false;
			this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// gb_single
			// 
			this.gb_single.Controls.Add(this.cmb_account);
			this.gb_single.Controls.Add(this.dtp_fromdate);
			this.gb_single.Controls.Add(this.dtp_todate);
			this.gb_single.Controls.Add(this.btn_Search);
			this.gb_single.Controls.Add(this.btn_print);
			this.gb_single.Controls.Add(this.btn_exit);
			this.gb_single.ForeColor = System.Drawing.Color.White;
			this.gb_single.Location = new System.Drawing.Point(8, 6);
			this.gb_single.Name = "gb_single";
			this.gb_single.Size = new System.Drawing.Size(770, 76);
			this.gb_single.TabStop = false;
			this.gb_single.Text = "Account";
			// 
			// dgv_report
			// 
			this.dgv_report.AllowUserToAddRows = false;
			this.dgv_report.AllowUserToDeleteRows = false;
			this.dgv_report.AllowUserToResizeRows = false;
			this.dgv_report.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgv_report.BackgroundColor = System.Drawing.Color.Black;
			this.dgv_report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_report.Location = new System.Drawing.Point(8, 88);
			this.dgv_report.Name = "dgv_report";
			this.dgv_report.ReadOnly = true;
			this.dgv_report.RowHeadersVisible = false;
			this.dgv_report.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_report.Size = new System.Drawing.Size(770, 365);
			// 
			// lbl_total
			// 
			this.lbl_total.AutoSize = true;
			this.lbl_total.ForeColor = System.Drawing.Color.White;
			this.lbl_total.Location = new System.Drawing.Point(8, 460);
			this.lbl_total.Name = "lbl_total";
			this.lbl_total.Size = new System.Drawing.Size(0, 13);
			// 
			// frm_accountstatement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.CancelButton = this.btn_exit;
			this.ClientSize = new System.Drawing.Size(786, 485);
			this.Controls.Add(this.lbl_total);
			this.Controls.Add(this.dgv_report);
			this.Controls.Add(this.gb_single);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_accountstatement";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Account Statement";
			this.Load += new System.EventHandler(this.frm_accountstatement_Load);
			this.gb_single.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.ComboBox cmb_account;
		private System.Windows.Forms.DateTimePicker dtp_fromdate;
		private System.Windows.Forms.DateTimePicker dtp_todate;
		private System.Windows.Forms.Button btn_Search;
		private System.Windows.Forms.Button btn_print;
		private System.Windows.Forms.Button btn_exit;
		private System.Windows.Forms.GroupBox gb_single;
		private System.Windows.Forms.DataGridView dgv_report;
		protected System.Windows.Forms.Label lbl_total;
	}
}
