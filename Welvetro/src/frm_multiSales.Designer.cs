namespace Welvetro
{
    partial class frm_multiSales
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
            this.btn_new = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.LightBlue;
            this.btn_new.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_new.Image = global::Welvetro.Properties.Resources.cart_add;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(1024, 32);
            this.btn_new.TabIndex = 0;
            this.btn_new.Text = "New Bill";
            this.btn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 1;
            // 
            // frm_multiSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_new);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "frm_multiSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Many Sales";
            this.Load += new System.EventHandler(this.frm_multiSales_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.TabControl tabControl1;
    }
}
