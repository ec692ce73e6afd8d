namespace lib_sales
{
    partial class frm_BookManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BookManagement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_bookmgmt = new System.Windows.Forms.Label();
            this.lbl_booklist = new System.Windows.Forms.Label();
            this.txt_booktitle = new System.Windows.Forms.TextBox();
            this.lbl_bookname = new System.Windows.Forms.Label();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.datagrdview_booktitlelist = new System.Windows.Forms.DataGridView();
            this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_book_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.book_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_of_creation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_bookcreationdate = new System.Windows.Forms.DateTimePicker();
            this.lbl_bookid = new System.Windows.Forms.Label();
            this.btn_tab = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_booktitlelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_bookmgmt
            // 
            this.lbl_bookmgmt.AutoSize = true;
            this.lbl_bookmgmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bookmgmt.ForeColor = System.Drawing.Color.White;
            this.lbl_bookmgmt.Location = new System.Drawing.Point(65, 17);
            this.lbl_bookmgmt.Name = "lbl_bookmgmt";
            this.lbl_bookmgmt.Size = new System.Drawing.Size(177, 25);
            this.lbl_bookmgmt.TabIndex = 35;
            this.lbl_bookmgmt.Text = "Book Management";
            // 
            // lbl_booklist
            // 
            this.lbl_booklist.AutoSize = true;
            this.lbl_booklist.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_booklist.ForeColor = System.Drawing.Color.White;
            this.lbl_booklist.Location = new System.Drawing.Point(433, 15);
            this.lbl_booklist.Name = "lbl_booklist";
            this.lbl_booklist.Size = new System.Drawing.Size(116, 25);
            this.lbl_booklist.TabIndex = 36;
            this.lbl_booklist.Text = "Active Book";
            // 
            // txt_booktitle
            // 
            this.txt_booktitle.Location = new System.Drawing.Point(106, 71);
            this.txt_booktitle.MaxLength = 500;
            this.txt_booktitle.Name = "txt_booktitle";
            this.txt_booktitle.Size = new System.Drawing.Size(212, 20);
            this.txt_booktitle.TabIndex = 0;
            this.txt_booktitle.Click += new System.EventHandler(this.txt_booktitle_Click);
            this.txt_booktitle.TextChanged += new System.EventHandler(this.txt_groupname_TextChanged);
            // 
            // lbl_bookname
            // 
            this.lbl_bookname.AutoSize = true;
            this.lbl_bookname.ForeColor = System.Drawing.Color.White;
            this.lbl_bookname.Location = new System.Drawing.Point(14, 74);
            this.lbl_bookname.Name = "lbl_bookname";
            this.lbl_bookname.Size = new System.Drawing.Size(55, 13);
            this.lbl_bookname.TabIndex = 45;
            this.lbl_bookname.Text = "Book Title";
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Lavender;
            this.btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete.Image")));
            this.btn_delete.Location = new System.Drawing.Point(171, 176);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 47);
            this.btn_delete.TabIndex = 4;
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
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(254, 176);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 47);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Lavender;
            this.btn_save.Image = global::lib_sales.Properties.Resources.Save;
            this.btn_save.Location = new System.Drawing.Point(88, 176);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 47);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Lavender;
            this.btn_new.Image = global::lib_sales.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(6, 176);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 47);
            this.btn_new.TabIndex = 0;
            this.btn_new.TabStop = false;
            this.btn_new.Text = "&New";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // datagrdview_booktitlelist
            // 
            this.datagrdview_booktitlelist.AllowUserToAddRows = false;
            this.datagrdview_booktitlelist.AllowUserToDeleteRows = false;
            this.datagrdview_booktitlelist.AllowUserToResizeColumns = false;
            this.datagrdview_booktitlelist.AllowUserToResizeRows = false;
            this.datagrdview_booktitlelist.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_booktitlelist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_booktitlelist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_booktitlelist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.company_id,
            this.cell_book_id,
            this.book_title,
            this.status,
            this.date_of_creation,
            this.Column1});
            this.datagrdview_booktitlelist.Location = new System.Drawing.Point(337, 53);
            this.datagrdview_booktitlelist.MultiSelect = false;
            this.datagrdview_booktitlelist.Name = "datagrdview_booktitlelist";
            this.datagrdview_booktitlelist.ReadOnly = true;
            this.datagrdview_booktitlelist.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_booktitlelist.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_booktitlelist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_booktitlelist.Size = new System.Drawing.Size(311, 183);
            this.datagrdview_booktitlelist.TabIndex = 6;
            this.datagrdview_booktitlelist.TabStop = false;
            this.datagrdview_booktitlelist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_booktitlelist_CellClick);
            this.datagrdview_booktitlelist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_booktitlelist_CellContentClick);
            this.datagrdview_booktitlelist.SelectionChanged += new System.EventHandler(this.datagrdview_booktitlelist_SelectionChanged);
            // 
            // company_id
            // 
            this.company_id.DataPropertyName = "company_id";
            this.company_id.HeaderText = "company_id";
            this.company_id.Name = "company_id";
            this.company_id.ReadOnly = true;
            this.company_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.company_id.Visible = false;
            // 
            // cell_book_id
            // 
            this.cell_book_id.DataPropertyName = "book_id";
            this.cell_book_id.HeaderText = "book_id";
            this.cell_book_id.Name = "cell_book_id";
            this.cell_book_id.ReadOnly = true;
            this.cell_book_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cell_book_id.Visible = false;
            // 
            // book_title
            // 
            this.book_title.DataPropertyName = "book_title";
            this.book_title.HeaderText = "Book Name";
            this.book_title.Name = "book_title";
            this.book_title.ReadOnly = true;
            this.book_title.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.book_title.Width = 180;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.status.Visible = false;
            // 
            // date_of_creation
            // 
            this.date_of_creation.DataPropertyName = "date_of_creation";
            this.date_of_creation.HeaderText = "Created On";
            this.date_of_creation.Name = "date_of_creation";
            this.date_of_creation.ReadOnly = true;
            this.date_of_creation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date_of_creation.Visible = false;
            this.date_of_creation.Width = 150;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "date_";
            this.Column1.HeaderText = "Created On";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Date of Creation";
            // 
            // dtp_bookcreationdate
            // 
            this.dtp_bookcreationdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_bookcreationdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_bookcreationdate.Location = new System.Drawing.Point(106, 118);
            this.dtp_bookcreationdate.Name = "dtp_bookcreationdate";
            this.dtp_bookcreationdate.ShowUpDown = true;
            this.dtp_bookcreationdate.Size = new System.Drawing.Size(125, 20);
            this.dtp_bookcreationdate.TabIndex = 1;
            this.dtp_bookcreationdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_bookcreationdate_MouseDown);
            // 
            // lbl_bookid
            // 
            this.lbl_bookid.AutoSize = true;
            this.lbl_bookid.Location = new System.Drawing.Point(292, 97);
            this.lbl_bookid.Name = "lbl_bookid";
            this.lbl_bookid.Size = new System.Drawing.Size(0, 13);
            this.lbl_bookid.TabIndex = 53;
            this.lbl_bookid.Visible = false;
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
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frm_BookManagement
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(648, 237);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.lbl_bookid);
            this.Controls.Add(this.dtp_bookcreationdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.datagrdview_booktitlelist);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.lbl_bookname);
            this.Controls.Add(this.txt_booktitle);
            this.Controls.Add(this.lbl_booklist);
            this.Controls.Add(this.lbl_bookmgmt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(664, 276);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(664, 276);
            this.Name = "frm_BookManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Book Management";
            this.Load += new System.EventHandler(this.frm_BookManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_booktitlelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_bookmgmt;
        private System.Windows.Forms.Label lbl_booklist;
        private System.Windows.Forms.TextBox txt_booktitle;
        private System.Windows.Forms.Label lbl_bookname;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.DataGridView datagrdview_booktitlelist;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_book_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn book_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_of_creation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_bookcreationdate;
        private System.Windows.Forms.Label lbl_bookid;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
