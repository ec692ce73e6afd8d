namespace lib_reports
{
    partial class frm_userloginreport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_userloginreport));
            this.rdb_selectall = new System.Windows.Forms.RadioButton();
            this.rdb_selectbyuser = new System.Windows.Forms.RadioButton();
            this.cmb_select = new System.Windows.Forms.ComboBox();
            this.grpbox_date = new System.Windows.Forms.GroupBox();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_tab = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView_userlogin = new System.Windows.Forms.DataGridView();
            this.col_log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button5 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpbox_date.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_userlogin)).BeginInit();
            this.SuspendLayout();
            // 
            // rdb_selectall
            // 
            this.rdb_selectall.AutoSize = true;
            this.rdb_selectall.ForeColor = System.Drawing.Color.White;
            this.rdb_selectall.Location = new System.Drawing.Point(22, 21);
            this.rdb_selectall.Name = "rdb_selectall";
            this.rdb_selectall.Size = new System.Drawing.Size(69, 17);
            this.rdb_selectall.TabIndex = 0;
            this.rdb_selectall.TabStop = true;
            this.rdb_selectall.Text = "Select All";
            this.rdb_selectall.UseVisualStyleBackColor = true;
            this.rdb_selectall.CheckedChanged += new System.EventHandler(this.rdb_selectall_CheckedChanged);
            // 
            // rdb_selectbyuser
            // 
            this.rdb_selectbyuser.AutoSize = true;
            this.rdb_selectbyuser.ForeColor = System.Drawing.Color.White;
            this.rdb_selectbyuser.Location = new System.Drawing.Point(221, 21);
            this.rdb_selectbyuser.Name = "rdb_selectbyuser";
            this.rdb_selectbyuser.Size = new System.Drawing.Size(95, 17);
            this.rdb_selectbyuser.TabIndex = 1;
            this.rdb_selectbyuser.TabStop = true;
            this.rdb_selectbyuser.Text = "Select By User";
            this.rdb_selectbyuser.UseVisualStyleBackColor = true;
            this.rdb_selectbyuser.CheckedChanged += new System.EventHandler(this.rdb_selectbyuser_CheckedChanged);
            // 
            // cmb_select
            // 
            this.cmb_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_select.FormattingEnabled = true;
            this.cmb_select.Location = new System.Drawing.Point(21, 53);
            this.cmb_select.Name = "cmb_select";
            this.cmb_select.Size = new System.Drawing.Size(317, 21);
            this.cmb_select.TabIndex = 2;
            this.cmb_select.SelectedIndexChanged += new System.EventHandler(this.cmb_select_SelectedIndexChanged);
            // 
            // grpbox_date
            // 
            this.grpbox_date.Controls.Add(this.dtp_to);
            this.grpbox_date.Controls.Add(this.dtp_from);
            this.grpbox_date.Controls.Add(this.label2);
            this.grpbox_date.Controls.Add(this.label1);
            this.grpbox_date.ForeColor = System.Drawing.Color.White;
            this.grpbox_date.Location = new System.Drawing.Point(376, 12);
            this.grpbox_date.Name = "grpbox_date";
            this.grpbox_date.Size = new System.Drawing.Size(195, 92);
            this.grpbox_date.TabIndex = 4;
            this.grpbox_date.TabStop = false;
            this.grpbox_date.Text = "Date";
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(53, 55);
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
            this.dtp_from.Location = new System.Drawing.Point(53, 23);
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
            this.label2.Location = new System.Drawing.Point(13, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 25);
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
            this.btn_exit.Location = new System.Drawing.Point(846, 41);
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
            this.btn_print.Location = new System.Drawing.Point(666, 41);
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
            this.button1.Location = new System.Drawing.Point(578, 41);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 35);
            this.button1.TabIndex = 29;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmb_select);
            this.groupBox1.Controls.Add(this.rdb_selectall);
            this.groupBox1.Controls.Add(this.rdb_selectbyuser);
            this.groupBox1.Location = new System.Drawing.Point(23, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 92);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            // 
            // dataGridView_userlogin
            // 
            this.dataGridView_userlogin.AllowUserToAddRows = false;
            this.dataGridView_userlogin.AllowUserToDeleteRows = false;
            this.dataGridView_userlogin.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_userlogin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_userlogin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_log,
            this.col_remark});
            this.dataGridView_userlogin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_userlogin.GridColor = System.Drawing.Color.Green;
            this.dataGridView_userlogin.Location = new System.Drawing.Point(0, 110);
            this.dataGridView_userlogin.Name = "dataGridView_userlogin";
            this.dataGridView_userlogin.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView_userlogin.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_userlogin.Size = new System.Drawing.Size(937, 561);
            this.dataGridView_userlogin.TabIndex = 62;
            this.dataGridView_userlogin.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_stocksumy_CellContentClick);
            // 
            // col_log
            // 
            this.col_log.DataPropertyName = "logintime";
            this.col_log.HeaderText = "Login Time";
            this.col_log.Name = "col_log";
            this.col_log.Width = 450;
            // 
            // col_remark
            // 
            this.col_remark.DataPropertyName = "remarks";
            this.col_remark.HeaderText = "Remarks";
            this.col_remark.Name = "col_remark";
            this.col_remark.Width = 450;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(751, 41);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(81, 35);
            this.button5.TabIndex = 68;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // frm_userloginreport
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(937, 671);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.dataGridView_userlogin);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.grpbox_date);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(857, 710);
            this.Name = "frm_userloginreport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Login Report";
            this.Load += new System.EventHandler(this.frm_userloginreport_Load);
            this.grpbox_date.ResumeLayout(false);
            this.grpbox_date.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_userlogin)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton rdb_selectall;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.RadioButton rdb_selectbyuser;
        private System.Windows.Forms.ComboBox cmb_select;
        private System.Windows.Forms.GroupBox grpbox_date;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_userlogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_log;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_remark;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
