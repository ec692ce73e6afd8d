namespace lib_accounts
{
    partial class frm_Income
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
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_head = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_account = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_remark = new System.Windows.Forms.TextBox();
            this.lbl_id = new System.Windows.Forms.Label();
            this.datagrdview_income = new System.Windows.Forms.DataGridView();
            this.col_head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_income)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Date";
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "dd-MM-yyyy";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.Location = new System.Drawing.Point(130, 17);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(220, 20);
            this.dtp_date.TabIndex = 0;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Text = "Head";
            // 
            // cmb_head
            // 
            this.cmb_head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_head.Location = new System.Drawing.Point(130, 49);
            this.cmb_head.Name = "cmb_head";
            this.cmb_head.Size = new System.Drawing.Size(220, 21);
            this.cmb_head.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Text = "Account";
            // 
            // cmb_account
            // 
            this.cmb_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_account.Location = new System.Drawing.Point(130, 81);
            this.cmb_account.Name = "cmb_account";
            this.cmb_account.Size = new System.Drawing.Size(220, 21);
            this.cmb_account.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 116);
            this.label4.Name = "label4";
            this.label4.Text = "Amount";
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(130, 113);
            this.txt_amount.MaxLength = 18;
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(220, 20);
            this.txt_amount.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 148);
            this.label5.Name = "label5";
            this.label5.Text = "Remark";
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(130, 145);
            this.txt_remark.MaxLength = 1000;
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(220, 20);
            this.txt_remark.TabIndex = 4;
            // 
            // lbl_id
            // 
            this.lbl_id.AutoSize = true;
            this.lbl_id.ForeColor = System.Drawing.Color.White;
            this.lbl_id.Location = new System.Drawing.Point(370, 20);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.Visible = false;
            this.lbl_id.Text = "";
            // 
            // datagrdview_income
            // 
            this.datagrdview_income.AllowUserToAddRows = false;
            this.datagrdview_income.AllowUserToDeleteRows = false;
            this.datagrdview_income.AutoGenerateColumns = false;
            this.datagrdview_income.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagrdview_income.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_income.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_head,
            this.col_account,
            this.col_remark,
            this.col_amount,
            this.col_id});
            this.datagrdview_income.Location = new System.Drawing.Point(20, 180);
            this.datagrdview_income.MultiSelect = false;
            this.datagrdview_income.Name = "datagrdview_income";
            this.datagrdview_income.ReadOnly = true;
            this.datagrdview_income.RowHeadersVisible = false;
            this.datagrdview_income.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_income.Size = new System.Drawing.Size(480, 220);
            this.datagrdview_income.TabIndex = 9;
            this.datagrdview_income.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_income_CellClick);
            // 
            // col_head
            // 
            this.col_head.DataPropertyName = "head_name";
            this.col_head.HeaderText = "Head";
            this.col_head.Name = "col_head";
            // 
            // col_account
            // 
            this.col_account.DataPropertyName = "account_name";
            this.col_account.HeaderText = "Account";
            this.col_account.Name = "col_account";
            // 
            // col_remark
            // 
            this.col_remark.DataPropertyName = "income_desc";
            this.col_remark.HeaderText = "Remark";
            this.col_remark.Name = "col_remark";
            // 
            // col_amount
            // 
            this.col_amount.DataPropertyName = "amount";
            this.col_amount.HeaderText = "Amount";
            this.col_amount.Name = "col_amount";
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "income_id";
            this.col_id.Name = "col_id";
            this.col_id.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(360, 415);
            this.label6.Name = "label6";
            this.label6.Text = "Total";
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.ForeColor = System.Drawing.Color.White;
            this.lbl_total.Location = new System.Drawing.Point(420, 415);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Text = "0.00";
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.Location = new System.Drawing.Point(520, 180);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 40);
            this.btn_new.TabIndex = 5;
            this.btn_new.Text = "New";
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.Location = new System.Drawing.Point(520, 230);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 40);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.LightBlue;
            this.btn_cancel.Enabled = false;
            this.btn_cancel.Location = new System.Drawing.Point(520, 280);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 40);
            this.btn_cancel.TabIndex = 7;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(520, 360);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(100, 40);
            this.btn_exit.TabIndex = 8;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_Income
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_head);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_account);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.lbl_id);
            this.Controls.Add(this.datagrdview_income);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Income";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Income (Receipt)";
            this.Load += new System.EventHandler(this.frm_Income_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_income)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_head;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_account;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_remark;
        private System.Windows.Forms.Label lbl_id;
        private System.Windows.Forms.DataGridView datagrdview_income;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_head;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_account;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_exit;
    }
}
