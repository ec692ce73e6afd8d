namespace UserConfiglib
{
    partial class frm_datarestore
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
            this.lbl_file = new System.Windows.Forms.Label();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.btn_restore = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_file
            // 
            this.lbl_file.Location = new System.Drawing.Point(12, 16);
            this.lbl_file.Size = new System.Drawing.Size(120, 22);
            this.lbl_file.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_file.Text = "Backup File";
            this.lbl_file.Name = "lbl_file";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(136, 12);
            this.txt_file.Size = new System.Drawing.Size(380, 23);
            this.txt_file.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file.TabIndex = 0;
            this.txt_file.Name = "txt_file";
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
            // btn_restore
            // 
            this.btn_restore.Location = new System.Drawing.Point(382, 52);
            this.btn_restore.Size = new System.Drawing.Size(120, 34);
            this.btn_restore.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_restore.Text = "Restore Now";
            this.btn_restore.UseVisualStyleBackColor = true;
            this.btn_restore.TabIndex = 2;
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(508, 52);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 3;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_datarestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 100);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_datarestore";
            this.Text = "Restore";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_file;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.Button btn_restore;
        private System.Windows.Forms.Button btn_close;
    }
}
