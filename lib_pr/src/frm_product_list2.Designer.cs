namespace lib_pr
{
    partial class frm_product_list2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_product_list2));
            this.btn_tab = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_exit = new System.Windows.Forms.Button();
            this.datagrdview_stockbal = new System.Windows.Forms.DataGridView();
            this.col_item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 32);
            this.panel1.TabIndex = 76;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(0, 1);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(592, 29);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(598, 1);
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
            this.col_item_id,
            this.col_item_name,
            this.col_itemCode,
            this.col_barCode,
            this.col_unit,
            this.col_MRP});
            this.datagrdview_stockbal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrdview_stockbal.Location = new System.Drawing.Point(0, 32);
            this.datagrdview_stockbal.MultiSelect = false;
            this.datagrdview_stockbal.Name = "datagrdview_stockbal";
            this.datagrdview_stockbal.ReadOnly = true;
            this.datagrdview_stockbal.RowHeadersVisible = false;
            this.datagrdview_stockbal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_stockbal.Size = new System.Drawing.Size(680, 404);
            this.datagrdview_stockbal.TabIndex = 77;
            this.datagrdview_stockbal.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_stockbal_CellClick);
            this.datagrdview_stockbal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datagrdview_stockbal_KeyDown);
            // 
            // col_item_id
            // 
            this.col_item_id.DataPropertyName = "item_id";
            this.col_item_id.HeaderText = "ID";
            this.col_item_id.Name = "col_item_id";
            this.col_item_id.ReadOnly = true;
            this.col_item_id.Visible = false;
            // 
            // col_item_name
            // 
            this.col_item_name.DataPropertyName = "item_name";
            this.col_item_name.HeaderText = "Item Name";
            this.col_item_name.Name = "col_item_name";
            this.col_item_name.ReadOnly = true;
            this.col_item_name.Width = 250;
            // 
            // col_itemCode
            // 
            this.col_itemCode.DataPropertyName = "itemCode";
            this.col_itemCode.HeaderText = "Item Code";
            this.col_itemCode.Name = "col_itemCode";
            this.col_itemCode.ReadOnly = true;
            this.col_itemCode.Width = 90;
            // 
            // col_barCode
            // 
            this.col_barCode.DataPropertyName = "barCode";
            this.col_barCode.HeaderText = "Barcode";
            this.col_barCode.Name = "col_barCode";
            this.col_barCode.ReadOnly = true;
            this.col_barCode.Width = 120;
            // 
            // col_unit
            // 
            this.col_unit.DataPropertyName = "unit";
            this.col_unit.HeaderText = "Unit";
            this.col_unit.Name = "col_unit";
            this.col_unit.ReadOnly = true;
            this.col_unit.Width = 60;
            // 
            // col_MRP
            // 
            this.col_MRP.DataPropertyName = "MRP";
            this.col_MRP.HeaderText = "MRP";
            this.col_MRP.Name = "col_MRP";
            this.col_MRP.ReadOnly = true;
            this.col_MRP.Width = 80;
            // 
            // frm_product_list2
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(680, 436);
            this.Controls.Add(this.datagrdview_stockbal);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_product_list2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product List";
            this.Load += new System.EventHandler(this.frm_product_list_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockbal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView datagrdview_stockbal;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_MRP;
    }
}
