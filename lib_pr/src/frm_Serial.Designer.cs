namespace lib_pr
{
    partial class frm_Serial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Serial));
            this.btn_tab = new System.Windows.Forms.Button();
            this.datagrdview_stockbal = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockbal)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(575, 0);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 2;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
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
            this.Column1});
            this.datagrdview_stockbal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrdview_stockbal.Location = new System.Drawing.Point(0, 0);
            this.datagrdview_stockbal.MultiSelect = false;
            this.datagrdview_stockbal.Name = "datagrdview_stockbal";
            this.datagrdview_stockbal.RowHeadersVisible = false;
            this.datagrdview_stockbal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_stockbal.Size = new System.Drawing.Size(179, 266);
            this.datagrdview_stockbal.TabIndex = 1;
            this.datagrdview_stockbal.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_stockbal_CellContentClick);
            this.datagrdview_stockbal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datagrdview_stockbal_KeyDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Serial Nos";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 150;
            // 
            // frm_Serial
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(179, 266);
            this.Controls.Add(this.datagrdview_stockbal);
            this.Controls.Add(this.btn_tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Serial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_product_list_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_product_list_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockbal)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.DataGridView datagrdview_stockbal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
