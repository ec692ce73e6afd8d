namespace lib_pr
{
    partial class frm_GroupManagement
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
            this.lbl_groupmgmt = new System.Windows.Forms.Label();
            this.lbl_grouplist = new System.Windows.Forms.Label();
            this.lbl_groupname = new System.Windows.Forms.Label();
            this.txt_groupname = new System.Windows.Forms.TextBox();
            this.lbl_desc = new System.Windows.Forms.Label();
            this.txt_desc = new System.Windows.Forms.TextBox();
            this.lbl_value1 = new System.Windows.Forms.Label();
            this.txt_value1 = new System.Windows.Forms.TextBox();
            this.cmb_taxgroup = new System.Windows.Forms.ComboBox();
            this.lbl_value2 = new System.Windows.Forms.Label();
            this.txt_value2 = new System.Windows.Forms.TextBox();
            this.lbl_status = new System.Windows.Forms.Label();
            this.cmb_status = new System.Windows.Forms.ComboBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.datagrdview_grouplist = new System.Windows.Forms.DataGridView();
            this.cell_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_groupid = new System.Windows.Forms.Label();
            this.btn_tab = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_grouplist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_groupmgmt
            // 
            this.lbl_groupmgmt.AutoSize = true;
            this.lbl_groupmgmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_groupmgmt.ForeColor = System.Drawing.Color.White;
            this.lbl_groupmgmt.Location = new System.Drawing.Point(65, 17);
            this.lbl_groupmgmt.Name = "lbl_groupmgmt";
            this.lbl_groupmgmt.Size = new System.Drawing.Size(177, 25);
            this.lbl_groupmgmt.TabIndex = 35;
            this.lbl_groupmgmt.Text = "Group Management";
            // 
            // lbl_grouplist
            // 
            this.lbl_grouplist.AutoSize = true;
            this.lbl_grouplist.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_grouplist.ForeColor = System.Drawing.Color.White;
            this.lbl_grouplist.Location = new System.Drawing.Point(433, 15);
            this.lbl_grouplist.Name = "lbl_grouplist";
            this.lbl_grouplist.Size = new System.Drawing.Size(116, 25);
            this.lbl_grouplist.TabIndex = 36;
            this.lbl_grouplist.Text = "Group List";
            // 
            // lbl_groupname
            // 
            this.lbl_groupname.AutoSize = true;
            this.lbl_groupname.ForeColor = System.Drawing.Color.White;
            this.lbl_groupname.Location = new System.Drawing.Point(14, 64);
            this.lbl_groupname.Name = "lbl_groupname";
            this.lbl_groupname.Size = new System.Drawing.Size(67, 13);
            this.lbl_groupname.TabIndex = 45;
            this.lbl_groupname.Text = "Group Name";
            // 
            // txt_groupname
            // 
            this.txt_groupname.Location = new System.Drawing.Point(106, 61);
            this.txt_groupname.MaxLength = 200;
            this.txt_groupname.Name = "txt_groupname";
            this.txt_groupname.Size = new System.Drawing.Size(212, 20);
            this.txt_groupname.TabIndex = 0;
            this.txt_groupname.TextChanged += new System.EventHandler(this.txt_groupname_TextChanged);
            // 
            // lbl_desc
            // 
            this.lbl_desc.AutoSize = true;
            this.lbl_desc.ForeColor = System.Drawing.Color.White;
            this.lbl_desc.Location = new System.Drawing.Point(14, 94);
            this.lbl_desc.Name = "lbl_desc";
            this.lbl_desc.Size = new System.Drawing.Size(60, 13);
            this.lbl_desc.TabIndex = 46;
            this.lbl_desc.Text = "Description";
            // 
            // txt_desc
            // 
            this.txt_desc.Location = new System.Drawing.Point(106, 91);
            this.txt_desc.MaxLength = 500;
            this.txt_desc.Name = "txt_desc";
            this.txt_desc.Size = new System.Drawing.Size(212, 20);
            this.txt_desc.TabIndex = 1;
            // 
            // lbl_value1
            // 
            this.lbl_value1.AutoSize = true;
            this.lbl_value1.ForeColor = System.Drawing.Color.White;
            this.lbl_value1.Location = new System.Drawing.Point(14, 124);
            this.lbl_value1.Name = "lbl_value1";
            this.lbl_value1.Size = new System.Drawing.Size(0, 13);
            this.lbl_value1.TabIndex = 47;
            this.lbl_value1.Visible = false;
            // 
            // txt_value1
            // 
            this.txt_value1.Location = new System.Drawing.Point(106, 121);
            this.txt_value1.MaxLength = 1000;
            this.txt_value1.Name = "txt_value1";
            this.txt_value1.Size = new System.Drawing.Size(212, 20);
            this.txt_value1.TabIndex = 2;
            this.txt_value1.Visible = false;
            // 
            // cmb_taxgroup
            // 
            this.cmb_taxgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_taxgroup.Location = new System.Drawing.Point(106, 121);
            this.cmb_taxgroup.Name = "cmb_taxgroup";
            this.cmb_taxgroup.Size = new System.Drawing.Size(212, 21);
            this.cmb_taxgroup.TabIndex = 2;
            this.cmb_taxgroup.Visible = false;
            // 
            // lbl_value2
            // 
            this.lbl_value2.AutoSize = true;
            this.lbl_value2.ForeColor = System.Drawing.Color.White;
            this.lbl_value2.Location = new System.Drawing.Point(14, 154);
            this.lbl_value2.Name = "lbl_value2";
            this.lbl_value2.Size = new System.Drawing.Size(0, 13);
            this.lbl_value2.TabIndex = 48;
            this.lbl_value2.Visible = false;
            // 
            // txt_value2
            // 
            this.txt_value2.Location = new System.Drawing.Point(106, 151);
            this.txt_value2.MaxLength = 200;
            this.txt_value2.Name = "txt_value2";
            this.txt_value2.Size = new System.Drawing.Size(212, 20);
            this.txt_value2.TabIndex = 3;
            this.txt_value2.Visible = false;
            // 
            // lbl_status
            // 
            this.lbl_status.AutoSize = true;
            this.lbl_status.ForeColor = System.Drawing.Color.White;
            this.lbl_status.Location = new System.Drawing.Point(14, 184);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(37, 13);
            this.lbl_status.TabIndex = 49;
            this.lbl_status.Text = "Status";
            // 
            // cmb_status
            // 
            this.cmb_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_status.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cmb_status.Location = new System.Drawing.Point(106, 181);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Size = new System.Drawing.Size(125, 21);
            this.cmb_status.TabIndex = 4;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Lavender;
            this.btn_new.Image = global::lib_pr.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(6, 220);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 47);
            this.btn_new.TabIndex = 6;
            this.btn_new.TabStop = false;
            this.btn_new.Text = "&New";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Lavender;
            this.btn_save.Image = global::lib_pr.Properties.Resources.Save;
            this.btn_save.Location = new System.Drawing.Point(88, 220);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 47);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Lavender;
            this.btn_delete.Enabled = false;
            this.btn_delete.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_delete.Location = new System.Drawing.Point(171, 220);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 47);
            this.btn_delete.TabIndex = 7;
            this.btn_delete.TabStop = false;
            this.btn_delete.Text = "&Delete";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Lavender;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(254, 220);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 47);
            this.btn_exit.TabIndex = 8;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // datagrdview_grouplist
            // 
            this.datagrdview_grouplist.AllowUserToAddRows = false;
            this.datagrdview_grouplist.AllowUserToDeleteRows = false;
            this.datagrdview_grouplist.AllowUserToResizeColumns = false;
            this.datagrdview_grouplist.AllowUserToResizeRows = false;
            this.datagrdview_grouplist.AutoGenerateColumns = false;
            this.datagrdview_grouplist.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_grouplist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_grouplist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_grouplist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cell_id,
            this.cell_name,
            this.cell_status});
            this.datagrdview_grouplist.Location = new System.Drawing.Point(337, 53);
            this.datagrdview_grouplist.MultiSelect = false;
            this.datagrdview_grouplist.Name = "datagrdview_grouplist";
            this.datagrdview_grouplist.ReadOnly = true;
            this.datagrdview_grouplist.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_grouplist.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_grouplist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_grouplist.Size = new System.Drawing.Size(311, 227);
            this.datagrdview_grouplist.TabIndex = 9;
            this.datagrdview_grouplist.TabStop = false;
            this.datagrdview_grouplist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_grouplist_CellClick);
            this.datagrdview_grouplist.SelectionChanged += new System.EventHandler(this.datagrdview_grouplist_SelectionChanged);
            // 
            // cell_id
            // 
            this.cell_id.HeaderText = "id";
            this.cell_id.Name = "cell_id";
            this.cell_id.ReadOnly = true;
            this.cell_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_id.Visible = false;
            // 
            // cell_name
            // 
            this.cell_name.HeaderText = "Name";
            this.cell_name.Name = "cell_name";
            this.cell_name.ReadOnly = true;
            this.cell_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_name.Width = 200;
            // 
            // cell_status
            // 
            this.cell_status.HeaderText = "Status";
            this.cell_status.Name = "cell_status";
            this.cell_status.ReadOnly = true;
            this.cell_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_status.Width = 90;
            // 
            // lbl_groupid
            // 
            this.lbl_groupid.AutoSize = true;
            this.lbl_groupid.Location = new System.Drawing.Point(292, 40);
            this.lbl_groupid.Name = "lbl_groupid";
            this.lbl_groupid.Size = new System.Drawing.Size(0, 13);
            this.lbl_groupid.TabIndex = 53;
            this.lbl_groupid.Visible = false;
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(723, 21);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 54;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frm_GroupManagement
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(648, 281);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.lbl_groupid);
            this.Controls.Add(this.datagrdview_grouplist);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.cmb_status);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.txt_value2);
            this.Controls.Add(this.lbl_value2);
            this.Controls.Add(this.cmb_taxgroup);
            this.Controls.Add(this.txt_value1);
            this.Controls.Add(this.lbl_value1);
            this.Controls.Add(this.txt_desc);
            this.Controls.Add(this.lbl_desc);
            this.Controls.Add(this.txt_groupname);
            this.Controls.Add(this.lbl_groupname);
            this.Controls.Add(this.lbl_grouplist);
            this.Controls.Add(this.lbl_groupmgmt);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_GroupManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group Management";
            this.Load += new System.EventHandler(this.frm_GroupManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_grouplist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lbl_groupmgmt;
        protected System.Windows.Forms.Label lbl_grouplist;
        protected System.Windows.Forms.Label lbl_groupname;
        protected System.Windows.Forms.TextBox txt_groupname;
        protected System.Windows.Forms.Label lbl_desc;
        protected System.Windows.Forms.TextBox txt_desc;
        protected System.Windows.Forms.Label lbl_value1;
        protected System.Windows.Forms.TextBox txt_value1;
        protected System.Windows.Forms.ComboBox cmb_taxgroup;
        protected System.Windows.Forms.Label lbl_value2;
        protected System.Windows.Forms.TextBox txt_value2;
        protected System.Windows.Forms.Label lbl_status;
        protected System.Windows.Forms.ComboBox cmb_status;
        protected System.Windows.Forms.Button btn_new;
        protected System.Windows.Forms.Button btn_save;
        protected System.Windows.Forms.Button btn_delete;
        protected System.Windows.Forms.Button btn_exit;
        protected System.Windows.Forms.DataGridView datagrdview_grouplist;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_id;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_name;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_status;
        protected System.Windows.Forms.Label lbl_groupid;
        protected System.Windows.Forms.Button btn_tab;
        protected System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
