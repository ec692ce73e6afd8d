namespace GenConfig
{
    partial class frm_AutoBackup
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
            this.lbl_location = new System.Windows.Forms.Label();
            this.txt_location = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.dgv_log = new System.Windows.Forms.DataGridView();
            this.btn_backup = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_log)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_location
            // 
            this.lbl_location.Location = new System.Drawing.Point(12, 16);
            this.lbl_location.Size = new System.Drawing.Size(120, 22);
            this.lbl_location.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_location.Text = "Backup Location";
            this.lbl_location.Name = "lbl_location";
            // 
            // txt_location
            // 
            this.txt_location.Location = new System.Drawing.Point(136, 12);
            this.txt_location.Size = new System.Drawing.Size(380, 23);
            this.txt_location.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_location.TabIndex = 0;
            this.txt_location.Name = "txt_location";
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(522, 10);
            this.btn_browse.Size = new System.Drawing.Size(86, 27);
            this.btn_browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.TabIndex = 1;
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // dgv_log
            // 
            this.dgv_log.Location = new System.Drawing.Point(12, 50);
            this.dgv_log.Size = new System.Drawing.Size(596, 310);
            this.dgv_log.AllowUserToAddRows = false;
            this.dgv_log.AllowUserToDeleteRows = false;
            this.dgv_log.ReadOnly = true;
            this.dgv_log.RowHeadersVisible = false;
            this.dgv_log.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_log.TabIndex = 2;
            this.dgv_log.Name = "dgv_log";
            // 
            // btn_backup
            // 
            this.btn_backup.Location = new System.Drawing.Point(382, 372);
            this.btn_backup.Size = new System.Drawing.Size(120, 34);
            this.btn_backup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_backup.Text = "Backup Now";
            this.btn_backup.UseVisualStyleBackColor = true;
            this.btn_backup.TabIndex = 3;
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Click += new System.EventHandler(this.btn_backup_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(508, 372);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 4;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_AutoBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lbl_location);
            this.Controls.Add(this.txt_location);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.dgv_log);
            this.Controls.Add(this.btn_backup);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_AutoBackup";
            this.Text = "Save Backup";
            this.Load += new System.EventHandler(this.frm_AutoBackup_Load);
            this.Shown += new System.EventHandler(this.frm_AutoBackup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_log)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_location;
        private System.Windows.Forms.TextBox txt_location;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.DataGridView dgv_log;
        private System.Windows.Forms.Button btn_backup;
        private System.Windows.Forms.Button btn_close;
    }
}
