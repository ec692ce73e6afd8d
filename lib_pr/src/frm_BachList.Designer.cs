namespace lib_pr
{
    partial class frm_BachList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BachList));
            this.btn_tab = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtp_fromdate = new System.Windows.Forms.DateTimePicker();
            this.dtp_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_exit = new System.Windows.Forms.Button();
            this.datagrdview_stockbal = new System.Windows.Forms.DataGridView();
            this.batch_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockbal)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(1000, 1000);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 2;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtp_fromdate);
            this.panel1.Controls.Add(this.dtp_todate);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 32);
            this.panel1.TabIndex = 3;
            // 
            // dtp_fromdate
            // 
            this.dtp_fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fromdate.Location = new System.Drawing.Point(3, 5);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.Size = new System.Drawing.Size(110, 20);
            this.dtp_fromdate.TabIndex = 0;
            this.dtp_fromdate.ValueChanged += new System.EventHandler(this.dtp_fromdate_ValueChanged);
            // 
            // dtp_todate
            // 
            this.dtp_todate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_todate.Location = new System.Drawing.Point(119, 5);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.Size = new System.Drawing.Size(110, 20);
            this.dtp_todate.TabIndex = 1;
            this.dtp_todate.ValueChanged += new System.EventHandler(this.dtp_todate_ValueChanged);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(504, 1);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 29);
            this.btn_exit.TabIndex = 74;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // datagrdview_stockbal
            // 
            this.datagrdview_stockbal.AllowUserToAddRows = false;
            this.datagrdview_stockbal.AllowUserToDeleteRows = false;
            this.datagrdview_stockbal.AllowUserToResizeColumns = false;
            this.datagrdview_stockbal.AllowUserToResizeRows = false;
            this.datagrdview_stockbal.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_stockbal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_stockbal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.batch_,
            this.qty_,
            this.Rate_,
            this.MRP_,
            this.date_,
            this.data_id});
            this.datagrdview_stockbal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrdview_stockbal.Location = new System.Drawing.Point(0, 32);
            this.datagrdview_stockbal.MultiSelect = false;
            this.datagrdview_stockbal.Name = "datagrdview_stockbal";
            this.datagrdview_stockbal.ReadOnly = true;
            this.datagrdview_stockbal.RowHeadersVisible = false;
            this.datagrdview_stockbal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_stockbal.Size = new System.Drawing.Size(582, 234);
            this.datagrdview_stockbal.TabIndex = 1;
            this.datagrdview_stockbal.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_stockbal_CellClick);
            this.datagrdview_stockbal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datagrdview_stockbal_KeyDown);
            // 
            // batch_
            // 
            this.batch_.DataPropertyName = "Batch";
            this.batch_.HeaderText = "Batch";
            this.batch_.Name = "batch_";
            this.batch_.ReadOnly = true;
            // 
            // qty_
            // 
            this.qty_.DataPropertyName = "Qty";
            this.qty_.HeaderText = "Qty";
            this.qty_.Name = "qty_";
            this.qty_.ReadOnly = true;
            this.qty_.Width = 70;
            // 
            // Rate_
            // 
            this.Rate_.DataPropertyName = "Rate";
            this.Rate_.HeaderText = "Rate";
            this.Rate_.Name = "Rate_";
            this.Rate_.ReadOnly = true;
            this.Rate_.Width = 70;
            // 
            // MRP_
            // 
            this.MRP_.DataPropertyName = "MRP";
            this.MRP_.HeaderText = "MRP";
            this.MRP_.Name = "MRP_";
            this.MRP_.ReadOnly = true;
            this.MRP_.Width = 70;
            // 
            // date_
            // 
            this.date_.DataPropertyName = "Date_";
            this.date_.HeaderText = "Date";
            this.date_.Name = "date_";
            this.date_.ReadOnly = true;
            this.date_.Width = 90;
            // 
            // data_id
            // 
            this.data_id.DataPropertyName = "data_id";
            this.data_id.HeaderText = "data_id";
            this.data_id.Name = "data_id";
            this.data_id.ReadOnly = true;
            this.data_id.Visible = false;
            // 
            // frm_BachList
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(582, 266);
            this.Controls.Add(this.datagrdview_stockbal);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_BachList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Purchased";
            this.Load += new System.EventHandler(this.frm_BachList_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockbal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dtp_fromdate;
        private System.Windows.Forms.DateTimePicker dtp_todate;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.DataGridView datagrdview_stockbal;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch_;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate_;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP_;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_id;
    }
}
