namespace lib_reports
{
    partial class frm_backupReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_backupReport));
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGrdView_errorlogReport = new System.Windows.Forms.DataGridView();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error_form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error_Information = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_tab = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrdView_errorlogReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(272, 26);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.ShowUpDown = true;
            this.dtp_to.Size = new System.Drawing.Size(125, 20);
            this.dtp_to.TabIndex = 1;
            this.dtp_to.ValueChanged += new System.EventHandler(this.dtp_to_ValueChanged);
            this.dtp_to.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_to_KeyDown);
            // 
            // dtp_from
            // 
            this.dtp_from.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.Location = new System.Drawing.Point(70, 26);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.ShowUpDown = true;
            this.dtp_from.Size = new System.Drawing.Size(125, 20);
            this.dtp_from.TabIndex = 0;
            this.dtp_from.ValueChanged += new System.EventHandler(this.dtp_from_ValueChanged);
            this.dtp_from.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_from_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(220, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "To Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "From Date";
            // 
            // dataGrdView_errorlogReport
            // 
            this.dataGrdView_errorlogReport.AllowUserToAddRows = false;
            this.dataGrdView_errorlogReport.AllowUserToDeleteRows = false;
            this.dataGrdView_errorlogReport.AllowUserToResizeColumns = false;
            this.dataGrdView_errorlogReport.AllowUserToResizeRows = false;
            this.dataGrdView_errorlogReport.BackgroundColor = System.Drawing.Color.Black;
            this.dataGrdView_errorlogReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrdView_errorlogReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date,
            this.Error_form,
            this.Error_Information});
            this.dataGrdView_errorlogReport.GridColor = System.Drawing.Color.Teal;
            this.dataGrdView_errorlogReport.Location = new System.Drawing.Point(2, 71);
            this.dataGrdView_errorlogReport.Name = "dataGrdView_errorlogReport";
            this.dataGrdView_errorlogReport.ReadOnly = true;
            this.dataGrdView_errorlogReport.RowHeadersVisible = false;
            this.dataGrdView_errorlogReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrdView_errorlogReport.Size = new System.Drawing.Size(685, 337);
            this.dataGrdView_errorlogReport.TabIndex = 33;
            // 
            // date
            // 
            this.date.DataPropertyName = "time_";
            this.date.HeaderText = "Date and Time";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date.Width = 150;
            // 
            // Error_form
            // 
            this.Error_form.DataPropertyName = "action";
            this.Error_form.HeaderText = "Action Information";
            this.Error_form.Name = "Error_form";
            this.Error_form.ReadOnly = true;
            this.Error_form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Error_form.Width = 150;
            // 
            // Error_Information
            // 
            this.Error_Information.DataPropertyName = "remark";
            this.Error_Information.HeaderText = "Details";
            this.Error_Information.Name = "Error_Information";
            this.Error_Information.ReadOnly = true;
            this.Error_Information.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Error_Information.Width = 350;
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(587, 13);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 43);
            this.btn_exit.TabIndex = 32;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(495, 13);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 43);
            this.btn_print.TabIndex = 2;
            this.btn_print.Text = "&Print";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(162, 366);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 34;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightBlue;
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Image = global::lib_reports.Properties.Resources.search_grey;
            this.button2.Location = new System.Drawing.Point(403, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 43);
            this.button2.TabIndex = 45;
            this.button2.Text = "&Search";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frm_backupReport
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(690, 408);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.dataGrdView_errorlogReport);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.dtp_to);
            this.Controls.Add(this.dtp_from);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(706, 447);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(706, 447);
            this.Name = "frm_backupReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup /Restore Report";
            this.Load += new System.EventHandler(this.ErrorLogReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrdView_errorlogReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGrdView_errorlogReport;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error_form;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error_Information;
        private System.Windows.Forms.Button button2;
    }
}
