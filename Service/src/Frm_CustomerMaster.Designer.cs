namespace Service
{
    partial class Frm_CustomerMaster
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The fields a service customer has beyond the name and the address (the base screen's
        /// description box).
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3 = new System.Windows.Forms.Label();
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 153);
            this.label3.Name = "label3";
            this.label3.Text = "Type";
            // 
            // cmb_type
            // 
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.cmb_type.Location = new System.Drawing.Point(122, 150);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(240, 20);
            this.cmb_type.TabIndex = 20;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_type);
            // 
            // label4
            // 
            this.label4 = new System.Windows.Forms.Label();
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 185);
            this.label4.Name = "label4";
            this.label4.Text = "Phone 1";
            // 
            // txt_phone1
            // 
            this.txt_phone1 = new System.Windows.Forms.TextBox();
            this.txt_phone1.Location = new System.Drawing.Point(122, 182);
            this.txt_phone1.Name = "txt_phone1";
            this.txt_phone1.Size = new System.Drawing.Size(240, 20);
            this.txt_phone1.TabIndex = 21;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_phone1);
            // 
            // label5
            // 
            this.label5 = new System.Windows.Forms.Label();
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 217);
            this.label5.Name = "label5";
            this.label5.Text = "Phone 2";
            // 
            // txt_phone2
            // 
            this.txt_phone2 = new System.Windows.Forms.TextBox();
            this.txt_phone2.Location = new System.Drawing.Point(122, 214);
            this.txt_phone2.Name = "txt_phone2";
            this.txt_phone2.Size = new System.Drawing.Size(240, 20);
            this.txt_phone2.TabIndex = 22;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_phone2);
            // 
            // label6
            // 
            this.label6 = new System.Windows.Forms.Label();
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 249);
            this.label6.Name = "label6";
            this.label6.Text = "GST No";
            // 
            // txt_gstno
            // 
            this.txt_gstno = new System.Windows.Forms.TextBox();
            this.txt_gstno.Location = new System.Drawing.Point(122, 246);
            this.txt_gstno.Name = "txt_gstno";
            this.txt_gstno.Size = new System.Drawing.Size(240, 20);
            this.txt_gstno.TabIndex = 23;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_gstno);
            // 
            // label7
            // 
            this.label7 = new System.Windows.Forms.Label();
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, 281);
            this.label7.Name = "label7";
            this.label7.Text = "Location";
            // 
            // txt_location
            // 
            this.txt_location = new System.Windows.Forms.TextBox();
            this.txt_location.Location = new System.Drawing.Point(122, 278);
            this.txt_location.Name = "txt_location";
            this.txt_location.Size = new System.Drawing.Size(240, 20);
            this.txt_location.TabIndex = 24;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_location);
            // 
            // label8
            // 
            this.label8 = new System.Windows.Forms.Label();
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(20, 313);
            this.label8.Name = "label8";
            this.label8.Text = "Reg No";
            // 
            // txt_regno
            // 
            this.txt_regno = new System.Windows.Forms.TextBox();
            this.txt_regno.Location = new System.Drawing.Point(122, 310);
            this.txt_regno.Name = "txt_regno";
            this.txt_regno.Size = new System.Drawing.Size(240, 20);
            this.txt_regno.TabIndex = 25;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_regno);
            // 
            // Frm_CustomerMaster
            // 
            this.label2.Text = "Address";
            this.Name = "Frm_CustomerMaster";
            this.Text = "Customer Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_type;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_phone1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_phone2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_gstno;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_location;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_regno;
    }
}
