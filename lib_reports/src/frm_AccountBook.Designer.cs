namespace lib_reports
{
	partial class frm_AccountBook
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
			this.cb_master = new System.Windows.Forms.CheckBox();
			this.cb_user = new System.Windows.Forms.CheckBox();
			this.cb_customer = new System.Windows.Forms.CheckBox();
			this.cb_dealer = new System.Windows.Forms.CheckBox();
			this.cb_employee = new System.Windows.Forms.CheckBox();
			this.dtp_date = new System.Windows.Forms.DateTimePicker();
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
			// cb_master
			// 
			this.cb_master.AutoSize = true;
			this.cb_master.Location = new System.Drawing.Point(150, 30);
			this.cb_master.Name = "cb_master";
			this.cb_master.Text = "Master";
			// 
			// cb_user
			// 
			this.cb_user.AutoSize = true;
			this.cb_user.Location = new System.Drawing.Point(240, 30);
			this.cb_user.Name = "cb_user";
			this.cb_user.Text = "User";
			// 
			// cb_customer
			// 
			this.cb_customer.AutoSize = true;
			this.cb_customer.Location = new System.Drawing.Point(330, 30);
			this.cb_customer.Name = "cb_customer";
			this.cb_customer.Text = "Customer";
			// 
			// cb_dealer
			// 
			this.cb_dealer.AutoSize = true;
			this.cb_dealer.Location = new System.Drawing.Point(420, 30);
			this.cb_dealer.Name = "cb_dealer";
			this.cb_dealer.Text = "Dealer";
			// 
			// cb_employee
			// 
			this.cb_employee.AutoSize = true;
			this.cb_employee.Location = new System.Drawing.Point(510, 30);
			this.cb_employee.Name = "cb_employee";
			this.cb_employee.Text = "Employee";
			// 
			// dtp_date
			// 
			this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm";
			this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_date.Location = new System.Drawing.Point(10, 28);
			this.dtp_date.Name = "dtp_date";
			this.dtp_date.ShowUpDown = true;
			this.dtp_date.Size = new System.Drawing.Size(130, 20);
			// 
			// btn_Search
			// 
			this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
			this.btn_Search.ForeColor = System.Drawing.Color.Black;
			this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
			this.btn_Search.Location = new System.Drawing.Point(620, 19);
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
			this.btn_print.Location = new System.Drawing.Point(706, 19);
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
			this.btn_exit.Location = new System.Drawing.Point(792, 19);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new System.Drawing.Size(79, 36);
			this.btn_exit.Text = "&Exit";
			this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_exit.UseVisualStyleBackColor = false;
			this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// gb_single
			// 
			this.gb_single.Controls.Add(this.cb_master);
			this.gb_single.Controls.Add(this.cb_user);
			this.gb_single.Controls.Add(this.cb_customer);
			this.gb_single.Controls.Add(this.cb_dealer);
			this.gb_single.Controls.Add(this.cb_employee);
			this.gb_single.Controls.Add(this.dtp_date);
			this.gb_single.Controls.Add(this.btn_Search);
			this.gb_single.Controls.Add(this.btn_print);
			this.gb_single.Controls.Add(this.btn_exit);
			this.gb_single.ForeColor = System.Drawing.Color.White;
			this.gb_single.Location = new System.Drawing.Point(8, 6);
			this.gb_single.Name = "gb_single";
			this.gb_single.Size = new System.Drawing.Size(880, 76);
			this.gb_single.TabStop = false;
			this.gb_single.Text = "As On";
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
			this.dgv_report.Size = new System.Drawing.Size(880, 365);
			// 
			// lbl_total
			// 
			this.lbl_total.AutoSize = true;
			this.lbl_total.ForeColor = System.Drawing.Color.White;
			this.lbl_total.Location = new System.Drawing.Point(8, 460);
			this.lbl_total.Name = "lbl_total";
			this.lbl_total.Size = new System.Drawing.Size(0, 13);
			// 
			// frm_AccountBook
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.CancelButton = this.btn_exit;
			this.ClientSize = new System.Drawing.Size(896, 485);
			this.Controls.Add(this.lbl_total);
			this.Controls.Add(this.dgv_report);
			this.Controls.Add(this.gb_single);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_AccountBook";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Account Book";
			this.Load += new System.EventHandler(this.frm_AccountBook_Load);
			this.gb_single.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.CheckBox cb_master;
		private System.Windows.Forms.CheckBox cb_user;
		private System.Windows.Forms.CheckBox cb_customer;
		private System.Windows.Forms.CheckBox cb_dealer;
		private System.Windows.Forms.CheckBox cb_employee;
		private System.Windows.Forms.DateTimePicker dtp_date;
		private System.Windows.Forms.Button btn_Search;
		private System.Windows.Forms.Button btn_print;
		private System.Windows.Forms.Button btn_exit;
		private System.Windows.Forms.GroupBox gb_single;
		private System.Windows.Forms.DataGridView dgv_report;
		private System.Windows.Forms.Label lbl_total;
	}
}
