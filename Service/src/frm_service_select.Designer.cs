namespace Service
{
    partial class frm_service_select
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_service_select));
            this.btn_tab = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.dgv_service_info = new System.Windows.Forms.DataGridView();
            this.srv_service_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service_cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Service_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service_tax_percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service_discription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_service_info)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(575, 46);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 2;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 32);
            this.panel1.TabIndex = 76;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(0, 1);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(511, 29);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::Service.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(517, 1);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 29);
            this.btn_exit.TabIndex = 74;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.ForeColor = System.Drawing.Color.Black;
            this.btn_new.Image = global::Service.Properties.Resources.Create;
            this.btn_new.Location = new System.Drawing.Point(598, 1);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 29);
            this.btn_new.TabIndex = 18;
            this.btn_new.TabStop = false;
            this.btn_new.Text = "  &New";
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // dgv_service_info
            // 
            this.dgv_service_info.AllowUserToAddRows = false;
            this.dgv_service_info.AllowUserToDeleteRows = false;
            this.dgv_service_info.AllowUserToResizeColumns = false;
            this.dgv_service_info.AllowUserToResizeRows = false;
            this.dgv_service_info.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_service_info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_service_info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srv_service_id,
            this.service_name,
            this.service_type,
            this.service_unit,
            this.service_cost,
            this.Service_rate,
            this.service_tax_percentage,
            this.service_discription});
            this.dgv_service_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_service_info.Location = new System.Drawing.Point(0, 32);
            this.dgv_service_info.MultiSelect = false;
            this.dgv_service_info.Name = "dgv_service_info";
            this.dgv_service_info.ReadOnly = true;
            this.dgv_service_info.RowHeadersVisible = false;
            this.dgv_service_info.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_service_info.Size = new System.Drawing.Size(680, 404);
            this.dgv_service_info.TabIndex = 77;
            this.dgv_service_info.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datagrdview_stockbal_KeyDown);
            // 
            // srv_service_id
            // 
            this.srv_service_id.DataPropertyName = "service_type_id";
            this.srv_service_id.HeaderText = "ID";
            this.srv_service_id.Name = "srv_service_id";
            this.srv_service_id.ReadOnly = true;
            this.srv_service_id.Visible = false;
            // 
            // service_name
            // 
            this.service_name.DataPropertyName = "service_name";
            this.service_name.HeaderText = "Service Name";
            this.service_name.Name = "service_name";
            this.service_name.ReadOnly = true;
            this.service_name.Width = 160;
            // 
            // service_type
            // 
            this.service_type.DataPropertyName = "service_type_name";
            this.service_type.HeaderText = "Service Type";
            this.service_type.Name = "service_type";
            this.service_type.ReadOnly = true;
            this.service_type.Width = 110;
            // 
            // service_unit
            // 
            this.service_unit.DataPropertyName = "service_unit";
            this.service_unit.HeaderText = "Unit";
            this.service_unit.Name = "service_unit";
            this.service_unit.ReadOnly = true;
            this.service_unit.Width = 60;
            // 
            // service_cost
            // 
            this.service_cost.DataPropertyName = "service_cost";
            this.service_cost.HeaderText = "Cost";
            this.service_cost.Name = "service_cost";
            this.service_cost.ReadOnly = true;
            this.service_cost.Width = 60;
            // 
            // Service_rate
            // 
            this.Service_rate.DataPropertyName = "Service_rate1";
            this.Service_rate.HeaderText = "Rate";
            this.Service_rate.Name = "Service_rate";
            this.Service_rate.ReadOnly = true;
            this.Service_rate.Width = 80;
            // 
            // service_tax_percentage
            // 
            this.service_tax_percentage.DataPropertyName = "tax_percentage";
            this.service_tax_percentage.HeaderText = "Tax%";
            this.service_tax_percentage.Name = "service_tax_percentage";
            this.service_tax_percentage.ReadOnly = true;
            this.service_tax_percentage.Width = 60;
            // 
            // service_discription
            // 
            this.service_discription.DataPropertyName = "service_description1";
            this.service_discription.HeaderText = "Discription";
            this.service_discription.Name = "service_discription";
            this.service_discription.ReadOnly = true;
            this.service_discription.Width = 130;
            // 
            // frm_service_select
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(680, 436);
            this.Controls.Add(this.dgv_service_info);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_service_select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service  Details";
            this.Load += new System.EventHandler(this.frm_product_list_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_product_list_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_product_list2_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_service_info)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public string C;

        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView dgv_service_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn srv_service_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn service_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn service_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn service_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn service_cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Service_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn service_tax_percentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn service_discription;
    }
}
