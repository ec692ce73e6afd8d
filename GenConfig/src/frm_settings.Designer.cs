namespace GenConfig
{
    partial class frm_settings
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
            this.cell_setting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_settings = new System.Windows.Forms.DataGridView();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_settings)).BeginInit();
            this.SuspendLayout();
            // 
            // cell_setting
            // 
            this.cell_setting.HeaderText = "Setting";
            this.cell_setting.ReadOnly = true;
            this.cell_setting.Width = 220;
            this.cell_setting.Name = "cell_setting";
            // 
            // cell_value
            // 
            this.cell_value.HeaderText = "Value";
            this.cell_value.Width = 240;
            this.cell_value.Name = "cell_value";
            // 
            // dgv_settings
            // 
            this.dgv_settings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cell_setting,
            this.cell_value});
            this.dgv_settings.Location = new System.Drawing.Point(12, 12);
            this.dgv_settings.Size = new System.Drawing.Size(496, 490);
            this.dgv_settings.AllowUserToAddRows = false;
            this.dgv_settings.AllowUserToDeleteRows = false;
            this.dgv_settings.RowHeadersVisible = false;
            this.dgv_settings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_settings.TabIndex = 0;
            this.dgv_settings.Name = "dgv_settings";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(302, 514);
            this.btn_save.Size = new System.Drawing.Size(100, 34);
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.TabIndex = 1;
            this.btn_save.Name = "btn_save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(408, 514);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 2;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.dgv_settings);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_settings";
            this.Text = "Config";
            this.Load += new System.EventHandler(this.frm_settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn cell_setting;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_value;
        private System.Windows.Forms.DataGridView dgv_settings;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
