namespace Service.V2_Report
{
    partial class Production_Report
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
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_status = new System.Windows.Forms.ComboBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.lbl_total = new System.Windows.Forms.Label();
            this.dgv_jobs = new System.Windows.Forms.DataGridView();
            this.col_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_jobs)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Text = "From";
            // 
            // dtp_from
            // 
            this.dtp_from.CustomFormat = "dd-MM-yyyy";
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.Location = new System.Drawing.Point(55, 17);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.Size = new System.Drawing.Size(100, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(165, 20);
            this.label2.Name = "label2";
            this.label2.Text = "To";
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd-MM-yyyy";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(190, 17);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(300, 20);
            this.label3.Name = "label3";
            this.label3.Text = "Status";
            // 
            // cmb_status
            // 
            this.cmb_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_status.Location = new System.Drawing.Point(345, 17);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Size = new System.Drawing.Size(130, 21);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::Service.Properties.Resources.Create;
            this.btn_search.Location = new System.Drawing.Point(490, 15);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(79, 39);
            this.btn_search.Text = "&Search";
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::Service.Properties.Resources.Save;
            this.btn_print.Location = new System.Drawing.Point(575, 15);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 39);
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::Service.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(660, 15);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 39);
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.ForeColor = System.Drawing.Color.White;
            this.lbl_total.Location = new System.Drawing.Point(12, 470);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Text = "";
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
            this.dgv_jobs.Location = new System.Drawing.Point(12, 65);
            this.dgv_jobs.Name = "dgv_jobs";
            this.dgv_jobs.ReadOnly = true;
            this.dgv_jobs.RowHeadersVisible = false;
            this.dgv_jobs.Size = new System.Drawing.Size(740, 395);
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
            this.col_date.Width = 90;
            // 
            // col_customer
            // 
            this.col_customer.DataPropertyName = "info_customername";
            this.col_customer.HeaderText = "Customer";
            this.col_customer.Name = "col_customer";
            this.col_customer.ReadOnly = true;
            this.col_customer.Width = 150;
            // 
            // col_service
            // 
            this.col_service.DataPropertyName = "service_name";
            this.col_service.HeaderText = "Service";
            this.col_service.Name = "col_service";
            this.col_service.ReadOnly = true;
            this.col_service.Width = 150;
            // 
            // col_status
            // 
            this.col_status.DataPropertyName = "info_service_status";
            this.col_status.HeaderText = "Status";
            this.col_status.Name = "col_status";
            this.col_status.ReadOnly = true;
            this.col_status.Width = 100;
            // 
            // col_total
            // 
            this.col_total.DataPropertyName = "info_total";
            this.col_total.HeaderText = "Total";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            this.col_total.Width = 80;
            // 
            // Production_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(764, 495);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_from);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_to);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_status);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.dgv_jobs);
            this.Name = "Production_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Production Report";
            this.Load += new System.EventHandler(this.Production_Report_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_jobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_status;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.DataGridView dgv_jobs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_service;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
    }
}
