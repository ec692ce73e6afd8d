namespace lib_reports
{
    partial class frm_employeestatement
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
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.lbl_total = new System.Windows.Forms.Label();
            this.dgv_statement = new System.Windows.Forms.DataGridView();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_particulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_statement)).BeginInit();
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
            this.cmb_employee.Location = new System.Drawing.Point(85, 17);
            this.cmb_employee.Name = "cmb_employee";
            this.cmb_employee.Size = new System.Drawing.Size(180, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(280, 20);
            this.label2.Name = "label2";
            this.label2.Text = "From";
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(315, 17);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(425, 20);
            this.label3.Name = "label3";
            this.label3.Text = "To";
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(450, 17);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.Size = new System.Drawing.Size(100, 20);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::lib_reports.Properties.Resources.search_grey;
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Location = new System.Drawing.Point(20, 50);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(90, 39);
            this.btn_search.Text = "&Search";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Location = new System.Drawing.Point(115, 50);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 39);
            this.btn_print.Text = "&Print";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Location = new System.Drawing.Point(210, 50);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 39);
            this.btn_exit.Text = "&Exit";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.ForeColor = System.Drawing.Color.White;
            this.lbl_total.Location = new System.Drawing.Point(20, 450);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Text = "";
            // 
            // dgv_statement
            // 
            this.dgv_statement.AllowUserToAddRows = false;
            this.dgv_statement.AllowUserToDeleteRows = false;
            this.dgv_statement.AutoGenerateColumns = false;
            this.dgv_statement.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_statement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_statement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_particulars,
            this.col_credit,
            this.col_debit,
            this.col_balance});
            this.dgv_statement.Location = new System.Drawing.Point(20, 100);
            this.dgv_statement.Name = "dgv_statement";
            this.dgv_statement.ReadOnly = true;
            this.dgv_statement.RowHeadersVisible = false;
            this.dgv_statement.Size = new System.Drawing.Size(660, 340);
            // 
            // col_date
            // 
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 120;
            // 
            // col_particulars
            // 
            this.col_particulars.HeaderText = "Particulars";
            this.col_particulars.Name = "col_particulars";
            this.col_particulars.ReadOnly = true;
            this.col_particulars.Width = 240;
            // 
            // col_credit
            // 
            this.col_credit.HeaderText = "Credit";
            this.col_credit.Name = "col_credit";
            this.col_credit.ReadOnly = true;
            this.col_credit.Width = 95;
            // 
            // col_debit
            // 
            this.col_debit.HeaderText = "Debit";
            this.col_debit.Name = "col_debit";
            this.col_debit.ReadOnly = true;
            this.col_debit.Width = 95;
            // 
            // col_balance
            // 
            this.col_balance.HeaderText = "Balance";
            this.col_balance.Name = "col_balance";
            this.col_balance.ReadOnly = true;
            this.col_balance.Width = 95;
            // 
            // frm_employeestatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_employee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_fromdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_todate);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.dgv_statement);
            this.Name = "frm_employeestatement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Statement";
            this.Load += new System.EventHandler(this.frm_employeestatement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_statement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_employee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.DataGridView dgv_statement;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_particulars;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_balance;
    }
}
