namespace GenConfig
{
    partial class frm_import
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
            this.lbl_hint = new System.Windows.Forms.Label();
            this.lbl_file = new System.Windows.Forms.Label();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_import = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_hint
            // 
            this.lbl_hint.Location = new System.Drawing.Point(12, 10);
            this.lbl_hint.Size = new System.Drawing.Size(536, 36);
            this.lbl_hint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_hint.Text = "A CSV file of items; the first line names the columns (item_name, unit, MRP, barCode, tax_percentage ...).";
            this.lbl_hint.Name = "lbl_hint";
            // 
            // lbl_file
            // 
            this.lbl_file.Location = new System.Drawing.Point(12, 56);
            this.lbl_file.Size = new System.Drawing.Size(60, 22);
            this.lbl_file.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_file.Text = "File";
            this.lbl_file.Name = "lbl_file";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(76, 52);
            this.txt_file.Size = new System.Drawing.Size(380, 23);
            this.txt_file.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file.TabIndex = 0;
            this.txt_file.Name = "txt_file";
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(462, 50);
            this.btn_browse.Size = new System.Drawing.Size(86, 27);
            this.btn_browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.TabIndex = 1;
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 128);
            this.lbl_status.Size = new System.Drawing.Size(200, 22);
            this.lbl_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Text = "";
            this.lbl_status.Name = "lbl_status";
            // 
            // btn_import
            // 
            this.btn_import.Location = new System.Drawing.Point(342, 122);
            this.btn_import.Size = new System.Drawing.Size(100, 34);
            this.btn_import.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_import.Text = "Import";
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.TabIndex = 2;
            this.btn_import.Name = "btn_import";
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(448, 122);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 3;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 170);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lbl_hint);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_import);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_import";
            this.Text = "Import Data";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_hint;
        private System.Windows.Forms.Label lbl_file;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.Button btn_close;
    }
}
