namespace GenConfig
{
    partial class frm_convertion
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
            this.lbl_type = new System.Windows.Forms.Label();
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.lbl_convertion = new System.Windows.Forms.Label();
            this.cmb_convertion = new System.Windows.Forms.ComboBox();
            this.lbl_qty = new System.Windows.Forms.Label();
            this.txt_qty = new System.Windows.Forms.TextBox();
            this.lbl_result_name = new System.Windows.Forms.Label();
            this.lbl_result = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_type
            // 
            this.lbl_type.Location = new System.Drawing.Point(12, 16);
            this.lbl_type.Size = new System.Drawing.Size(100, 20);
            this.lbl_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_type.Text = "Type";
            this.lbl_type.Name = "lbl_type";
            // 
            // cmb_type
            // 
            this.cmb_type.Location = new System.Drawing.Point(120, 12);
            this.cmb_type.Size = new System.Drawing.Size(228, 26);
            this.cmb_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_type.TabIndex = 0;
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            // 
            // lbl_convertion
            // 
            this.lbl_convertion.Location = new System.Drawing.Point(12, 50);
            this.lbl_convertion.Size = new System.Drawing.Size(100, 20);
            this.lbl_convertion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_convertion.Text = "Convertion";
            this.lbl_convertion.Name = "lbl_convertion";
            // 
            // cmb_convertion
            // 
            this.cmb_convertion.Location = new System.Drawing.Point(120, 46);
            this.cmb_convertion.Size = new System.Drawing.Size(228, 26);
            this.cmb_convertion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_convertion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_convertion.TabIndex = 1;
            this.cmb_convertion.Name = "cmb_convertion";
            this.cmb_convertion.SelectedIndexChanged += new System.EventHandler(this.calculate);
            // 
            // lbl_qty
            // 
            this.lbl_qty.Location = new System.Drawing.Point(12, 84);
            this.lbl_qty.Size = new System.Drawing.Size(100, 20);
            this.lbl_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_qty.Text = "Quantity";
            this.lbl_qty.Name = "lbl_qty";
            // 
            // txt_qty
            // 
            this.txt_qty.Location = new System.Drawing.Point(120, 80);
            this.txt_qty.Size = new System.Drawing.Size(228, 26);
            this.txt_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty.TabIndex = 2;
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.TextChanged += new System.EventHandler(this.calculate);
            // 
            // lbl_result_name
            // 
            this.lbl_result_name.Location = new System.Drawing.Point(12, 118);
            this.lbl_result_name.Size = new System.Drawing.Size(100, 20);
            this.lbl_result_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_result_name.Text = "Result";
            this.lbl_result_name.Name = "lbl_result_name";
            // 
            // lbl_result
            // 
            this.lbl_result.Location = new System.Drawing.Point(120, 114);
            this.lbl_result.Size = new System.Drawing.Size(228, 26);
            this.lbl_result.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_result.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_result.Text = "0";
            this.lbl_result.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_result.Name = "lbl_result";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(166, 186);
            this.btn_ok.Size = new System.Drawing.Size(88, 32);
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ok.Text = "OK";
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.TabIndex = 3;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Name = "btn_ok";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(260, 186);
            this.btn_cancel.Size = new System.Drawing.Size(88, 32);
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Name = "btn_cancel";
            // 
            // frm_convertion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Controls.Add(this.lbl_type);
            this.Controls.Add(this.cmb_type);
            this.Controls.Add(this.lbl_convertion);
            this.Controls.Add(this.cmb_convertion);
            this.Controls.Add(this.lbl_qty);
            this.Controls.Add(this.txt_qty);
            this.Controls.Add(this.lbl_result_name);
            this.Controls.Add(this.lbl_result);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Name = "frm_convertion";
            this.Text = "Convertion";
            this.Load += new System.EventHandler(this.frm_convertion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.ComboBox cmb_type;
        private System.Windows.Forms.Label lbl_convertion;
        private System.Windows.Forms.ComboBox cmb_convertion;
        private System.Windows.Forms.Label lbl_qty;
        private System.Windows.Forms.TextBox txt_qty;
        private System.Windows.Forms.Label lbl_result_name;
        private System.Windows.Forms.Label lbl_result;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
