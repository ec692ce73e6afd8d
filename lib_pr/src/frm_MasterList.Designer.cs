namespace lib_pr
{
    partial class frm_MasterList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_title = new System.Windows.Forms.Label();
            this.datagrdview_list = new System.Windows.Forms.DataGridView();
            this.cell_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_status = new System.Windows.Forms.Button();
            this.btn_more = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_list)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(12, 15);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(70, 25);
            this.lbl_title.TabIndex = 10;
            this.lbl_title.Text = "Master";
            // 
            // datagrdview_list
            // 
            this.datagrdview_list.AllowUserToAddRows = false;
            this.datagrdview_list.AllowUserToDeleteRows = false;
            this.datagrdview_list.AllowUserToResizeRows = false;
            this.datagrdview_list.AutoGenerateColumns = false;
            this.datagrdview_list.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrdview_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_list.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cell_id,
            this.cell_name,
            this.cell_detail,
            this.cell_status});
            this.datagrdview_list.Location = new System.Drawing.Point(12, 50);
            this.datagrdview_list.MultiSelect = false;
            this.datagrdview_list.Name = "datagrdview_list";
            this.datagrdview_list.ReadOnly = true;
            this.datagrdview_list.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.datagrdview_list.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrdview_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_list.Size = new System.Drawing.Size(516, 300);
            this.datagrdview_list.TabIndex = 0;
            this.datagrdview_list.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_list_CellDoubleClick);
            // 
            // cell_id
            // 
            this.cell_id.HeaderText = "id";
            this.cell_id.Name = "cell_id";
            this.cell_id.ReadOnly = true;
            this.cell_id.Visible = false;
            // 
            // cell_name
            // 
            this.cell_name.HeaderText = "Name";
            this.cell_name.Name = "cell_name";
            this.cell_name.ReadOnly = true;
            this.cell_name.Width = 230;
            // 
            // cell_detail
            // 
            this.cell_detail.HeaderText = "";
            this.cell_detail.Name = "cell_detail";
            this.cell_detail.ReadOnly = true;
            this.cell_detail.Width = 180;
            // 
            // cell_status
            // 
            this.cell_status.HeaderText = "Status";
            this.cell_status.Name = "cell_status";
            this.cell_status.ReadOnly = true;
            this.cell_status.Width = 80;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Lavender;
            this.btn_new.Image = global::lib_pr.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(12, 360);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 47);
            this.btn_new.TabIndex = 1;
            this.btn_new.Text = "&New";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.Color.Lavender;
            this.btn_edit.Image = global::lib_pr.Properties.Resources.Save;
            this.btn_edit.Location = new System.Drawing.Point(94, 360);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(75, 47);
            this.btn_edit.TabIndex = 2;
            this.btn_edit.Text = "&Edit";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_edit.UseVisualStyleBackColor = false;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_status
            // 
            this.btn_status.BackColor = System.Drawing.Color.Lavender;
            this.btn_status.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_status.Location = new System.Drawing.Point(176, 360);
            this.btn_status.Name = "btn_status";
            this.btn_status.Size = new System.Drawing.Size(75, 47);
            this.btn_status.TabIndex = 3;
            this.btn_status.Text = "&Status";
            this.btn_status.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_status.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_status.UseVisualStyleBackColor = false;
            this.btn_status.Click += new System.EventHandler(this.btn_status_Click);
            // 
            // btn_more
            // 
            this.btn_more.BackColor = System.Drawing.Color.Lavender;
            this.btn_more.Image = global::lib_pr.Properties.Resources.search_grey;
            this.btn_more.Location = new System.Drawing.Point(258, 360);
            this.btn_more.Name = "btn_more";
            this.btn_more.Size = new System.Drawing.Size(75, 47);
            this.btn_more.TabIndex = 4;
            this.btn_more.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_more.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_more.UseVisualStyleBackColor = false;
            this.btn_more.Visible = false;
            this.btn_more.Click += new System.EventHandler(this.btn_more_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Lavender;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(453, 360);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 47);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_MasterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_more);
            this.Controls.Add(this.btn_status);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.datagrdview_list);
            this.Controls.Add(this.lbl_title);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_MasterList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master";
            this.Load += new System.EventHandler(this.frm_MasterList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lbl_title;
        protected System.Windows.Forms.DataGridView datagrdview_list;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_id;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_name;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_detail;
        protected System.Windows.Forms.DataGridViewTextBoxColumn cell_status;
        protected System.Windows.Forms.Button btn_new;
        protected System.Windows.Forms.Button btn_edit;
        protected System.Windows.Forms.Button btn_status;
        protected System.Windows.Forms.Button btn_more;
        protected System.Windows.Forms.Button btn_exit;
    }
}
