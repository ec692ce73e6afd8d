namespace FindApplication
{
    partial class frm_Activate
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_procode = new System.Windows.Forms.TextBox();
            this.txt_proid = new System.Windows.Forms.TextBox();
            this.txt_code = new System.Windows.Forms.TextBox();
            this.btn_activate = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Product Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Product ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Activation Code";
            // 
            // txt_procode
            // 
            this.txt_procode.Location = new System.Drawing.Point(110, 12);
            this.txt_procode.Name = "txt_procode";
            this.txt_procode.ReadOnly = true;
            this.txt_procode.Size = new System.Drawing.Size(300, 20);
            this.txt_procode.TabIndex = 3;
            // 
            // txt_proid
            // 
            this.txt_proid.Location = new System.Drawing.Point(110, 38);
            this.txt_proid.Name = "txt_proid";
            this.txt_proid.ReadOnly = true;
            this.txt_proid.Size = new System.Drawing.Size(300, 20);
            this.txt_proid.TabIndex = 4;
            // 
            // txt_code
            // 
            this.txt_code.Location = new System.Drawing.Point(110, 64);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(300, 20);
            this.txt_code.TabIndex = 0;
            // 
            // btn_activate
            // 
            this.btn_activate.Location = new System.Drawing.Point(254, 96);
            this.btn_activate.Name = "btn_activate";
            this.btn_activate.Size = new System.Drawing.Size(75, 25);
            this.btn_activate.TabIndex = 1;
            this.btn_activate.Text = "Activate";
            this.btn_activate.UseVisualStyleBackColor = true;
            this.btn_activate.Click += new System.EventHandler(this.btn_activate_Click);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(335, 96);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_Activate
            // 
            this.AcceptButton = this.btn_activate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(424, 133);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_activate);
            this.Controls.Add(this.txt_code);
            this.Controls.Add(this.txt_proid);
            this.Controls.Add(this.txt_procode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Activate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activate as Subscription";
            this.Load += new System.EventHandler(this.frm_Activate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_procode;
        private System.Windows.Forms.TextBox txt_proid;
        private System.Windows.Forms.TextBox txt_code;
        private System.Windows.Forms.Button btn_activate;
        private System.Windows.Forms.Button btn_close;
    }
}
