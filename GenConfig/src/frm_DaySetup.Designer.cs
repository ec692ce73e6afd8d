namespace GenConfig
{
    partial class frm_DaySetup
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
            this.lbl_date_name = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_day_name = new System.Windows.Forms.Label();
            this.lbl_day = new System.Windows.Forms.Label();
            this.lbl_token_name = new System.Windows.Forms.Label();
            this.lbl_token = new System.Windows.Forms.Label();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_date_name
            // 
            this.lbl_date_name.Location = new System.Drawing.Point(12, 16);
            this.lbl_date_name.Size = new System.Drawing.Size(130, 22);
            this.lbl_date_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_date_name.Text = "Day Started";
            this.lbl_date_name.Name = "lbl_date_name";
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(150, 16);
            this.lbl_date.Size = new System.Drawing.Size(220, 22);
            this.lbl_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_date.Text = "";
            this.lbl_date.Name = "lbl_date";
            // 
            // lbl_day_name
            // 
            this.lbl_day_name.Location = new System.Drawing.Point(12, 48);
            this.lbl_day_name.Size = new System.Drawing.Size(130, 22);
            this.lbl_day_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_day_name.Text = "Day No";
            this.lbl_day_name.Name = "lbl_day_name";
            // 
            // lbl_day
            // 
            this.lbl_day.Location = new System.Drawing.Point(150, 48);
            this.lbl_day.Size = new System.Drawing.Size(220, 22);
            this.lbl_day.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_day.Text = "";
            this.lbl_day.Name = "lbl_day";
            // 
            // lbl_token_name
            // 
            this.lbl_token_name.Location = new System.Drawing.Point(12, 80);
            this.lbl_token_name.Size = new System.Drawing.Size(130, 22);
            this.lbl_token_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_token_name.Text = "Token No";
            this.lbl_token_name.Name = "lbl_token_name";
            // 
            // lbl_token
            // 
            this.lbl_token.Location = new System.Drawing.Point(150, 80);
            this.lbl_token.Size = new System.Drawing.Size(220, 22);
            this.lbl_token.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_token.Text = "";
            this.lbl_token.Name = "lbl_token";
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(12, 150);
            this.btn_reset.Size = new System.Drawing.Size(130, 34);
            this.btn_reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_reset.Text = "New Day";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.TabIndex = 0;
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(268, 150);
            this.btn_close.Size = new System.Drawing.Size(100, 34);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.TabIndex = 1;
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_DaySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lbl_date_name);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.lbl_day_name);
            this.Controls.Add(this.lbl_day);
            this.Controls.Add(this.lbl_token_name);
            this.Controls.Add(this.lbl_token);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.btn_close);
            this.Name = "frm_DaySetup";
            this.Text = "Day Management";
            this.Load += new System.EventHandler(this.frm_DaySetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_date_name;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label lbl_day_name;
        private System.Windows.Forms.Label lbl_day;
        private System.Windows.Forms.Label lbl_token_name;
        private System.Windows.Forms.Label lbl_token;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_close;
    }
}
