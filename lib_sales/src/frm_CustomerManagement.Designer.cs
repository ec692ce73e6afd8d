namespace lib_sales
{
    partial class frm_CustomerManagement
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
            this.lbl_salesgroups_ = new System.Windows.Forms.Label();
            this.lbl_salesgroups = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_salesgroups_
            // 
            this.lbl_salesgroups_.AutoSize = true;
            this.lbl_salesgroups_.ForeColor = System.Drawing.Color.White;
            this.lbl_salesgroups_.Location = new System.Drawing.Point(200, 22);
            this.lbl_salesgroups_.Name = "lbl_salesgroups_";
            this.lbl_salesgroups_.Size = new System.Drawing.Size(72, 13);
            this.lbl_salesgroups_.TabIndex = 11;
            this.lbl_salesgroups_.Text = "Sales Groups";
            // 
            // lbl_salesgroups
            // 
            this.lbl_salesgroups.AutoSize = true;
            this.lbl_salesgroups.ForeColor = System.Drawing.Color.White;
            this.lbl_salesgroups.Location = new System.Drawing.Point(290, 22);
            this.lbl_salesgroups.Name = "lbl_salesgroups";
            this.lbl_salesgroups.Size = new System.Drawing.Size(0, 13);
            this.lbl_salesgroups.TabIndex = 12;
            // 
            // datagrdview_list
            // 
            this.datagrdview_list.SelectionChanged += new System.EventHandler(this.datagrdview_list_SelectionChanged);
            // 
            // frm_CustomerManagement
            // 
            this.Controls.Add(this.lbl_salesgroups);
            this.Controls.Add(this.lbl_salesgroups_);
            this.Name = "frm_CustomerManagement";
            this.Text = "Customers";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_salesgroups_;
        private System.Windows.Forms.Label lbl_salesgroups;
    }
}
