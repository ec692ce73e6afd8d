namespace lib_pr
{
    partial class frm_BarcodeAdvanced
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
            this.txt_barcode = new System.Windows.Forms.TextBox();
            this.dgv_item = new System.Windows.Forms.DataGridView();
            this.i_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_barcode
            // 
            this.txt_barcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_barcode.Location = new System.Drawing.Point(2, 4);
            this.txt_barcode.Name = "txt_barcode";
            this.txt_barcode.Size = new System.Drawing.Size(250, 26);
            this.txt_barcode.TabIndex = 0;
            this.txt_barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_barcode_KeyDown);
            // 
            // dgv_item
            // 
            this.dgv_item.AllowUserToAddRows = false;
            this.dgv_item.AllowUserToResizeColumns = false;
            this.dgv_item.AllowUserToResizeRows = false;
            this.dgv_item.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_item.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_item.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_item.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_id,
            this.i_name,
            this.i_count});
            this.dgv_item.Location = new System.Drawing.Point(2, 36);
            this.dgv_item.Name = "dgv_item";
            this.dgv_item.RowHeadersVisible = false;
            rowsCellStyle.BackColor = System.Drawing.Color.LavenderBlush;
            this.dgv_item.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv_item.Size = new System.Drawing.Size(400, 300);
            this.dgv_item.TabIndex = 1;
            // 
            // i_id
            // 
            this.i_id.HeaderText = "Item Id";
            this.i_id.Name = "i_id";
            this.i_id.Visible = false;
            // 
            // i_name
            // 
            this.i_name.HeaderText = "Item Name";
            this.i_name.Name = "i_name";
            this.i_name.ReadOnly = true;
            this.i_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.i_name.Width = 300;
            // 
            // i_count
            // 
            this.i_count.HeaderText = "Labels";
            this.i_count.Name = "i_count";
            this.i_count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.i_count.Width = 77;
            // 
            // cmb_type
            // 
            this.cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_type.FormattingEnabled = true;
            this.cmb_type.Items.AddRange(new object[] {
            "BarcodeReport",
            "BarcodeReport1",
            "BarcodeReport2",
            "BarcodeReport3",
            "BarcodeReport4",
            "BarcodeReport5"});
            this.cmb_type.Location = new System.Drawing.Point(258, 7);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(144, 21);
            this.cmb_type.TabIndex = 2;
            this.cmb_type.TabStop = false;
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.Lavender;
            this.btn_add.ForeColor = System.Drawing.Color.Black;
            this.btn_add.Image = global::lib_pr.Properties.Resources.Create;
            this.btn_add.Location = new System.Drawing.Point(2, 342);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 34);
            this.btn_add.TabIndex = 3;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "&Add";
            this.btn_add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.Lavender;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_pr.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(252, 342);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(75, 34);
            this.btn_print.TabIndex = 4;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Lavender;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(327, 342);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 34);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_BarcodeAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(404, 380);
            this.Controls.Add(this.txt_barcode);
            this.Controls.Add(this.cmb_type);
            this.Controls.Add(this.dgv_item);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_BarcodeAdvanced";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Barcode (Adv)";
            this.Load += new System.EventHandler(this.frm_BarcodeAdvanced_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_barcode;
        private System.Windows.Forms.DataGridView dgv_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_count;
        private System.Windows.Forms.ComboBox cmb_type;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
    }
}
