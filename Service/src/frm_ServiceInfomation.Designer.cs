namespace Service
{
    partial class frm_ServiceInfomation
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
            this.lbl_no = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_due = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_customer = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_service = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_complaint = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_status = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_remark = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_spare = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_labour = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_tax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_pick = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            this.col_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.dgv_jobs = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_jobs)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Job No";
            // 
            // lbl_no
            // 
            this.lbl_no.ForeColor = System.Drawing.Color.White;
            this.lbl_no.Text = "";
            this.lbl_no.Location = new System.Drawing.Point(122, 20);
            this.lbl_no.Name = "lbl_no";
            this.lbl_no.Size = new System.Drawing.Size(240, 20);
            this.lbl_no.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Date";
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(122, 50);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(240, 20);
            this.dtp_date.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Due Date";
            // 
            // dtp_due
            // 
            this.dtp_due.CustomFormat = "dd-MM-yyyy";
            this.dtp_due.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_due.Location = new System.Drawing.Point(122, 80);
            this.dtp_due.Name = "dtp_due";
            this.dtp_due.Size = new System.Drawing.Size(240, 20);
            this.dtp_due.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Customer";
            // 
            // cmb_customer
            // 
            this.cmb_customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_customer.Location = new System.Drawing.Point(122, 110);
            this.cmb_customer.Name = "cmb_customer";
            this.cmb_customer.Size = new System.Drawing.Size(240, 20);
            this.cmb_customer.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "Service";
            // 
            // txt_service
            // 
            this.txt_service.ReadOnly = true;
            this.txt_service.Location = new System.Drawing.Point(122, 140);
            this.txt_service.Name = "txt_service";
            this.txt_service.Size = new System.Drawing.Size(170, 20);
            this.txt_service.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "Complaint";
            // 
            // txt_complaint
            // 
            this.txt_complaint.Location = new System.Drawing.Point(122, 170);
            this.txt_complaint.Name = "txt_complaint";
            this.txt_complaint.Size = new System.Drawing.Size(240, 20);
            this.txt_complaint.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.Text = "Status";
            // 
            // cmb_status
            // 
            this.cmb_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_status.Location = new System.Drawing.Point(122, 200);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Size = new System.Drawing.Size(240, 20);
            this.cmb_status.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "Remark";
            // 
            // cmb_remark
            // 
            this.cmb_remark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_remark.Location = new System.Drawing.Point(122, 230);
            this.cmb_remark.Name = "cmb_remark";
            this.cmb_remark.Size = new System.Drawing.Size(240, 20);
            this.cmb_remark.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(20, 263);
            this.label9.Name = "label9";
            this.label9.Text = "Spare Cost";
            // 
            // txt_spare
            // 
            this.txt_spare.TextChanged += new System.EventHandler(this.charges_TextChanged);
            this.txt_spare.Location = new System.Drawing.Point(122, 260);
            this.txt_spare.Name = "txt_spare";
            this.txt_spare.Size = new System.Drawing.Size(240, 20);
            this.txt_spare.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(20, 293);
            this.label10.Name = "label10";
            this.label10.Text = "Labour Cost";
            // 
            // txt_labour
            // 
            this.txt_labour.TextChanged += new System.EventHandler(this.charges_TextChanged);
            this.txt_labour.Location = new System.Drawing.Point(122, 290);
            this.txt_labour.Name = "txt_labour";
            this.txt_labour.Size = new System.Drawing.Size(240, 20);
            this.txt_labour.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(20, 323);
            this.label11.Name = "label11";
            this.label11.Text = "Tax %";
            // 
            // txt_tax
            // 
            this.txt_tax.TextChanged += new System.EventHandler(this.charges_TextChanged);
            this.txt_tax.Location = new System.Drawing.Point(122, 320);
            this.txt_tax.Name = "txt_tax";
            this.txt_tax.Size = new System.Drawing.Size(240, 20);
            this.txt_tax.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(20, 353);
            this.label12.Name = "label12";
            this.label12.Text = "Total";
            // 
            // lbl_total
            // 
            this.lbl_total.ForeColor = System.Drawing.Color.White;
            this.lbl_total.Text = "";
            this.lbl_total.Location = new System.Drawing.Point(122, 350);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(240, 20);
            this.lbl_total.TabIndex = 12;
            // 
            // btn_pick
            // 
            this.btn_pick.BackColor = System.Drawing.Color.LightBlue;
            this.btn_pick.Location = new System.Drawing.Point(296, 139);
            this.btn_pick.Name = "btn_pick";
            this.btn_pick.Size = new System.Drawing.Size(66, 23);
            this.btn_pick.Text = "Select";
            this.btn_pick.UseVisualStyleBackColor = false;
            this.btn_pick.Click += new System.EventHandler(this.btn_pick_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.Image = global::Service.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(16, 400);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(82, 47);
            this.btn_new.Text = "&New";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.Image = global::Service.Properties.Resources.Save;
            this.btn_save.Location = new System.Drawing.Point(103, 400);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(82, 47);
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.Image = global::Service.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(190, 400);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(82, 47);
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.Image = global::Service.Properties.Resources.Create;
            this.btn_search.Location = new System.Drawing.Point(640, 10);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(82, 47);
            this.btn_search.Text = "&Search";
            this.btn_search.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // dtp_from
            // 
            this.dtp_from.CustomFormat = "dd-MM-yyyy";
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.Location = new System.Drawing.Point(390, 20);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.Size = new System.Drawing.Size(110, 20);
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd-MM-yyyy";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(515, 20);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.Size = new System.Drawing.Size(110, 20);
            // 
            // dgv_jobs
            // 
            this.dgv_jobs.AllowUserToAddRows = false;
            this.dgv_jobs.AllowUserToDeleteRows = false;
            this.dgv_jobs.AutoGenerateColumns = false;
            this.dgv_jobs.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_jobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_jobs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_no,
            this.col_date,
            this.col_customer,
            this.col_service,
            this.col_status,
            this.col_total});
            this.dgv_jobs.Location = new System.Drawing.Point(390, 65);
            this.dgv_jobs.MultiSelect = false;
            this.dgv_jobs.Name = "dgv_jobs";
            this.dgv_jobs.ReadOnly = true;
            this.dgv_jobs.RowHeadersVisible = false;
            this.dgv_jobs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_jobs.Size = new System.Drawing.Size(560, 382);
            this.dgv_jobs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_jobs_CellClick);
            // 
            // col_no
            // 
            this.col_no.DataPropertyName = "info_no";
            this.col_no.HeaderText = "No";
            this.col_no.Name = "col_no";
            this.col_no.ReadOnly = true;
            this.col_no.Width = 50;
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "info_date";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 80;
            // 
            // col_customer
            // 
            this.col_customer.DataPropertyName = "info_customername";
            this.col_customer.HeaderText = "Customer";
            this.col_customer.Name = "col_customer";
            this.col_customer.ReadOnly = true;
            this.col_customer.Width = 130;
            // 
            // col_service
            // 
            this.col_service.DataPropertyName = "service_name";
            this.col_service.HeaderText = "Service";
            this.col_service.Name = "col_service";
            this.col_service.ReadOnly = true;
            this.col_service.Width = 120;
            // 
            // col_status
            // 
            this.col_status.DataPropertyName = "info_service_status";
            this.col_status.HeaderText = "Status";
            this.col_status.Name = "col_status";
            this.col_status.ReadOnly = true;
            this.col_status.Width = 90;
            // 
            // col_total
            // 
            this.col_total.DataPropertyName = "info_total";
            this.col_total.HeaderText = "Total";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            this.col_total.Width = 70;
            // 
            // frm_ServiceInfomation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(965, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_no);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_due);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmb_customer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_service);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_complaint);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmb_status);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmb_remark);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_spare);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_labour);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_tax);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.btn_pick);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.dtp_from);
            this.Controls.Add(this.dtp_to);
            this.Controls.Add(this.dgv_jobs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_ServiceInfomation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Information";
            this.Load += new System.EventHandler(this.frm_ServiceInfomation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_jobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_no;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_due;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_customer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_service;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_complaint;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_status;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_remark;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_spare;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_labour;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_tax;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Button btn_pick;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_service;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.DataGridView dgv_jobs;
    }
}
