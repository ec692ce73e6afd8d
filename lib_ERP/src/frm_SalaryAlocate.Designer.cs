namespace lib_ERP
{
    partial class frm_SalaryAlocate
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
            this.dtp_month = new System.Windows.Forms.DateTimePicker();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.dgv_salary = new System.Windows.Forms.DataGridView();
            this.col_emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_allocated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_salary)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Month";
            // 
            // dtp_month
            // 
            this.dtp_month.CustomFormat = "MM-yyyy";
            this.dtp_month.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_month.ShowUpDown = true;
            this.dtp_month.Location = new System.Drawing.Point(80, 17);
            this.dtp_month.Name = "dtp_month";
            this.dtp_month.Size = new System.Drawing.Size(110, 20);
            this.dtp_month.ValueChanged += new System.EventHandler(this.dtp_month_ValueChanged);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Image = global::lib_ERP.Properties.Resources.Save;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Location = new System.Drawing.Point(300, 10);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 39);
            this.btn_save.Text = "&Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_ERP.Properties.Resources.Cancel;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Location = new System.Drawing.Point(400, 10);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 39);
            this.btn_exit.Text = "&Exit";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // dgv_salary
            // 
            this.dgv_salary.AllowUserToAddRows = false;
            this.dgv_salary.AllowUserToDeleteRows = false;
            this.dgv_salary.AutoGenerateColumns = false;
            this.dgv_salary.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_salary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_salary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_emp_id,
            this.col_name,
            this.col_amount,
            this.col_allocated});
            this.dgv_salary.Location = new System.Drawing.Point(20, 60);
            this.dgv_salary.Name = "dgv_salary";
            this.dgv_salary.ReadOnly = false;
            this.dgv_salary.RowHeadersVisible = false;
            this.dgv_salary.Size = new System.Drawing.Size(470, 340);
            // 
            // col_emp_id
            // 
            this.col_emp_id.DataPropertyName = "emp_id";
            this.col_emp_id.HeaderText = "Id";
            this.col_emp_id.Name = "col_emp_id";
            this.col_emp_id.ReadOnly = true;
            this.col_emp_id.Visible = false;
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "emp_name";
            this.col_name.HeaderText = "Employee";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Width = 200;
            // 
            // col_amount
            // 
            this.col_amount.DataPropertyName = "amount";
            this.col_amount.HeaderText = "Amount";
            this.col_amount.Name = "col_amount";
            this.col_amount.ReadOnly = false;
            this.col_amount.Width = 120;
            // 
            // col_allocated
            // 
            this.col_allocated.DataPropertyName = "allocated";
            this.col_allocated.HeaderText = "Allocated";
            this.col_allocated.Name = "col_allocated";
            this.col_allocated.ReadOnly = true;
            this.col_allocated.Width = 120;
            // 
            // frm_SalaryAlocate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_month);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.dgv_salary);
            this.Name = "frm_SalaryAlocate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salary - Allocate";
            this.Load += new System.EventHandler(this.frm_SalaryAlocate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_salary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_month;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DataGridView dgv_salary;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_emp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_allocated;
    }
}
