namespace lib_ERP
{
    partial class frm_SalaryManagement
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
            this.cmb_employee = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_due = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_account = new System.Windows.Forms.ComboBox();
            this.btn_pay = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.dgv_paid = new System.Windows.Forms.DataGridView();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_paid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Employee";
            // 
            // cmb_employee
            // 
            this.cmb_employee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_employee.Location = new System.Drawing.Point(110, 17);
            this.cmb_employee.Name = "cmb_employee";
            this.cmb_employee.Size = new System.Drawing.Size(200, 21);
            this.cmb_employee.SelectedIndexChanged += new System.EventHandler(this.cmb_employee_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Due";
            // 
            // lbl_due
            // 
            this.lbl_due.AutoSize = true;
            this.lbl_due.ForeColor = System.Drawing.Color.White;
            this.lbl_due.Location = new System.Drawing.Point(110, 50);
            this.lbl_due.Name = "lbl_due";
            this.lbl_due.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 80);
            this.label3.Name = "label3";
            this.label3.Text = "Date";
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(110, 77);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(120, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 110);
            this.label4.Name = "label4";
            this.label4.Text = "Amount";
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(110, 107);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(120, 20);
            this.txt_amount.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 140);
            this.label5.Name = "label5";
            this.label5.Text = "Account";
            // 
            // cmb_account
            // 
            this.cmb_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_account.Location = new System.Drawing.Point(110, 137);
            this.cmb_account.Name = "cmb_account";
            this.cmb_account.Size = new System.Drawing.Size(200, 21);
            // 
            // btn_pay
            // 
            this.btn_pay.BackColor = System.Drawing.Color.LightBlue;
            this.btn_pay.ForeColor = System.Drawing.Color.Black;
            this.btn_pay.Image = global::lib_ERP.Properties.Resources.Save;
            this.btn_pay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_pay.UseVisualStyleBackColor = false;
            this.btn_pay.Location = new System.Drawing.Point(340, 20);
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.Size = new System.Drawing.Size(90, 39);
            this.btn_pay.Text = "&Pay";
            this.btn_pay.Click += new System.EventHandler(this.btn_pay_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_ERP.Properties.Resources.Cancel;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Location = new System.Drawing.Point(440, 20);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 39);
            this.btn_exit.Text = "&Exit";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // dgv_paid
            // 
            this.dgv_paid.AllowUserToAddRows = false;
            this.dgv_paid.AllowUserToDeleteRows = false;
            this.dgv_paid.AutoGenerateColumns = false;
            this.dgv_paid.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_paid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_paid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_from,
            this.col_to,
            this.col_amount});
            this.dgv_paid.Location = new System.Drawing.Point(20, 175);
            this.dgv_paid.Name = "dgv_paid";
            this.dgv_paid.ReadOnly = true;
            this.dgv_paid.RowHeadersVisible = false;
            this.dgv_paid.Size = new System.Drawing.Size(510, 235);
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 120;
            // 
            // col_from
            // 
            this.col_from.DataPropertyName = "fromdate";
            this.col_from.HeaderText = "From";
            this.col_from.Name = "col_from";
            this.col_from.ReadOnly = true;
            this.col_from.Width = 120;
            // 
            // col_to
            // 
            this.col_to.DataPropertyName = "todate";
            this.col_to.HeaderText = "To";
            this.col_to.Name = "col_to";
            this.col_to.ReadOnly = true;
            this.col_to.Width = 120;
            // 
            // col_amount
            // 
            this.col_amount.DataPropertyName = "amount";
            this.col_amount.HeaderText = "Amount";
            this.col_amount.Name = "col_amount";
            this.col_amount.ReadOnly = true;
            this.col_amount.Width = 120;
            // 
            // frm_SalaryManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(560, 430);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_employee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_due);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmb_account);
            this.Controls.Add(this.btn_pay);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.dgv_paid);
            this.Name = "frm_SalaryManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salary - Pay Now";
            this.Load += new System.EventHandler(this.frm_SalaryManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_paid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_employee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_due;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmb_account;
        private System.Windows.Forms.Button btn_pay;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DataGridView dgv_paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_from;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_amount;
    }
}
