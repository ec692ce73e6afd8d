using MethordLib.Method;
namespace Service
{
    partial class Frm_ServiceMaster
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
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ServiceMaster));
    this.txt_remark = new System.Windows.Forms.TextBox();
    this.label3 = new System.Windows.Forms.Label();
    this.lbl_index = new System.Windows.Forms.Label();
    this.txt_Rate = new System.Windows.Forms.TextBox();
    this.label13 = new System.Windows.Forms.Label();
    this.txt_cost = new System.Windows.Forms.TextBox();
    this.label10 = new System.Windows.Forms.Label();
    this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.label6 = new System.Windows.Forms.Label();
    this.cmb_taxname = new System.Windows.Forms.ComboBox();
    this.label7 = new System.Windows.Forms.Label();
    this.txt_taxpercentage = new System.Windows.Forms.TextBox();
    this.label8 = new System.Windows.Forms.Label();
    this.datagrdview_itemmanagement = new System.Windows.Forms.DataGridView();
    this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.grid_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.label4 = new System.Windows.Forms.Label();
    this.txt_description = new System.Windows.Forms.TextBox();
    this.lbl_discription = new System.Windows.Forms.Label();
    this.txt_itemName = new System.Windows.Forms.TextBox();
    this.cmb_unit = new System.Windows.Forms.ComboBox();
    this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
    this.label1 = new System.Windows.Forms.Label();
    this.btn_delete = new System.Windows.Forms.Button();
    this.btn_exit = new System.Windows.Forms.Button();
    this.btn_save = new System.Windows.Forms.Button();
    this.btn_new = new System.Windows.Forms.Button();
    this.label2 = new System.Windows.Forms.Label();
    this.cmb1_type_id = new System.Windows.Forms.ComboBox();
    this.lbl_id = new System.Windows.Forms.Label();
    this.groupBox1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.datagrdview_itemmanagement)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
    this.SuspendLayout();
    // 
    // txt_remark
    // 
    this.txt_remark.Location = new System.Drawing.Point(122, 261);
    this.txt_remark.MaxLength = 500;
    this.txt_remark.Name = "txt_remark";
    this.txt_remark.Size = new System.Drawing.Size(240, 20);
    this.txt_remark.TabIndex = 170;
    this.txt_remark.TabStop = false;
    this.txt_remark.Click += new System.EventHandler(this.txt_remark_Click);
    // 
    // label3
    // 
    this.label3.AutoSize = true;
    this.label3.ForeColor = System.Drawing.Color.White;
    this.label3.Location = new System.Drawing.Point(32, 261);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(44, 13);
    this.label3.TabIndex = 169;
    this.label3.Text = "Remark";
    // 
    // lbl_index
    // 
    this.lbl_index.AutoSize = true;
    this.lbl_index.Location = new System.Drawing.Point(311, 8);
    this.lbl_index.Name = "lbl_index";
    this.lbl_index.Size = new System.Drawing.Size(35, 13);
    this.lbl_index.TabIndex = 167;
    this.lbl_index.Text = "label3";
    this.lbl_index.Visible = false;
    // 
    // txt_Rate
    // 
    this.txt_Rate.Location = new System.Drawing.Point(122, 229);
    this.txt_Rate.Name = "txt_Rate";
    this.txt_Rate.Size = new System.Drawing.Size(240, 20);
    this.txt_Rate.TabIndex = 143;
    this.txt_Rate.Click += new System.EventHandler(this.txt_minRate_Click);
    this.txt_Rate.TextChanged += new System.EventHandler(this.txt_minRate_TextChanged);
    // 
    // label13
    // 
    this.label13.AutoSize = true;
    this.label13.ForeColor = System.Drawing.Color.White;
    this.label13.Location = new System.Drawing.Point(32, 229);
    this.label13.Name = "label13";
    this.label13.Size = new System.Drawing.Size(30, 13);
    this.label13.TabIndex = 160;
    this.label13.Text = "Rate";
    // 
    // txt_cost
    // 
    this.txt_cost.Location = new System.Drawing.Point(122, 195);
    this.txt_cost.MaxLength = 500;
    this.txt_cost.Name = "txt_cost";
    this.txt_cost.Size = new System.Drawing.Size(239, 20);
    this.txt_cost.TabIndex = 140;
    this.txt_cost.Click += new System.EventHandler(this.txt_purchaseRate_Click);
    // 
    // label10
    // 
    this.label10.AutoSize = true;
    this.label10.ForeColor = System.Drawing.Color.White;
    this.label10.Location = new System.Drawing.Point(32, 198);
    this.label10.Name = "label10";
    this.label10.Size = new System.Drawing.Size(28, 13);
    this.label10.TabIndex = 157;
    this.label10.Text = "Cost";
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.label6);
    this.groupBox1.Controls.Add(this.cmb_taxname);
    this.groupBox1.Controls.Add(this.label7);
    this.groupBox1.Controls.Add(this.txt_taxpercentage);
    this.groupBox1.ForeColor = System.Drawing.Color.White;
    this.groupBox1.Location = new System.Drawing.Point(23, 287);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(354, 58);
    this.groupBox1.TabIndex = 145;
    this.groupBox1.TabStop = false;
    this.groupBox1.Text = "Tax Entry";
    // 
    // label6
    // 
    this.label6.AutoSize = true;
    this.label6.ForeColor = System.Drawing.Color.White;
    this.label6.Location = new System.Drawing.Point(6, 23);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(59, 13);
    this.label6.TabIndex = 44;
    this.label6.Text = " Tax Name";
    // 
    // cmb_taxname
    // 
    this.cmb_taxname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmb_taxname.FormattingEnabled = true;
    this.cmb_taxname.Location = new System.Drawing.Point(98, 20);
    this.cmb_taxname.Name = "cmb_taxname";
    this.cmb_taxname.Size = new System.Drawing.Size(124, 21);
    this.cmb_taxname.TabIndex = 13;
    this.cmb_taxname.TabStop = false;
    this.cmb_taxname.SelectedIndexChanged += new System.EventHandler(this.cmb_taxname_SelectedIndexChanged_1);
    // 
    // label7
    // 
    this.label7.AutoSize = true;
    this.label7.ForeColor = System.Drawing.Color.White;
    this.label7.Location = new System.Drawing.Point(228, 24);
    this.label7.Name = "label7";
    this.label7.Size = new System.Drawing.Size(39, 13);
    this.label7.TabIndex = 46;
    this.label7.Text = " Tax %";
    // 
    // txt_taxpercentage
    // 
    this.txt_taxpercentage.Location = new System.Drawing.Point(273, 20);
    this.txt_taxpercentage.MaxLength = 500;
    this.txt_taxpercentage.Name = "txt_taxpercentage";
    this.txt_taxpercentage.ReadOnly = true;
    this.txt_taxpercentage.Size = new System.Drawing.Size(64, 20);
    this.txt_taxpercentage.TabIndex = 110;
    this.txt_taxpercentage.TabStop = false;
    // 
    // label8
    // 
    this.label8.AutoSize = true;
    this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label8.ForeColor = System.Drawing.Color.White;
    this.label8.Location = new System.Drawing.Point(44, 11);
    this.label8.Name = "label8";
    this.label8.Size = new System.Drawing.Size(263, 25);
    this.label8.TabIndex = 154;
    this.label8.Text = "Service Master Management";
    // 
    // datagrdview_itemmanagement
    // 
    this.datagrdview_itemmanagement.AllowUserToAddRows = false;
    this.datagrdview_itemmanagement.AllowUserToDeleteRows = false;
    this.datagrdview_itemmanagement.AllowUserToResizeColumns = false;
    this.datagrdview_itemmanagement.AllowUserToResizeRows = false;
    this.datagrdview_itemmanagement.BackgroundColor = System.Drawing.Color.Black;
    this.datagrdview_itemmanagement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.datagrdview_itemmanagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.datagrdview_itemmanagement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.grid_id,
            this.company_id});
    this.datagrdview_itemmanagement.Dock = System.Windows.Forms.DockStyle.Right;
    this.datagrdview_itemmanagement.Location = new System.Drawing.Point(383, 0);
    this.datagrdview_itemmanagement.MultiSelect = false;
    this.datagrdview_itemmanagement.Name = "datagrdview_itemmanagement";
    this.datagrdview_itemmanagement.ReadOnly = true;
    this.datagrdview_itemmanagement.RowHeadersVisible = false;
    dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
    this.datagrdview_itemmanagement.RowsDefaultCellStyle = dataGridViewCellStyle1;
    this.datagrdview_itemmanagement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.datagrdview_itemmanagement.Size = new System.Drawing.Size(283, 423);
    this.datagrdview_itemmanagement.TabIndex = 146;
    this.datagrdview_itemmanagement.TabStop = false;
    this.datagrdview_itemmanagement.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_itemmanagement_CellClick);
    this.datagrdview_itemmanagement.SelectionChanged += new System.EventHandler(this.datagrdview_itemmanagement_SelectionChanged);
    // 
    // Column1
    // 
    this.Column1.DataPropertyName = "service_name";
    this.Column1.HeaderText = "Service Name";
    this.Column1.Name = "Column1";
    this.Column1.ReadOnly = true;
    this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.Column1.Width = 265;
    // 
    // grid_id
    // 
    this.grid_id.DataPropertyName = "service_id";
    this.grid_id.HeaderText = "Column2";
    this.grid_id.Name = "grid_id";
    this.grid_id.ReadOnly = true;
    this.grid_id.Visible = false;
    // 
    // company_id
    // 
    this.company_id.DataPropertyName = "company_id";
    this.company_id.HeaderText = "Company Id";
    this.company_id.Name = "company_id";
    this.company_id.ReadOnly = true;
    this.company_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.company_id.Visible = false;
    // 
    // label4
    // 
    this.label4.AutoSize = true;
    this.label4.ForeColor = System.Drawing.Color.White;
    this.label4.Location = new System.Drawing.Point(32, 168);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(26, 13);
    this.label4.TabIndex = 152;
    this.label4.Text = "Unit";
    // 
    // txt_description
    // 
    this.txt_description.Location = new System.Drawing.Point(122, 90);
    this.txt_description.MaxLength = 500;
    this.txt_description.Multiline = true;
    this.txt_description.Name = "txt_description";
    this.txt_description.Size = new System.Drawing.Size(239, 36);
    this.txt_description.TabIndex = 136;
    this.txt_description.Click += new System.EventHandler(this.txt_description_Click);
    // 
    // lbl_discription
    // 
    this.lbl_discription.AutoSize = true;
    this.lbl_discription.ForeColor = System.Drawing.Color.White;
    this.lbl_discription.Location = new System.Drawing.Point(32, 90);
    this.lbl_discription.Name = "lbl_discription";
    this.lbl_discription.Size = new System.Drawing.Size(60, 13);
    this.lbl_discription.TabIndex = 150;
    this.lbl_discription.Text = "Description";
    // 
    // txt_itemName
    // 
    this.txt_itemName.Location = new System.Drawing.Point(122, 58);
    this.txt_itemName.MaxLength = 500;
    this.txt_itemName.Name = "txt_itemName";
    this.txt_itemName.Size = new System.Drawing.Size(239, 20);
    this.txt_itemName.TabIndex = 131;
    this.txt_itemName.Click += new System.EventHandler(this.txt_itemName_Click);
    this.txt_itemName.TextChanged += new System.EventHandler(this.txt_itemName_TextChanged);
    // 
    // cmb_unit
    // 
    this.cmb_unit.FormattingEnabled = true;
    this.cmb_unit.Location = new System.Drawing.Point(122, 165);
    this.cmb_unit.MaxLength = 500;
    this.cmb_unit.Name = "cmb_unit";
    this.cmb_unit.Size = new System.Drawing.Size(239, 21);
    this.cmb_unit.TabIndex = 139;

    this.errorProvider1.ContainerControl = this;
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.ForeColor = System.Drawing.Color.White;
    this.label1.Location = new System.Drawing.Point(32, 58);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(74, 13);
    this.label1.TabIndex = 133;
    this.label1.Text = "Service Name";
    // 
    // btn_delete
    // 
    this.btn_delete.BackColor = System.Drawing.Color.LightBlue;
    this.btn_delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.btn_delete.Image = global::Service.Properties.Resources.Cancel;
    this.btn_delete.Location = new System.Drawing.Point(193, 362);
    this.btn_delete.Name = "btn_delete";
    this.btn_delete.Size = new System.Drawing.Size(82, 47);
    this.btn_delete.TabIndex = 148;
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
    this.btn_exit.Image = global::Service.Properties.Resources.Cancel;
    this.btn_exit.Location = new System.Drawing.Point(285, 362);
    this.btn_exit.Name = "btn_exit";
    this.btn_exit.Size = new System.Drawing.Size(82, 47);
    this.btn_exit.TabIndex = 147;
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
    this.btn_save.Image = global::Service.Properties.Resources.Save;
    this.btn_save.Location = new System.Drawing.Point(103, 362);
    this.btn_save.Name = "btn_save";
    this.btn_save.Size = new System.Drawing.Size(82, 47);
    this.btn_save.TabIndex = 149;
    this.btn_save.Text = "&Save";
    this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.btn_save.UseVisualStyleBackColor = false;
    this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
    // 
    // btn_new
    // 
    this.btn_new.BackColor = System.Drawing.Color.LightBlue;
    this.btn_new.Image = global::Service.Properties.Resources.Create;
    this.btn_new.Location = new System.Drawing.Point(16, 362);
    this.btn_new.Name = "btn_new";
    this.btn_new.Size = new System.Drawing.Size(82, 47);
    this.btn_new.TabIndex = 132;
    this.btn_new.TabStop = false;
    this.btn_new.Text = "&New";
    this.btn_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.btn_new.UseVisualStyleBackColor = false;
    this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
    // 
    // label2
    // 
    this.label2.AutoSize = true;
    this.label2.ForeColor = System.Drawing.Color.White;
    this.label2.Location = new System.Drawing.Point(32, 138);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(70, 13);
    this.label2.TabIndex = 176;
    this.label2.Text = "Service Type";
    // 
    // cmb1_type_id
    // 
    this.cmb1_type_id.DisplayMember = "service_type_id";
    this.cmb1_type_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmb1_type_id.FormattingEnabled = true;
    this.cmb1_type_id.Location = new System.Drawing.Point(122, 135);
    this.cmb1_type_id.Name = "cmb1_type_id";
    this.cmb1_type_id.Size = new System.Drawing.Size(239, 21);
    this.cmb1_type_id.TabIndex = 177;
    this.cmb1_type_id.TabStop = false;
    this.cmb1_type_id.ValueMember = "service_type_id";
    this.cmb1_type_id.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
    // 
    // lbl_id
    // 
    this.lbl_id.AutoSize = true;
    this.lbl_id.Location = new System.Drawing.Point(433, 191);
    this.lbl_id.Name = "lbl_id";
    this.lbl_id.Size = new System.Drawing.Size(0, 13);
    this.lbl_id.TabIndex = 155;
    // 
    // Frm_ServiceMaster
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.Black;
    this.ClientSize = new System.Drawing.Size(666, 423);
    this.Controls.Add(this.datagrdview_itemmanagement);
    this.Controls.Add(this.cmb1_type_id);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.txt_remark);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.lbl_index);
    this.Controls.Add(this.txt_Rate);
    this.Controls.Add(this.label13);
    this.Controls.Add(this.txt_cost);
    this.Controls.Add(this.label10);
    this.Controls.Add(this.lbl_id);
    this.Controls.Add(this.groupBox1);
    this.Controls.Add(this.label8);
    this.Controls.Add(this.btn_delete);
    this.Controls.Add(this.btn_exit);
    this.Controls.Add(this.btn_save);
    this.Controls.Add(this.btn_new);
    this.Controls.Add(this.label4);
    this.Controls.Add(this.txt_description);
    this.Controls.Add(this.lbl_discription);
    this.Controls.Add(this.txt_itemName);
    this.Controls.Add(this.cmb_unit);
    this.Controls.Add(this.label1);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.MaximumSize = new System.Drawing.Size(682, 462);
    this.MinimumSize = new System.Drawing.Size(682, 462);
    this.Name = "Frm_ServiceMaster";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "ServiceMaster";
    this.Load += new System.EventHandler(this.Frm_ServiceMaster_Load);
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.datagrdview_itemmanagement)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

        }

        #endregion

      
        private System.Windows.Forms.TextBox txt_remark;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_index;
        private System.Windows.Forms.TextBox txt_Rate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_cost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_taxname;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_taxpercentage;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.DataGridView datagrdview_itemmanagement;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.Label lbl_discription;
        private System.Windows.Forms.TextBox txt_itemName;
        private System.Windows.Forms.ComboBox cmb_unit;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb1_type_id;
        private System.Windows.Forms.Label lbl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_id;
    }
}
