namespace lib_sales
{
    partial class frm_SettlementWithSale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_SettlementWithSale));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_remark = new System.Windows.Forms.TextBox();
            this.txt_billAmount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_paid_amount = new System.Windows.Forms.TextBox();
            this.txt_balance = new System.Windows.Forms.TextBox();
            this.cmb_acc_id = new System.Windows.Forms.ComboBox();
            this.lbl_id = new System.Windows.Forms.Label();
            this.btn_tab = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cb_payment = new System.Windows.Forms.CheckBox();
            this.cb_partial = new System.Windows.Forms.CheckBox();
            this.txt_prev_balance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_oldBalance = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_total = new System.Windows.Forms.CheckBox();
            this.txt_paid_amount2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_acc_id2 = new System.Windows.Forms.ComboBox();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(190, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cash Account";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(190, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bank Account";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(451, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Outstanding";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(190, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Paid Amount";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(190, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Balance";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(29, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 25);
            this.label6.TabIndex = 6;
            this.label6.Text = "Settlement";
            // 
            // txt_remark
            // 
            this.txt_remark.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_remark.Location = new System.Drawing.Point(307, 84);
            this.txt_remark.Multiline = true;
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_remark.Size = new System.Drawing.Size(245, 30);
            this.txt_remark.TabIndex = 7;
            this.txt_remark.TabStop = false;
            this.txt_remark.Click += new System.EventHandler(this.txt_remark_Click);
            this.txt_remark.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // txt_billAmount
            // 
            this.txt_billAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_billAmount.Location = new System.Drawing.Point(307, 151);
            this.txt_billAmount.Name = "txt_billAmount";
            this.txt_billAmount.ReadOnly = true;
            this.txt_billAmount.Size = new System.Drawing.Size(120, 30);
            this.txt_billAmount.TabIndex = 8;
            this.txt_billAmount.TabStop = false;
            this.txt_billAmount.Click += new System.EventHandler(this.txt_billAmount_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(190, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "Remark";
            // 
            // txt_paid_amount
            // 
            this.txt_paid_amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_paid_amount.Location = new System.Drawing.Point(352, 184);
            this.txt_paid_amount.Name = "txt_paid_amount";
            this.txt_paid_amount.Size = new System.Drawing.Size(74, 30);
            this.txt_paid_amount.TabIndex = 0;
            this.txt_paid_amount.Click += new System.EventHandler(this.txt_paid_amount_Click);
            this.txt_paid_amount.TextChanged += new System.EventHandler(this.txt_paid_amount_TextChanged);
            // 
            // txt_balance
            // 
            this.txt_balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_balance.Location = new System.Drawing.Point(307, 217);
            this.txt_balance.Name = "txt_balance";
            this.txt_balance.ReadOnly = true;
            this.txt_balance.Size = new System.Drawing.Size(171, 30);
            this.txt_balance.TabIndex = 11;
            this.txt_balance.TabStop = false;
            // 
            // cmb_acc_id
            // 
            this.cmb_acc_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_acc_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_acc_id.FormattingEnabled = true;
            this.cmb_acc_id.Location = new System.Drawing.Point(307, 16);
            this.cmb_acc_id.Name = "cmb_acc_id";
            this.cmb_acc_id.Size = new System.Drawing.Size(245, 28);
            this.cmb_acc_id.TabIndex = 13;
            this.cmb_acc_id.TabStop = false;
            // 
            // lbl_id
            // 
            this.lbl_id.AutoSize = true;
            this.lbl_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_id.ForeColor = System.Drawing.Color.White;
            this.lbl_id.Location = new System.Drawing.Point(53, 12);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.Size = new System.Drawing.Size(0, 17);
            this.lbl_id.TabIndex = 16;
            this.lbl_id.Visible = false;
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new System.Drawing.Point(73, 317);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new System.Drawing.Size(75, 23);
            this.btn_tab.TabIndex = 103;
            this.btn_tab.TabStop = false;
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(31, 268);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(126, 17);
            this.checkBox1.TabIndex = 116;
            this.checkBox1.Text = "Character Mode Print";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cb_payment
            // 
            this.cb_payment.AutoSize = true;
            this.cb_payment.ForeColor = System.Drawing.Color.White;
            this.cb_payment.Location = new System.Drawing.Point(271, 263);
            this.cb_payment.Name = "cb_payment";
            this.cb_payment.Size = new System.Drawing.Size(110, 17);
            this.cb_payment.TabIndex = 117;
            this.cb_payment.Text = "Payment not valid";
            this.cb_payment.UseVisualStyleBackColor = true;
            // 
            // cb_partial
            // 
            this.cb_partial.AutoSize = true;
            this.cb_partial.ForeColor = System.Drawing.Color.White;
            this.cb_partial.Location = new System.Drawing.Point(401, 263);
            this.cb_partial.Name = "cb_partial";
            this.cb_partial.Size = new System.Drawing.Size(135, 17);
            this.cb_partial.TabIndex = 118;
            this.cb_partial.Text = "Enable Partial Payment";
            this.cb_partial.UseVisualStyleBackColor = true;
            // 
            // txt_prev_balance
            // 
            this.txt_prev_balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prev_balance.Location = new System.Drawing.Point(307, 118);
            this.txt_prev_balance.Name = "txt_prev_balance";
            this.txt_prev_balance.ReadOnly = true;
            this.txt_prev_balance.Size = new System.Drawing.Size(120, 30);
            this.txt_prev_balance.TabIndex = 119;
            this.txt_prev_balance.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(190, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 17);
            this.label8.TabIndex = 120;
            this.label8.Text = "Old Balance";
            // 
            // txt_oldBalance
            // 
            this.txt_oldBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_oldBalance.Location = new System.Drawing.Point(433, 151);
            this.txt_oldBalance.Name = "txt_oldBalance";
            this.txt_oldBalance.ReadOnly = true;
            this.txt_oldBalance.Size = new System.Drawing.Size(119, 30);
            this.txt_oldBalance.TabIndex = 121;
            this.txt_oldBalance.TabStop = false;
            this.txt_oldBalance.Click += new System.EventHandler(this.txt_oldBalance_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(190, 161);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 17);
            this.label9.TabIndex = 122;
            this.label9.Text = "Bill Amount";
            // 
            // cb_total
            // 
            this.cb_total.AutoSize = true;
            this.cb_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_total.ForeColor = System.Drawing.Color.White;
            this.cb_total.Location = new System.Drawing.Point(488, 222);
            this.cb_total.Name = "cb_total";
            this.cb_total.Size = new System.Drawing.Size(59, 21);
            this.cb_total.TabIndex = 123;
            this.cb_total.Text = "Total";
            this.cb_total.UseVisualStyleBackColor = true;
            this.cb_total.CheckedChanged += new System.EventHandler(this.cb_total_CheckedChanged);
            // 
            // txt_paid_amount2
            // 
            this.txt_paid_amount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_paid_amount2.Location = new System.Drawing.Point(478, 184);
            this.txt_paid_amount2.Name = "txt_paid_amount2";
            this.txt_paid_amount2.Size = new System.Drawing.Size(74, 30);
            this.txt_paid_amount2.TabIndex = 124;
            this.txt_paid_amount2.Click += new System.EventHandler(this.txt_paid_amount2_Click);
            this.txt_paid_amount2.TextChanged += new System.EventHandler(this.txt_paid_amount2_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(304, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 17);
            this.label10.TabIndex = 125;
            this.label10.Text = "(C)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(432, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 17);
            this.label11.TabIndex = 126;
            this.label11.Text = "(B)";
            // 
            // cmb_acc_id2
            // 
            this.cmb_acc_id2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_acc_id2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_acc_id2.FormattingEnabled = true;
            this.cmb_acc_id2.Location = new System.Drawing.Point(307, 50);
            this.cmb_acc_id2.Name = "cmb_acc_id2";
            this.cmb_acc_id2.Size = new System.Drawing.Size(245, 28);
            this.cmb_acc_id2.TabIndex = 127;
            this.cmb_acc_id2.TabStop = false;
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Image = global::lib_sales.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(465, 297);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(87, 52);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // 
            // 
            // 
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.LightBlue;
            this.btn_save.Image = global::lib_sales.Properties.Resources.cart_put;
            this.btn_save.Location = new System.Drawing.Point(373, 297);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(86, 52);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // frm_SettlementWithSale
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(568, 361);
            this.Controls.Add(this.cmb_acc_id2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_paid_amount2);
            this.Controls.Add(this.cb_total);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_oldBalance);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_prev_balance);
            this.Controls.Add(this.cb_partial);
            this.Controls.Add(this.cb_payment);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.lbl_id);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.cmb_acc_id);
            this.Controls.Add(this.txt_balance);
            this.Controls.Add(this.txt_paid_amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_billAmount);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(584, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(584, 400);
            this.Name = "frm_SettlementWithSale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settlement";
            this.Load += new System.EventHandler(this.frm_SettlementWithSale_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_remark;
        private System.Windows.Forms.TextBox txt_billAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_paid_amount;
        private System.Windows.Forms.TextBox txt_balance;
        private System.Windows.Forms.ComboBox cmb_acc_id;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_save;
        public System.Windows.Forms.Label lbl_id;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox cb_payment;
        private System.Windows.Forms.CheckBox cb_partial;
        private System.Windows.Forms.TextBox txt_prev_balance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_oldBalance;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cb_total;
        private System.Windows.Forms.TextBox txt_paid_amount2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmb_acc_id2;
    }
}
