namespace lib_pr
{
    partial class frm_ItemManagement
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
            this.btn_outer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_outer
            // 
            this.btn_outer.BackColor = System.Drawing.Color.Lavender;
            this.btn_outer.Image = global::lib_pr.Properties.Resources.Create1;
            this.btn_outer.Location = new System.Drawing.Point(340, 360);
            this.btn_outer.Name = "btn_outer";
            this.btn_outer.Size = new System.Drawing.Size(75, 47);
            this.btn_outer.TabIndex = 6;
            this.btn_outer.Text = "&Outer";
            this.btn_outer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_outer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_outer.UseVisualStyleBackColor = false;
            this.btn_outer.Click += new System.EventHandler(this.btn_outer_Click);
            // 
            // frm_ItemManagement
            // 
            this.Controls.Add(this.btn_outer);
            this.Name = "frm_ItemManagement";
            this.Text = "Stock Items";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btn_outer;
    }
}
