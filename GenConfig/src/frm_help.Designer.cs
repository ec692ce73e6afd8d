namespace GenConfig
{
    partial class frm_help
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
            this.txt_help = new System.Windows.Forms.TextBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_help
            // 
            this.txt_help.Location = new System.Drawing.Point(12, 12);
            this.txt_help.Size = new System.Drawing.Size(436, 230);
            this.txt_help.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_help.Multiline = true;
            this.txt_help.ReadOnly = true;
            this.txt_help.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_help.TabStop = false;
            this.txt_help.Text = "F1 : Help\r\nF12 : Day Management\r\nF2 : Unit convertion (purchase return grid)\r\nF4 : Close the screen\r\n\r\nMore help : portal.vendor.example";
            this.txt_help.Name = "txt_help";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(348, 254);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 0;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.txt_help);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_help";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_help;
        private System.Windows.Forms.Button btn_close;
    }
}
