namespace lib_accounts
{
    partial class frm_Transfer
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
            this.cmb_from = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_to = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_remark = new System.Windows.Forms.TextBox();
            this.datagrdview_transfer = new System.Windows.Forms.DataGridView();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_transfer)).BeginInit();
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
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Text = "From Account";
            // 
            // cmb_from
            // 
            this.cmb_from.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_from.Location = new System.Drawing.Point(130, 49);
            this.cmb_from.Name = "cmb_from";
            this.cmb_from.Size = new System.Drawing.Size(220, 21);
            this.cmb_from.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Text = "To Account";
            // 
            // cmb_to
            // 
            this.cmb_to.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_to.Location = new System.Drawing.Point(130, 81);
            this.cmb_to.Name = "cmb_to";
            this.cmb_to.Size = new System.Drawing.Size(220, 21);
            this.cmb_to.TabIndex = 2;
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
            // datagrdview_transfer
            // 
            this.datagrdview_transfer.AllowUserToAddRows = false;
            this.datagrdview_transfer.AllowUserToDeleteRows = false;
            this.datagrdview_transfer.AutoGenerateColumns = false;
            this.datagrdview_transfer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagrdview_transfer.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_transfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_from,
            this.col_to,
            this.col_amount,
            this.col_remark,
            this.col_id});
            this.datagrdview_transfer.Location = new System.Drawing.Point(20, 180);
            this.datagrdview_transfer.MultiSelect = false;
            this.datagrdview_transfer.Name = "datagrdview_transfer";
            this.datagrdview_transfer.ReadOnly = true;
            this.datagrdview_transfer.RowHeadersVisible = false;
            this.datagrdview_transfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_transfer.Size = new System.Drawing.Size(480, 240);
            this.datagrdview_transfer.TabIndex = 8;
            this.datagrdview_transfer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_transfer_CellClick);
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            // 
            // col_from
            // 
            this.col_from.DataPropertyName = "from_name";
            this.col_from.HeaderText = "From Account";
            this.col_from.Name = "col_from";
            // 
            // col_to
            // 
            this.col_to.DataPropertyName = "to_name";
            this.col_to.HeaderText = "To Account";
            this.col_to.Name = "col_to";
            // 
            // col_amount
            // 
            this.col_amount.DataPropertyName = "amount";
            this.col_amount.HeaderText = "Amount";
            this.col_amount.Name = "col_amount";
            // 
            // col_remark
            // 
            this.col_remark.DataPropertyName = "particulars";
            this.col_remark.HeaderText = "Remark";
            this.col_remark.Name = "col_remark";
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "ledger_id";
            this.col_id.Name = "col_id";
            this.col_id.Visible = false;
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
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(520, 380);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(100, 40);
            this.btn_exit.TabIndex = 7;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_Transfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_from);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_to);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.datagrdview_transfer);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Transfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cash Transfer (Contra)";
            this.Load += new System.EventHandler(this.frm_Transfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_transfer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_from;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_to;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_remark;
        private System.Windows.Forms.DataGridView datagrdview_transfer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_from;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
    }
}
