namespace GenConfig
{
    partial class frm_CompanyInfo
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
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_desc = new System.Windows.Forms.Label();
            this.txt_desc = new System.Windows.Forms.TextBox();
            this.lbl_t1 = new System.Windows.Forms.Label();
            this.txt_t1 = new System.Windows.Forms.TextBox();
            this.lbl_t2 = new System.Windows.Forms.Label();
            this.txt_t2 = new System.Windows.Forms.TextBox();
            this.lbl_t3 = new System.Windows.Forms.Label();
            this.txt_t3 = new System.Windows.Forms.TextBox();
            this.lbl_t4 = new System.Windows.Forms.Label();
            this.txt_t4 = new System.Windows.Forms.TextBox();
            this.lbl_t5 = new System.Windows.Forms.Label();
            this.txt_t5 = new System.Windows.Forms.TextBox();
            this.lbl_tin = new System.Windows.Forms.Label();
            this.txt_tin = new System.Windows.Forms.TextBox();
            this.lbl_cst = new System.Windows.Forms.Label();
            this.txt_cst = new System.Windows.Forms.TextBox();
            this.lbl_reg = new System.Windows.Forms.Label();
            this.txt_reg = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(12, 16);
            this.lbl_name.Size = new System.Drawing.Size(130, 22);
            this.lbl_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.Text = "Company Name";
            this.lbl_name.Name = "lbl_name";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(150, 12);
            this.txt_name.Size = new System.Drawing.Size(330, 23);
            this.txt_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.TabIndex = 0;
            this.txt_name.Name = "txt_name";
            // 
            // lbl_desc
            // 
            this.lbl_desc.Location = new System.Drawing.Point(12, 48);
            this.lbl_desc.Size = new System.Drawing.Size(130, 22);
            this.lbl_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_desc.Text = "Description";
            this.lbl_desc.Name = "lbl_desc";
            // 
            // txt_desc
            // 
            this.txt_desc.Location = new System.Drawing.Point(150, 44);
            this.txt_desc.Size = new System.Drawing.Size(330, 23);
            this.txt_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desc.TabIndex = 1;
            this.txt_desc.Name = "txt_desc";
            // 
            // lbl_t1
            // 
            this.lbl_t1.Location = new System.Drawing.Point(12, 80);
            this.lbl_t1.Size = new System.Drawing.Size(130, 22);
            this.lbl_t1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t1.Text = "Bill Heading 1";
            this.lbl_t1.Name = "lbl_t1";
            // 
            // txt_t1
            // 
            this.txt_t1.Location = new System.Drawing.Point(150, 76);
            this.txt_t1.Size = new System.Drawing.Size(330, 23);
            this.txt_t1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_t1.TabIndex = 2;
            this.txt_t1.Name = "txt_t1";
            // 
            // lbl_t2
            // 
            this.lbl_t2.Location = new System.Drawing.Point(12, 112);
            this.lbl_t2.Size = new System.Drawing.Size(130, 22);
            this.lbl_t2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t2.Text = "Bill Heading 2";
            this.lbl_t2.Name = "lbl_t2";
            // 
            // txt_t2
            // 
            this.txt_t2.Location = new System.Drawing.Point(150, 108);
            this.txt_t2.Size = new System.Drawing.Size(330, 23);
            this.txt_t2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_t2.TabIndex = 3;
            this.txt_t2.Name = "txt_t2";
            // 
            // lbl_t3
            // 
            this.lbl_t3.Location = new System.Drawing.Point(12, 144);
            this.lbl_t3.Size = new System.Drawing.Size(130, 22);
            this.lbl_t3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t3.Text = "Bill Heading 3";
            this.lbl_t3.Name = "lbl_t3";
            // 
            // txt_t3
            // 
            this.txt_t3.Location = new System.Drawing.Point(150, 140);
            this.txt_t3.Size = new System.Drawing.Size(330, 23);
            this.txt_t3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_t3.TabIndex = 4;
            this.txt_t3.Name = "txt_t3";
            // 
            // lbl_t4
            // 
            this.lbl_t4.Location = new System.Drawing.Point(12, 176);
            this.lbl_t4.Size = new System.Drawing.Size(130, 22);
            this.lbl_t4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t4.Text = "Bill Footer 1";
            this.lbl_t4.Name = "lbl_t4";
            // 
            // txt_t4
            // 
            this.txt_t4.Location = new System.Drawing.Point(150, 172);
            this.txt_t4.Size = new System.Drawing.Size(330, 23);
            this.txt_t4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_t4.TabIndex = 5;
            this.txt_t4.Name = "txt_t4";
            // 
            // lbl_t5
            // 
            this.lbl_t5.Location = new System.Drawing.Point(12, 208);
            this.lbl_t5.Size = new System.Drawing.Size(130, 22);
            this.lbl_t5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t5.Text = "Bill Footer 2";
            this.lbl_t5.Name = "lbl_t5";
            // 
            // txt_t5
            // 
            this.txt_t5.Location = new System.Drawing.Point(150, 204);
            this.txt_t5.Size = new System.Drawing.Size(330, 23);
            this.txt_t5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_t5.TabIndex = 6;
            this.txt_t5.Name = "txt_t5";
            // 
            // lbl_tin
            // 
            this.lbl_tin.Location = new System.Drawing.Point(12, 240);
            this.lbl_tin.Size = new System.Drawing.Size(130, 22);
            this.lbl_tin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tin.Text = "TIN";
            this.lbl_tin.Name = "lbl_tin";
            // 
            // txt_tin
            // 
            this.txt_tin.Location = new System.Drawing.Point(150, 236);
            this.txt_tin.Size = new System.Drawing.Size(330, 23);
            this.txt_tin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tin.TabIndex = 7;
            this.txt_tin.Name = "txt_tin";
            // 
            // lbl_cst
            // 
            this.lbl_cst.Location = new System.Drawing.Point(12, 272);
            this.lbl_cst.Size = new System.Drawing.Size(130, 22);
            this.lbl_cst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cst.Text = "CST";
            this.lbl_cst.Name = "lbl_cst";
            // 
            // txt_cst
            // 
            this.txt_cst.Location = new System.Drawing.Point(150, 268);
            this.txt_cst.Size = new System.Drawing.Size(330, 23);
            this.txt_cst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cst.TabIndex = 8;
            this.txt_cst.Name = "txt_cst";
            // 
            // lbl_reg
            // 
            this.lbl_reg.Location = new System.Drawing.Point(12, 304);
            this.lbl_reg.Size = new System.Drawing.Size(130, 22);
            this.lbl_reg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_reg.Text = "REG";
            this.lbl_reg.Name = "lbl_reg";
            // 
            // txt_reg
            // 
            this.txt_reg.Location = new System.Drawing.Point(150, 300);
            this.txt_reg.Size = new System.Drawing.Size(330, 23);
            this.txt_reg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_reg.TabIndex = 9;
            this.txt_reg.Name = "txt_reg";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(274, 340);
            this.btn_save.Size = new System.Drawing.Size(100, 34);
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.TabIndex = 10;
            this.btn_save.Name = "btn_save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(380, 340);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 11;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_CompanyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_desc);
            this.Controls.Add(this.txt_desc);
            this.Controls.Add(this.lbl_t1);
            this.Controls.Add(this.txt_t1);
            this.Controls.Add(this.lbl_t2);
            this.Controls.Add(this.txt_t2);
            this.Controls.Add(this.lbl_t3);
            this.Controls.Add(this.txt_t3);
            this.Controls.Add(this.lbl_t4);
            this.Controls.Add(this.txt_t4);
            this.Controls.Add(this.lbl_t5);
            this.Controls.Add(this.txt_t5);
            this.Controls.Add(this.lbl_tin);
            this.Controls.Add(this.txt_tin);
            this.Controls.Add(this.lbl_cst);
            this.Controls.Add(this.txt_cst);
            this.Controls.Add(this.lbl_reg);
            this.Controls.Add(this.txt_reg);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_CompanyInfo";
            this.Text = "Company Info";
            this.Load += new System.EventHandler(this.frm_CompanyInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_desc;
        private System.Windows.Forms.TextBox txt_desc;
        private System.Windows.Forms.Label lbl_t1;
        private System.Windows.Forms.TextBox txt_t1;
        private System.Windows.Forms.Label lbl_t2;
        private System.Windows.Forms.TextBox txt_t2;
        private System.Windows.Forms.Label lbl_t3;
        private System.Windows.Forms.TextBox txt_t3;
        private System.Windows.Forms.Label lbl_t4;
        private System.Windows.Forms.TextBox txt_t4;
        private System.Windows.Forms.Label lbl_t5;
        private System.Windows.Forms.TextBox txt_t5;
        private System.Windows.Forms.Label lbl_tin;
        private System.Windows.Forms.TextBox txt_tin;
        private System.Windows.Forms.Label lbl_cst;
        private System.Windows.Forms.TextBox txt_cst;
        private System.Windows.Forms.Label lbl_reg;
        private System.Windows.Forms.TextBox txt_reg;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
