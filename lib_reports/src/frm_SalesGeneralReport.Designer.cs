namespace lib_reports
{
    partial class frm_SalesGeneralReport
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
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_tab = new System.Windows.Forms.Button();
            this.gb_date = new System.Windows.Forms.GroupBox();
            this.cmb_choice = new System.Windows.Forms.ComboBox();
            this.lbl_choice = new System.Windows.Forms.Label();
            this.cb_return = new System.Windows.Forms.CheckBox();
            this.cb_sales = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_exit = new System.Windows.Forms.Button();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.btn_print = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView_report = new System.Windows.Forms.DataGridView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_report)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(6, 41);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 27;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Visible = false;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // gb_date
            // 
            this.gb_date.Controls.Add(this.cmb_choice);
            this.gb_date.Controls.Add(this.lbl_choice);
            this.gb_date.Controls.Add(this.cb_return);
            this.gb_date.Controls.Add(this.cb_sales);
            this.gb_date.Controls.Add(this.button5);
            this.gb_date.Controls.Add(this.button1);
            this.gb_date.Controls.Add(this.btn_tab);
            this.gb_date.Controls.Add(this.dtp_todate);
            this.gb_date.Controls.Add(this.btn_exit);
            this.gb_date.Controls.Add(this.dtp_fromdate);
            this.gb_date.Controls.Add(this.btn_print);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_date.ForeColor = System.Drawing.Color.White;
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(1083, 100);
            this.gb_date.TabIndex = 21;
            this.gb_date.TabStop = false;
            // 
            // cmb_choice
            // 
            this.cmb_choice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_choice.FormattingEnabled = true;
            this.cmb_choice.Location = new System.Drawing.Point(384, 64);
            this.cmb_choice.Name = "cmb_choice";
            this.cmb_choice.Size = new System.Drawing.Size(262, 21);
            this.cmb_choice.TabIndex = 11;
            // 
            // lbl_choice
            // 
            this.lbl_choice.AutoSize = true;
            this.lbl_choice.ForeColor = System.Drawing.Color.White;
            this.lbl_choice.Location = new System.Drawing.Point(299, 68);
            this.lbl_choice.Name = "lbl_choice";
            this.lbl_choice.Size = new System.Drawing.Size(51, 13);
            this.lbl_choice.TabIndex = 10;
            this.lbl_choice.Text = "Customer";
            // 
            // cb_return
            // 
            this.cb_return.AutoSize = true;
            this.cb_return.ForeColor = System.Drawing.Color.White;
            this.cb_return.Location = new System.Drawing.Point(168, 66);
            this.cb_return.Name = "cb_return";
            this.cb_return.Size = new System.Drawing.Size(87, 17);
            this.cb_return.TabIndex = 10;
            this.cb_return.Text = "Sales Return";
            this.cb_return.UseVisualStyleBackColor = true;
            // 
            // cb_sales
            // 
            this.cb_sales.AutoSize = true;
            this.cb_sales.Checked = true;
            this.cb_sales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_sales.ForeColor = System.Drawing.Color.White;
            this.cb_sales.Location = new System.Drawing.Point(106, 66);
            this.cb_sales.Name = "cb_sales";
            this.cb_sales.Size = new System.Drawing.Size(52, 17);
            this.cb_sales.TabIndex = 9;
            this.cb_sales.Text = "Sales";
            this.cb_sales.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightBlue;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new System.Drawing.Point(739, 19);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(82, 33);
            this.button5.TabIndex = 61;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new System.Drawing.Point(567, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 33);
            this.button1.TabIndex = 27;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtp_todate
            // 
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new System.Drawing.Point(384, 24);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new System.Drawing.Size(125, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_todate_MouseDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(828, 19);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 33);
            this.btn_exit.TabIndex = 26;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new System.Drawing.Point(168, 24);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_fromdate_MouseDown);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(654, 19);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 33);
            this.btn_print.TabIndex = 25;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(336, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(103, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            // 
            // dataGridView_report
            // 
            this.dataGridView_report.AllowUserToAddRows = false;
            this.dataGridView_report.AllowUserToDeleteRows = false;
            this.dataGridView_report.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView_report.ColumnHeadersHeight = 34;
            this.dataGridView_report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_report.GridColor = System.Drawing.Color.Green;
            this.dataGridView_report.Location = new System.Drawing.Point(0, 100);
            this.dataGridView_report.Name = "dataGridView_report";
            this.dataGridView_report.ReadOnly = true;
            this.dataGridView_report.RowHeadersVisible = false;
            rowsCellStyle.BackColor = System.Drawing.Color.Black;
            rowsCellStyle.ForeColor = System.Drawing.Color.White;
            rowsCellStyle.NullValue = null;
            this.dataGridView_report.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridView_report.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridView_report.Size = new System.Drawing.Size(1083, 571);
            this.dataGridView_report.TabIndex = 43;
            // 
            // frm_SalesGeneralReport
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(1083, 671);
            this.Controls.Add(this.dataGridView_report);
            this.Controls.Add(this.gb_date);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(890, 710);
            this.Name = "frm_SalesGeneralReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales General Report";
            this.Load += new System.EventHandler(this.frm_SalesGeneralReport_Load);
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_report)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.GroupBox gb_date;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView_report;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button5;
        protected System.Windows.Forms.CheckBox cb_sales;
        protected System.Windows.Forms.CheckBox cb_return;
        protected System.Windows.Forms.Label lbl_choice;
        protected System.Windows.Forms.ComboBox cmb_choice;
    }
}
