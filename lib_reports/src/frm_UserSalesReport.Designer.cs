namespace lib_reports
{
    partial class frm_UserSalesReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_UserSalesReport));
            this.cmb_select = new System.Windows.Forms.ComboBox();
            this.grpbox_date = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_tab = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView_usersales = new System.Windows.Forms.DataGridView();
            this.button5 = new System.Windows.Forms.Button();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_totamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_paidamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpbox_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_usersales)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_select
            // 
            this.cmb_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_select.FormattingEnabled = true;
            this.cmb_select.Location = new System.Drawing.Point(382, 21);
            this.cmb_select.Name = "cmb_select";
            this.cmb_select.Size = new System.Drawing.Size(148, 21);
            this.cmb_select.TabIndex = 2;
            this.cmb_select.SelectedIndexChanged += new System.EventHandler(this.cmb_select_SelectedIndexChanged);
            // 
            // grpbox_date
            // 
            this.grpbox_date.Controls.Add(this.label3);
            this.grpbox_date.Controls.Add(this.dtp_to);
            this.grpbox_date.Controls.Add(this.dtp_from);
            this.grpbox_date.Controls.Add(this.label2);
            this.grpbox_date.Controls.Add(this.label1);
            this.grpbox_date.Controls.Add(this.cmb_select);
            this.grpbox_date.ForeColor = System.Drawing.Color.White;
            this.grpbox_date.Location = new System.Drawing.Point(7, 7);
            this.grpbox_date.Name = "grpbox_date";
            this.grpbox_date.Size = new System.Drawing.Size(585, 53);
            this.grpbox_date.TabIndex = 4;
            this.grpbox_date.TabStop = false;
            this.grpbox_date.Text = "Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "User";
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(208, 20);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.ShowUpDown = true;
            this.dtp_to.Size = new System.Drawing.Size(125, 20);
            this.dtp_to.TabIndex = 6;
            this.dtp_to.ValueChanged += new System.EventHandler(this.dtp_to_ValueChanged);
            this.dtp_to.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_to_MouseDown);
            // 
            // dtp_from
            // 
            this.dtp_from.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.Location = new System.Drawing.Point(48, 19);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.ShowUpDown = true;
            this.dtp_from.Size = new System.Drawing.Size(125, 20);
            this.dtp_from.TabIndex = 5;
            this.dtp_from.ValueChanged += new System.EventHandler(this.dtp_from_ValueChanged);
            this.dtp_from.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_from_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From";
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(861, 17);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 35);
            this.btn_exit.TabIndex = 18;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(683, 19);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 35);
            this.btn_print.TabIndex = 17;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(12, 0);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 23;
            this.btn_tab.Text = "btn_tab";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new System.Drawing.Point(598, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 35);
            this.button1.TabIndex = 29;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView_usersales
            // 
            this.dataGridView_usersales.AllowUserToAddRows = false;
            this.dataGridView_usersales.AllowUserToDeleteRows = false;
            this.dataGridView_usersales.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_usersales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_usersales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_bill,
            this.col_emp,
            this.col_amt,
            this.col_dis,
            this.col_round,
            this.col_totamt,
            this.col_paidamt,
            this.col_balance});
            this.dataGridView_usersales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_usersales.GridColor = System.Drawing.Color.Green;
            this.dataGridView_usersales.Location = new System.Drawing.Point(0, 66);
            this.dataGridView_usersales.Name = "dataGridView_usersales";
            this.dataGridView_usersales.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView_usersales.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_usersales.Size = new System.Drawing.Size(952, 605);
            this.dataGridView_usersales.TabIndex = 64;
            this.dataGridView_usersales.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_edit_CellContentClick);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(768, 19);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 33);
            this.button5.TabIndex = 65;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // col_date
            // 
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "Date";
            this.col_date.Name = "col_date";
            // 
            // col_bill
            // 
            this.col_bill.DataPropertyName = "bill_no";
            this.col_bill.HeaderText = "Billno";
            this.col_bill.Name = "col_bill";
            // 
            // col_emp
            // 
            this.col_emp.DataPropertyName = "emp_name";
            this.col_emp.HeaderText = "Employee";
            this.col_emp.Name = "col_emp";
            // 
            // col_amt
            // 
            this.col_amt.DataPropertyName = "amt_tot";
            this.col_amt.HeaderText = "Amount";
            this.col_amt.Name = "col_amt";
            // 
            // col_dis
            // 
            this.col_dis.DataPropertyName = "discount";
            this.col_dis.HeaderText = "Discount";
            this.col_dis.Name = "col_dis";
            // 
            // col_round
            // 
            this.col_round.DataPropertyName = "roundoff";
            this.col_round.HeaderText = "RoundOff";
            this.col_round.Name = "col_round";
            // 
            // col_totamt
            // 
            this.col_totamt.DataPropertyName = "total_amount";
            this.col_totamt.HeaderText = "Total";
            this.col_totamt.Name = "col_totamt";
            // 
            // col_paidamt
            // 
            this.col_paidamt.DataPropertyName = "paid_amount";
            this.col_paidamt.HeaderText = "PaidAmt";
            this.col_paidamt.Name = "col_paidamt";
            this.col_paidamt.Width = 110;
            // 
            // col_balance
            // 
            this.col_balance.DataPropertyName = "balance_amount";
            this.col_balance.HeaderText = "Balance";
            this.col_balance.Name = "col_balance";
            this.col_balance.Width = 110;
            // 
            // frm_UserSalesReport
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(952, 671);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.dataGridView_usersales);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.grpbox_date);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(925, 710);
            this.Name = "frm_UserSalesReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Sales Report";
            this.Load += new System.EventHandler(this.frm_userloginreport_Load);
            this.grpbox_date.ResumeLayout(false);
            this.grpbox_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_usersales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.ComboBox cmb_select;
        private System.Windows.Forms.GroupBox grpbox_date;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView_usersales;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bill;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_emp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dis;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_round;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_totamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_paidamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_balance;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
