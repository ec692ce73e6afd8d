namespace GenConfig
{
    partial class frm_register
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
            this.lbl_company = new System.Windows.Forms.Label();
            this.txt_company = new System.Windows.Forms.TextBox();
            this.lbl_procode = new System.Windows.Forms.Label();
            this.txt_procode = new System.Windows.Forms.TextBox();
            this.lbl_proid = new System.Windows.Forms.Label();
            this.txt_proid = new System.Windows.Forms.TextBox();
            this.lbl_code = new System.Windows.Forms.Label();
            this.txt_code = new System.Windows.Forms.TextBox();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_register = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_company
            // 
            this.lbl_company.Location = new System.Drawing.Point(12, 16);
            this.lbl_company.Size = new System.Drawing.Size(130, 22);
            this.lbl_company.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_company.Text = "Company";
            this.lbl_company.Name = "lbl_company";
            // 
            // txt_company
            // 
            this.txt_company.Location = new System.Drawing.Point(150, 12);
            this.txt_company.Size = new System.Drawing.Size(330, 23);
            this.txt_company.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_company.TabIndex = 0;
            this.txt_company.ReadOnly = true;
            this.txt_company.TabStop = false;
            this.txt_company.Name = "txt_company";
            // 
            // lbl_procode
            // 
            this.lbl_procode.Location = new System.Drawing.Point(12, 48);
            this.lbl_procode.Size = new System.Drawing.Size(130, 22);
            this.lbl_procode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_procode.Text = "Product Code";
            this.lbl_procode.Name = "lbl_procode";
            // 
            // txt_procode
            // 
            this.txt_procode.Location = new System.Drawing.Point(150, 44);
            this.txt_procode.Size = new System.Drawing.Size(330, 23);
            this.txt_procode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_procode.TabIndex = 0;
            this.txt_procode.ReadOnly = true;
            this.txt_procode.TabStop = false;
            this.txt_procode.Name = "txt_procode";
            // 
            // lbl_proid
            // 
            this.lbl_proid.Location = new System.Drawing.Point(12, 80);
            this.lbl_proid.Size = new System.Drawing.Size(130, 22);
            this.lbl_proid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_proid.Text = "Product ID";
            this.lbl_proid.Name = "lbl_proid";
            // 
            // txt_proid
            // 
            this.txt_proid.Location = new System.Drawing.Point(150, 76);
            this.txt_proid.Size = new System.Drawing.Size(330, 23);
            this.txt_proid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proid.TabIndex = 0;
            this.txt_proid.ReadOnly = true;
            this.txt_proid.TabStop = false;
            this.txt_proid.Name = "txt_proid";
            // 
            // lbl_code
            // 
            this.lbl_code.Location = new System.Drawing.Point(12, 112);
            this.lbl_code.Size = new System.Drawing.Size(130, 22);
            this.lbl_code.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_code.Text = "Activation Code";
            this.lbl_code.Name = "lbl_code";
            // 
            // txt_code
            // 
            this.txt_code.Location = new System.Drawing.Point(150, 108);
            this.txt_code.Size = new System.Drawing.Size(330, 23);
            this.txt_code.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_code.TabIndex = 0;
            this.txt_code.Name = "txt_code";
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(150, 140);
            this.lbl_status.Size = new System.Drawing.Size(330, 22);
            this.lbl_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Text = "";
            this.lbl_status.Name = "lbl_status";
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(302, 200);
            this.btn_register.Size = new System.Drawing.Size(100, 34);
            this.btn_register.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_register.Text = "Register";
            this.btn_register.UseVisualStyleBackColor = true;
            this.btn_register.TabIndex = 1;
            this.btn_register.Name = "btn_register";
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(408, 200);
            this.btn_cancel.Size = new System.Drawing.Size(100, 34);
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Text = "Close";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.AcceptButton = this.btn_register;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.txt_company);
            this.Controls.Add(this.lbl_procode);
            this.Controls.Add(this.txt_procode);
            this.Controls.Add(this.lbl_proid);
            this.Controls.Add(this.txt_proid);
            this.Controls.Add(this.lbl_code);
            this.Controls.Add(this.txt_code);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_register);
            this.Controls.Add(this.btn_cancel);
            this.Name = "frm_register";
            this.Text = "Register Product";
            this.Load += new System.EventHandler(this.frm_register_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_company;
        private System.Windows.Forms.TextBox txt_company;
        private System.Windows.Forms.Label lbl_procode;
        private System.Windows.Forms.TextBox txt_procode;
        private System.Windows.Forms.Label lbl_proid;
        private System.Windows.Forms.TextBox txt_proid;
        private System.Windows.Forms.Label lbl_code;
        private System.Windows.Forms.TextBox txt_code;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_register;
        private System.Windows.Forms.Button btn_cancel;
    }
}
