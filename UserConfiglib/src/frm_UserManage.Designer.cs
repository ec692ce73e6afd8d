namespace UserConfiglib
{
    partial class frm_UserManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_title = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_password = new System.Windows.Forms.Label();
            this.lbl_confirm = new System.Windows.Forms.Label();
            this.lbl_usertype = new System.Windows.Forms.Label();
            this.lbl_employee = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.txt_confirm = new System.Windows.Forms.TextBox();
            this.cmb_usertype = new System.Windows.Forms.ComboBox();
            this.cmb_employee = new System.Windows.Forms.ComboBox();
            this.datagrdview_userlist = new System.Windows.Forms.DataGridView();
            this.user_info_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.lbl_userinfoid = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_userlist)).BeginInit();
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
            this.lbl_title.Size = new System.Drawing.Size(260, 25);
            this.lbl_title.TabIndex = 20;
            this.lbl_title.Text = "User Management";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(386, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 25);
            this.label3.TabIndex = 21;
            this.label3.Text = "Existing Users";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(25, 75);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(90, 13);
            this.lbl_name.TabIndex = 22;
            this.lbl_name.Text = "User Name";
            // 
            // lbl_password
            // 
            this.lbl_password.AutoSize = true;
            this.lbl_password.ForeColor = System.Drawing.Color.White;
            this.lbl_password.Location = new System.Drawing.Point(25, 115);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new System.Drawing.Size(90, 13);
            this.lbl_password.TabIndex = 23;
            this.lbl_password.Text = "Password";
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
            // lbl_usertype
            // 
            this.lbl_usertype.AutoSize = true;
            this.lbl_usertype.ForeColor = System.Drawing.Color.White;
            this.lbl_usertype.Location = new System.Drawing.Point(25, 195);
            this.lbl_usertype.Name = "lbl_usertype";
            this.lbl_usertype.Size = new System.Drawing.Size(90, 13);
            this.lbl_usertype.TabIndex = 25;
            this.lbl_usertype.Text = "User Type";
            // 
            // lbl_employee
            // 
            this.lbl_employee.AutoSize = true;
            this.lbl_employee.ForeColor = System.Drawing.Color.White;
            this.lbl_employee.Location = new System.Drawing.Point(25, 235);
            this.lbl_employee.Name = "lbl_employee";
            this.lbl_employee.Size = new System.Drawing.Size(90, 13);
            this.lbl_employee.TabIndex = 26;
            this.lbl_employee.Text = "Employee";
            // 
            // txt_username
            // 
            this.txt_username.Location = new System.Drawing.Point(128, 75);
            this.txt_username.MaxLength = 100;
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(210, 20);
            this.txt_username.TabIndex = 0;
            this.txt_username.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(128, 115);
            this.txt_password.MaxLength = 100;
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(210, 20);
            this.txt_password.TabIndex = 1;
            this.txt_password.TextChanged += new System.EventHandler(this.txt_TextChanged);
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
            // cmb_usertype
            // 
            this.cmb_usertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_usertype.FormattingEnabled = true;
            this.cmb_usertype.Location = new System.Drawing.Point(128, 195);
            this.cmb_usertype.Name = "cmb_usertype";
            this.cmb_usertype.Size = new System.Drawing.Size(210, 21);
            this.cmb_usertype.TabIndex = 3;
            // 
            // cmb_employee
            // 
            this.cmb_employee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_employee.FormattingEnabled = true;
            this.cmb_employee.Location = new System.Drawing.Point(128, 235);
            this.cmb_employee.Name = "cmb_employee";
            this.cmb_employee.Size = new System.Drawing.Size(210, 21);
            this.cmb_employee.TabIndex = 4;
            // 
            // datagrdview_userlist
            // 
            this.datagrdview_userlist.AllowUserToAddRows = false;
            this.datagrdview_userlist.AllowUserToDeleteRows = false;
            this.datagrdview_userlist.AllowUserToResizeColumns = false;
            this.datagrdview_userlist.AllowUserToResizeRows = false;
            this.datagrdview_userlist.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_userlist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_userlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_userlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.user_info_id,
            this.name,
            this.user_type,
            this.emp_name});
            this.datagrdview_userlist.Location = new System.Drawing.Point(351, 56);
            this.datagrdview_userlist.MultiSelect = false;
            this.datagrdview_userlist.Name = "datagrdview_userlist";
            this.datagrdview_userlist.ReadOnly = true;
            this.datagrdview_userlist.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_userlist.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_userlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_userlist.Size = new System.Drawing.Size(334, 402);
            this.datagrdview_userlist.TabIndex = 13;
            this.datagrdview_userlist.TabStop = false;
            this.datagrdview_userlist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_userlist_CellClick);
            this.datagrdview_userlist.SelectionChanged += new System.EventHandler(this.datagrdview_userlist_SelectionChanged);
            // 
            // user_info_id
            // 
            this.user_info_id.DataPropertyName = "user_info_id";
            this.user_info_id.HeaderText = "user_info_id";
            this.user_info_id.Name = "user_info_id";
            this.user_info_id.ReadOnly = true;
            this.user_info_id.Visible = false;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "User Name";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 110;
            // 
            // user_type
            // 
            this.user_type.DataPropertyName = "user_type";
            this.user_type.HeaderText = "User Type";
            this.user_type.Name = "user_type";
            this.user_type.ReadOnly = true;
            this.user_type.Width = 100;
            // 
            // emp_name
            // 
            this.emp_name.DataPropertyName = "emp_name";
            this.emp_name.HeaderText = "Employee";
            this.emp_name.Name = "emp_name";
            this.emp_name.ReadOnly = true;
            this.emp_name.Width = 120;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.ForeColor = System.Drawing.Color.Black;
            this.btn_new.Location = new System.Drawing.Point(15, 400);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 47);
            this.btn_new.TabIndex = 5;
            this.btn_new.Text = "&New";
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Location = new System.Drawing.Point(97, 400);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 47);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "&Save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.LightBlue;
            this.btn_delete.Enabled = false;
            this.btn_delete.ForeColor = System.Drawing.Color.Black;
            this.btn_delete.Location = new System.Drawing.Point(180, 400);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 47);
            this.btn_delete.TabIndex = 7;
            this.btn_delete.Text = "&Deactivate";
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Location = new System.Drawing.Point(263, 400);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 47);
            this.btn_exit.TabIndex = 8;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_userinfoid
            // 
            this.lbl_userinfoid.AutoSize = true;
            this.lbl_userinfoid.Location = new System.Drawing.Point(313, 300);
            this.lbl_userinfoid.Name = "lbl_userinfoid";
            this.lbl_userinfoid.Size = new System.Drawing.Size(0, 13);
            this.lbl_userinfoid.TabIndex = 30;
            this.lbl_userinfoid.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frm_UserManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(685, 458);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.lbl_confirm);
            this.Controls.Add(this.lbl_usertype);
            this.Controls.Add(this.lbl_employee);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_confirm);
            this.Controls.Add(this.cmb_usertype);
            this.Controls.Add(this.cmb_employee);
            this.Controls.Add(this.datagrdview_userlist);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.lbl_userinfoid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_UserManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Management";
            this.Load += new System.EventHandler(this.frm_UserManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_userlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.Label lbl_confirm;
        private System.Windows.Forms.Label lbl_usertype;
        private System.Windows.Forms.Label lbl_employee;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.TextBox txt_confirm;
        private System.Windows.Forms.ComboBox cmb_usertype;
        private System.Windows.Forms.ComboBox cmb_employee;
        private System.Windows.Forms.DataGridView datagrdview_userlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_info_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_name;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Label lbl_userinfoid;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
