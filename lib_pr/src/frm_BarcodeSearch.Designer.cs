namespace lib_pr
{
    partial class frm_BarcodeSearch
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
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BarcodeSearch));
            this.txt_Bar_name = new System.Windows.Forms.TextBox();
            this.datagrdview_Product_Search = new System.Windows.Forms.DataGridView();
            this.barcode_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_Product_Search)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Bar_name
            // 
            this.txt_Bar_name.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_Bar_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Bar_name.Location = new System.Drawing.Point(0, 281);
            this.txt_Bar_name.Name = "txt_Bar_name";
            this.txt_Bar_name.Size = new System.Drawing.Size(228, 26);
            this.txt_Bar_name.TabIndex = 3;
            this.txt_Bar_name.Leave += new System.EventHandler(this.txt_Bar_name_Leave);
            // 
            // datagrdview_Product_Search
            // 
            this.datagrdview_Product_Search.AllowUserToAddRows = false;
            this.datagrdview_Product_Search.AllowUserToDeleteRows = false;
            this.datagrdview_Product_Search.AllowUserToResizeColumns = false;
            this.datagrdview_Product_Search.AllowUserToResizeRows = false;
            this.datagrdview_Product_Search.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_Product_Search.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_Product_Search.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_Product_Search.ColumnHeadersVisible = false;
            this.datagrdview_Product_Search.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.barcode_,
            this.item_id});
            this.datagrdview_Product_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.datagrdview_Product_Search.Location = new System.Drawing.Point(0, 0);
            this.datagrdview_Product_Search.Name = "datagrdview_Product_Search";
            this.datagrdview_Product_Search.RowHeadersVisible = false;
            rowsCellStyle.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_Product_Search.RowsDefaultCellStyle = rowsCellStyle;
            this.datagrdview_Product_Search.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_Product_Search.Size = new System.Drawing.Size(228, 281);
            this.datagrdview_Product_Search.TabIndex = 129;
            this.datagrdview_Product_Search.TabStop = false;
            // 
            // barcode_
            // 
            this.barcode_.DataPropertyName = "barCode";
            this.barcode_.HeaderText = "Barcode";
            this.barcode_.Name = "barcode_";
            this.barcode_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.barcode_.Width = 198;
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            this.item_id.HeaderText = "Column1";
            this.item_id.Name = "item_id";
            this.item_id.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightCoral;
            this.button1.Image = global::lib_pr.Properties.Resources.Cancel;
            this.button1.Location = new System.Drawing.Point(77, 313);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 34);
            this.button1.TabIndex = 130;
            this.button1.TabStop = false;
            this.button1.Text = "&Delete";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Lavender;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(152, 313);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 34);
            this.btn_exit.TabIndex = 128;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Lavender;
            this.btn_search.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Image = global::lib_pr.Properties.Resources.Save;
            this.btn_search.Location = new System.Drawing.Point(2, 313);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(75, 34);
            this.btn_search.TabIndex = 127;
            this.btn_search.Text = "&Save";
            this.btn_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // frm_BarcodeSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(228, 352);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.txt_Bar_name);
            this.Controls.Add(this.datagrdview_Product_Search);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(244, 391);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(244, 391);
            this.Name = "frm_BarcodeSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Barcode ";
            this.Load += new System.EventHandler(this.frm_Accounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_Product_Search)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_Bar_name;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.DataGridView datagrdview_Product_Search;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode_;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_id;
    }
}
