namespace lib_pr
{
    partial class frm_Dealers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Dealers));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_exit = new System.Windows.Forms.Button();
            this.datagrdview_dealer = new System.Windows.Forms.DataGridView();
            this.col_cust_dlr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cust_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cust_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cust_adrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_dealer)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_search);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 32);
            this.panel1.TabIndex = 76;
            // 
            // txt_search
            // 
            this.txt_search.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(0, 1);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(592, 29);
            this.txt_search.TabIndex = 0;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(598, 1);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 29);
            this.btn_exit.TabIndex = 74;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // datagrdview_dealer
            // 
            this.datagrdview_dealer.AllowUserToAddRows = false;
            this.datagrdview_dealer.AllowUserToDeleteRows = false;
            this.datagrdview_dealer.AllowUserToResizeColumns = false;
            this.datagrdview_dealer.AllowUserToResizeRows = false;
            this.datagrdview_dealer.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_dealer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_dealer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_cust_dlr_id,
            this.col_cust_name,
            this.col_cust_phone,
            this.col_cust_adrs,
            this.col_tin,
            this.col_balance});
            this.datagrdview_dealer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrdview_dealer.Location = new System.Drawing.Point(0, 32);
            this.datagrdview_dealer.MultiSelect = false;
            this.datagrdview_dealer.Name = "datagrdview_dealer";
            this.datagrdview_dealer.ReadOnly = true;
            this.datagrdview_dealer.RowHeadersVisible = false;
            this.datagrdview_dealer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_dealer.Size = new System.Drawing.Size(680, 404);
            this.datagrdview_dealer.TabIndex = 77;
            this.datagrdview_dealer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrdview_dealer_CellClick);
            this.datagrdview_dealer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datagrdview_dealer_KeyDown);
            // 
            // col_cust_dlr_id
            // 
            this.col_cust_dlr_id.DataPropertyName = "cust_dlr_id";
            this.col_cust_dlr_id.HeaderText = "ID";
            this.col_cust_dlr_id.Name = "col_cust_dlr_id";
            this.col_cust_dlr_id.ReadOnly = true;
            this.col_cust_dlr_id.Visible = false;
            // 
            // col_cust_name
            // 
            this.col_cust_name.DataPropertyName = "cust_name";
            this.col_cust_name.HeaderText = "Name";
            this.col_cust_name.Name = "col_cust_name";
            this.col_cust_name.ReadOnly = true;
            this.col_cust_name.Width = 250;
            // 
            // col_cust_phone
            // 
            this.col_cust_phone.DataPropertyName = "cust_phone";
            this.col_cust_phone.HeaderText = "Phone";
            this.col_cust_phone.Name = "col_cust_phone";
            this.col_cust_phone.ReadOnly = true;
            this.col_cust_phone.Width = 110;
            // 
            // col_cust_adrs
            // 
            this.col_cust_adrs.DataPropertyName = "cust_adrs";
            this.col_cust_adrs.HeaderText = "Address";
            this.col_cust_adrs.Name = "col_cust_adrs";
            this.col_cust_adrs.ReadOnly = true;
            this.col_cust_adrs.Width = 140;
            // 
            // col_tin
            // 
            this.col_tin.DataPropertyName = "tin";
            this.col_tin.HeaderText = "Tax No";
            this.col_tin.Name = "col_tin";
            this.col_tin.ReadOnly = true;
            this.col_tin.Width = 90;
            // 
            // col_balance
            // 
            this.col_balance.DataPropertyName = "balance2";
            this.col_balance.HeaderText = "Balance";
            this.col_balance.Name = "col_balance";
            this.col_balance.ReadOnly = true;
            this.col_balance.Width = 80;
            // 
            // frm_Dealers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(680, 436);
            this.Controls.Add(this.datagrdview_dealer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Dealers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customers";
            this.Load += new System.EventHandler(this.frm_Dealers_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_dealer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.DataGridView datagrdview_dealer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cust_dlr_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cust_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cust_phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cust_adrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tin;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_balance;
    }
}
