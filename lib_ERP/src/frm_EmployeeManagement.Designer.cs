namespace lib_ERP
{
    partial class frm_EmployeeManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_EmployeeManagement));
            this.txt_designation = new System.Windows.Forms.TextBox();
            this.txt_qualification = new System.Windows.Forms.TextBox();
            this.lbl_designation = new System.Windows.Forms.Label();
            this.lbl_doj = new System.Windows.Forms.Label();
            this.lbl_QUAL = new System.Windows.Forms.Label();
            this.lbl_adrs = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.lbl_dob = new System.Windows.Forms.Label();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_dob = new System.Windows.Forms.DateTimePicker();
            this.txt_salamt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_salesgroup = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datagrdview_employeelist = new System.Windows.Forms.DataGridView();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.lbl_empid = new System.Windows.Forms.Label();
            this.dtp_doj = new System.Windows.Forms.DateTimePicker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.designation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salary_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_employeelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_designation
            // 
            this.txt_designation.Location = new System.Drawing.Point(111, 318);
            this.txt_designation.MaxLength = 100;
            this.txt_designation.Name = "txt_designation";
            this.txt_designation.Size = new System.Drawing.Size(202, 20);
            this.txt_designation.TabIndex = 7;
            this.txt_designation.Click += new System.EventHandler(this.txt_designation_Click);
            this.txt_designation.TextChanged += new System.EventHandler(this.txt_designation_TextChanged);
            // 
            // txt_qualification
            // 
            this.txt_qualification.Location = new System.Drawing.Point(113, 247);
            this.txt_qualification.MaxLength = 100;
            this.txt_qualification.Name = "txt_qualification";
            this.txt_qualification.Size = new System.Drawing.Size(225, 20);
            this.txt_qualification.TabIndex = 5;
            this.txt_qualification.Click += new System.EventHandler(this.txt_qualification_Click);
            this.txt_qualification.TextChanged += new System.EventHandler(this.txt_qualification_TextChanged);
            // 
            // lbl_designation
            // 
            this.lbl_designation.AutoSize = true;
            this.lbl_designation.ForeColor = System.Drawing.Color.White;
            this.lbl_designation.Location = new System.Drawing.Point(26, 317);
            this.lbl_designation.Name = "lbl_designation";
            this.lbl_designation.Size = new System.Drawing.Size(63, 13);
            this.lbl_designation.TabIndex = 40;
            this.lbl_designation.Text = "Designation";
            // 
            // lbl_doj
            // 
            this.lbl_doj.AutoSize = true;
            this.lbl_doj.ForeColor = System.Drawing.Color.White;
            this.lbl_doj.Location = new System.Drawing.Point(25, 283);
            this.lbl_doj.Name = "lbl_doj";
            this.lbl_doj.Size = new System.Drawing.Size(28, 13);
            this.lbl_doj.TabIndex = 39;
            this.lbl_doj.Text = "DOJ";
            // 
            // lbl_QUAL
            // 
            this.lbl_QUAL.AutoSize = true;
            this.lbl_QUAL.ForeColor = System.Drawing.Color.White;
            this.lbl_QUAL.Location = new System.Drawing.Point(26, 247);
            this.lbl_QUAL.Name = "lbl_QUAL";
            this.lbl_QUAL.Size = new System.Drawing.Size(65, 13);
            this.lbl_QUAL.TabIndex = 38;
            this.lbl_QUAL.Text = "Qualification";
            // 
            // lbl_adrs
            // 
            this.lbl_adrs.AutoSize = true;
            this.lbl_adrs.ForeColor = System.Drawing.Color.White;
            this.lbl_adrs.Location = new System.Drawing.Point(26, 148);
            this.lbl_adrs.Name = "lbl_adrs";
            this.lbl_adrs.Size = new System.Drawing.Size(45, 13);
            this.lbl_adrs.TabIndex = 37;
            this.lbl_adrs.Text = "Address";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(113, 148);
            this.txt_address.MaxLength = 500;
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(225, 42);
            this.txt_address.TabIndex = 3;
            this.txt_address.Click += new System.EventHandler(this.txt_address_Click);
            this.txt_address.TextChanged += new System.EventHandler(this.txt_address_TextChanged);
            // 
            // lbl_dob
            // 
            this.lbl_dob.AutoSize = true;
            this.lbl_dob.ForeColor = System.Drawing.Color.White;
            this.lbl_dob.Location = new System.Drawing.Point(25, 110);
            this.lbl_dob.Name = "lbl_dob";
            this.lbl_dob.Size = new System.Drawing.Size(30, 13);
            this.lbl_dob.TabIndex = 34;
            this.lbl_dob.Text = "DOB";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(113, 210);
            this.txt_phone.MaxLength = 100;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(225, 20);
            this.txt_phone.TabIndex = 4;
            this.txt_phone.Click += new System.EventHandler(this.txt_phone_Click);
            this.txt_phone.TextChanged += new System.EventHandler(this.txt_phone_TextChanged);
            // 
            // lbl_phone
            // 
            this.lbl_phone.AutoSize = true;
            this.lbl_phone.ForeColor = System.Drawing.Color.White;
            this.lbl_phone.Location = new System.Drawing.Point(26, 210);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(38, 13);
            this.lbl_phone.TabIndex = 32;
            this.lbl_phone.Text = "Phone";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(113, 75);
            this.txt_name.MaxLength = 500;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(225, 20);
            this.txt_name.TabIndex = 0;
            this.txt_name.Click += new System.EventHandler(this.txt_name_Click);
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Name";
            // 
            // dtp_dob
            // 
            this.dtp_dob.CustomFormat = "dd-MM-yyyy ";
            this.dtp_dob.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_dob.Location = new System.Drawing.Point(113, 110);
            this.dtp_dob.Name = "dtp_dob";
            this.dtp_dob.Size = new System.Drawing.Size(106, 20);
            this.dtp_dob.TabIndex = 2;
            this.dtp_dob.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_dob_MouseDown);
            // 
            // txt_salamt
            // 
            this.txt_salamt.Location = new System.Drawing.Point(111, 354);
            this.txt_salamt.MaxLength = 100;
            this.txt_salamt.Name = "txt_salamt";
            this.txt_salamt.Size = new System.Drawing.Size(108, 20);
            this.txt_salamt.TabIndex = 8;
            this.txt_salamt.Click += new System.EventHandler(this.txt_salamt_Click);
            this.txt_salamt.TextChanged += new System.EventHandler(this.txt_salamt_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(26, 353);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Salary Amount";
            // 
            // lbl_salesgroup
            // 
            this.lbl_salesgroup.AutoSize = true;
            this.lbl_salesgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_salesgroup.ForeColor = System.Drawing.Color.White;
            this.lbl_salesgroup.Location = new System.Drawing.Point(24, 18);
            this.lbl_salesgroup.Name = "lbl_salesgroup";
            this.lbl_salesgroup.Size = new System.Drawing.Size(219, 25);
            this.lbl_salesgroup.TabIndex = 54;
            this.lbl_salesgroup.Text = "Employee Management";
            this.lbl_salesgroup.Click += new System.EventHandler(this.lbl_salesgroup_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(386, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 25);
            this.label3.TabIndex = 55;
            this.label3.Text = "Existing Employee";
            // 
            // datagrdview_employeelist
            // 
            this.datagrdview_employeelist.AllowUserToAddRows = false;
            this.datagrdview_employeelist.AllowUserToDeleteRows = false;
            this.datagrdview_employeelist.AllowUserToResizeColumns = false;
            this.datagrdview_employeelist.AllowUserToResizeRows = false;
            this.datagrdview_employeelist.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_employeelist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_employeelist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_employeelist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.company_id,
            this.emp_id,
            this.emp_name,
            this.dob,
            this.adrs,
            this.phone,
            this.qualification,
            this.doj,
            this.designation,
            this.salary_amt,
            this.status});
            this.datagrdview_employeelist.Location = new System.Drawing.Point(351, 56);
            this.datagrdview_employeelist.MultiSelect = false;
            this.datagrdview_employeelist.Name = "datagrdview_employeelist";
            this.datagrdview_employeelist.ReadOnly = true;
            this.datagrdview_employeelist.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_employeelist.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_employeelist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_employeelist.Size = new System.Drawing.Size(334, 402);
            this.datagrdview_employeelist.TabIndex = 13;
            this.datagrdview_employeelist.TabStop = false;
            this.datagrdview_employeelist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_employeelist_CellClick);
            this.datagrdview_employeelist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_employeelist_CellContentClick);
            this.datagrdview_employeelist.SelectionChanged += new System.EventHandler(this.datagrdview_employeelist_SelectionChanged);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.LightBlue;
            this.btn_delete.ForeColor = System.Drawing.Color.Black;
            this.btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete.Image")));
            this.btn_delete.Location = new System.Drawing.Point(180, 400);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 47);
            this.btn_delete.TabIndex = 11;
            this.btn_delete.TabStop = false;
            this.btn_delete.Text = "&Delete";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_ERP.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(263, 400);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 47);
            this.btn_exit.TabIndex = 12;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Image = global::lib_ERP.Properties.Resources.Save;
            this.btn_save.Location = new System.Drawing.Point(97, 400);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 47);
            this.btn_save.TabIndex = 9;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.ForeColor = System.Drawing.Color.Black;
            this.btn_new.Image = global::lib_ERP.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(15, 400);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 47);
            this.btn_new.TabIndex = 0;
            this.btn_new.Text = "&New";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // lbl_empid
            // 
            this.lbl_empid.AutoSize = true;
            this.lbl_empid.Location = new System.Drawing.Point(313, 167);
            this.lbl_empid.Name = "lbl_empid";
            this.lbl_empid.Size = new System.Drawing.Size(0, 13);
            this.lbl_empid.TabIndex = 61;
            this.lbl_empid.Visible = false;
            // 
            // dtp_doj
            // 
            this.dtp_doj.CustomFormat = "dd-MM-yyyy ";
            this.dtp_doj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_doj.Location = new System.Drawing.Point(113, 283);
            this.dtp_doj.Name = "dtp_doj";
            this.dtp_doj.Size = new System.Drawing.Size(106, 20);
            this.dtp_doj.TabIndex = 6;
            this.dtp_doj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_doj_MouseDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // company_id
            // 
            this.company_id.DataPropertyName = "company_id";
            this.company_id.HeaderText = "company_id";
            this.company_id.Name = "company_id";
            this.company_id.ReadOnly = true;
            this.company_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.company_id.Visible = false;
            this.company_id.Width = 75;
            // 
            // emp_id
            // 
            this.emp_id.DataPropertyName = "emp_id";
            this.emp_id.HeaderText = "emp_id";
            this.emp_id.Name = "emp_id";
            this.emp_id.ReadOnly = true;
            this.emp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.emp_id.Visible = false;
            // 
            // emp_name
            // 
            this.emp_name.DataPropertyName = "emp_name";
            this.emp_name.HeaderText = "Employee Name";
            this.emp_name.Name = "emp_name";
            this.emp_name.ReadOnly = true;
            this.emp_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.emp_name.Width = 180;
            // 
            // dob
            // 
            this.dob.DataPropertyName = "dob";
            this.dob.HeaderText = "DOB";
            this.dob.Name = "dob";
            this.dob.ReadOnly = true;
            this.dob.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dob.Visible = false;
            this.dob.Width = 75;
            // 
            // adrs
            // 
            this.adrs.DataPropertyName = "adrs";
            this.adrs.HeaderText = "Address";
            this.adrs.Name = "adrs";
            this.adrs.ReadOnly = true;
            this.adrs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.adrs.Visible = false;
            this.adrs.Width = 150;
            // 
            // phone
            // 
            this.phone.DataPropertyName = "phone";
            this.phone.HeaderText = "Phone";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            this.phone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.phone.Width = 120;
            // 
            // qualification
            // 
            this.qualification.DataPropertyName = "qualification";
            this.qualification.HeaderText = "Qualification";
            this.qualification.Name = "qualification";
            this.qualification.ReadOnly = true;
            this.qualification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qualification.Visible = false;
            // 
            // doj
            // 
            this.doj.DataPropertyName = "doj";
            this.doj.HeaderText = "DOJ";
            this.doj.Name = "doj";
            this.doj.ReadOnly = true;
            this.doj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.doj.Visible = false;
            this.doj.Width = 75;
            // 
            // designation
            // 
            this.designation.DataPropertyName = "designation";
            this.designation.HeaderText = "Designation";
            this.designation.Name = "designation";
            this.designation.ReadOnly = true;
            this.designation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.designation.Visible = false;
            // 
            // salary_amt
            // 
            this.salary_amt.DataPropertyName = "salary_amt";
            this.salary_amt.HeaderText = "Salary Amount";
            this.salary_amt.Name = "salary_amt";
            this.salary_amt.ReadOnly = true;
            this.salary_amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.salary_amt.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.status.Visible = false;
            // 
            // frm_EmployeeManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(685, 458);
            this.Controls.Add(this.dtp_doj);
            this.Controls.Add(this.lbl_empid);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.datagrdview_employeelist);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_salesgroup);
            this.Controls.Add(this.txt_salamt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_dob);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_designation);
            this.Controls.Add(this.txt_qualification);
            this.Controls.Add(this.lbl_designation);
            this.Controls.Add(this.lbl_doj);
            this.Controls.Add(this.lbl_QUAL);
            this.Controls.Add(this.lbl_adrs);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.lbl_dob);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.lbl_phone);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(701, 497);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(701, 497);
            this.Name = "frm_EmployeeManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Management";
            this.Load += new System.EventHandler(this.frm_EmployeeManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_employeelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_designation;
        private System.Windows.Forms.TextBox txt_qualification;
        private System.Windows.Forms.Label lbl_designation;
        private System.Windows.Forms.Label lbl_doj;
        private System.Windows.Forms.Label lbl_QUAL;
        private System.Windows.Forms.Label lbl_adrs;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.Label lbl_dob;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_dob;
        private System.Windows.Forms.TextBox txt_salamt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_salesgroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView datagrdview_employeelist;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Label lbl_empid;
        private System.Windows.Forms.DateTimePicker dtp_doj;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dob;
        private System.Windows.Forms.DataGridViewTextBoxColumn adrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualification;
        private System.Windows.Forms.DataGridViewTextBoxColumn doj;
        private System.Windows.Forms.DataGridViewTextBoxColumn designation;
        private System.Windows.Forms.DataGridViewTextBoxColumn salary_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
    }
}
