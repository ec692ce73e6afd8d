namespace GenConfig
{
    partial class MyMessageBox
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
            this.pic_icon = new System.Windows.Forms.PictureBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pic_icon
            // 
            this.pic_icon.Location = new System.Drawing.Point(16, 20);
            this.pic_icon.Size = new System.Drawing.Size(32, 32);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_icon.TabStop = false;
            this.pic_icon.Name = "pic_icon";
            // 
            // lbl_message
            // 
            this.lbl_message.Location = new System.Drawing.Point(60, 16);
            this.lbl_message.Size = new System.Drawing.Size(344, 80);
            this.lbl_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_message.Text = "message";
            this.lbl_message.Name = "lbl_message";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(322, 108);
            this.btn_ok.Size = new System.Drawing.Size(86, 30);
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ok.Text = "OK";
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.TabIndex = 0;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Name = "btn_ok";
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_ok;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Controls.Add(this.pic_icon);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.btn_ok);
            this.Name = "MyMessageBox";
            this.Text = "Message";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_icon;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btn_ok;
    }
}
