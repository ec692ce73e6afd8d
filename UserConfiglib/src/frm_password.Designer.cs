namespace UserConfiglib
{
    partial class frm_password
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
            this.components = new System.ComponentModel.Container();
            this.lbl_title = new System.Windows.Forms.Label();
            this.lbl_user = new System.Windows.Forms.Label();
            this.lbl_oldpassword = new System.Windows.Forms.Label();
            this.lbl_newpassword = new System.Windows.Forms.Label();
            this.lbl_confirm = new System.Windows.Forms.Label();
            this.txt_oldpassword = new System.Windows.Forms.TextBox();
            this.txt_newpassword = new System.Windows.Forms.TextBox();
            this.txt_confirm = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(24, 18);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(200, 25);
            this.lbl_title.TabIndex = 20;
            this.lbl_title.Text = "Change Password";
            // 
            // lbl_user
            // 
            this.lbl_user.AutoSize = true;
            this.lbl_user.ForeColor = System.Drawing.Color.White;
            this.lbl_user.Location = new System.Drawing.Point(210, 26);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(90, 13);
            this.lbl_user.TabIndex = 21;
            this.lbl_user.Text = "";
            // 
            // lbl_oldpassword
            // 
            this.lbl_oldpassword.AutoSize = true;
            this.lbl_oldpassword.ForeColor = System.Drawing.Color.White;
            this.lbl_oldpassword.Location = new System.Drawing.Point(25, 75);
            this.lbl_oldpassword.Name = "lbl_oldpassword";
            this.lbl_oldpassword.Size = new System.Drawing.Size(90, 13);
            this.lbl_oldpassword.TabIndex = 22;
            this.lbl_oldpassword.Text = "Old Password";
            // 
            // lbl_newpassword
            // 
            this.lbl_newpassword.AutoSize = true;
            this.lbl_newpassword.ForeColor = System.Drawing.Color.White;
            this.lbl_newpassword.Location = new System.Drawing.Point(25, 115);
            this.lbl_newpassword.Name = "lbl_newpassword";
            this.lbl_newpassword.Size = new System.Drawing.Size(90, 13);
            this.lbl_newpassword.TabIndex = 23;
            this.lbl_newpassword.Text = "New Password";
            // 
            // lbl_confirm
            // 
            this.lbl_confirm.AutoSize = true;
            this.lbl_confirm.ForeColor = System.Drawing.Color.White;
            this.lbl_confirm.Location = new System.Drawing.Point(25, 155);
            this.lbl_confirm.Name = "lbl_confirm";
            this.lbl_confirm.Size = new System.Drawing.Size(90, 13);
            this.lbl_confirm.TabIndex = 24;
            this.lbl_confirm.Text = "Confirm Password";
            // 
            // txt_oldpassword
            // 
            this.txt_oldpassword.Location = new System.Drawing.Point(128, 75);
            this.txt_oldpassword.MaxLength = 100;
            this.txt_oldpassword.Name = "txt_oldpassword";
            this.txt_oldpassword.PasswordChar = '*';
            this.txt_oldpassword.Size = new System.Drawing.Size(210, 20);
            this.txt_oldpassword.TabIndex = 0;
            this.txt_oldpassword.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txt_newpassword
            // 
            this.txt_newpassword.Location = new System.Drawing.Point(128, 115);
            this.txt_newpassword.MaxLength = 100;
            this.txt_newpassword.Name = "txt_newpassword";
            this.txt_newpassword.PasswordChar = '*';
            this.txt_newpassword.Size = new System.Drawing.Size(210, 20);
            this.txt_newpassword.TabIndex = 1;
            this.txt_newpassword.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txt_confirm
            // 
            this.txt_confirm.Location = new System.Drawing.Point(128, 155);
            this.txt_confirm.MaxLength = 100;
            this.txt_confirm.Name = "txt_confirm";
            this.txt_confirm.PasswordChar = '*';
            this.txt_confirm.Size = new System.Drawing.Size(210, 20);
            this.txt_confirm.TabIndex = 2;
            this.txt_confirm.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Location = new System.Drawing.Point(180, 200);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 47);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "&Save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Location = new System.Drawing.Point(263, 200);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 47);
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frm_password
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.lbl_user);
            this.Controls.Add(this.lbl_oldpassword);
            this.Controls.Add(this.lbl_newpassword);
            this.Controls.Add(this.lbl_confirm);
            this.Controls.Add(this.txt_oldpassword);
            this.Controls.Add(this.txt_newpassword);
            this.Controls.Add(this.txt_confirm);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Password";
            this.Load += new System.EventHandler(this.frm_password_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label lbl_oldpassword;
        private System.Windows.Forms.Label lbl_newpassword;
        private System.Windows.Forms.Label lbl_confirm;
        private System.Windows.Forms.TextBox txt_oldpassword;
        private System.Windows.Forms.TextBox txt_newpassword;
        private System.Windows.Forms.TextBox txt_confirm;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
