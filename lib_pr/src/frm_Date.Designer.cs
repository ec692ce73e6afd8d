namespace lib_pr
{
    partial class frm_Date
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Date));
            this.calender = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // calender
            // 
            this.calender.BackColor = System.Drawing.SystemColors.Window;
            this.calender.Location = new System.Drawing.Point(0, 1);
            this.calender.MaxSelectionCount = 1;
            this.calender.Name = "calender";
            this.calender.TabIndex = 3;
            this.calender.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calender_DateChanged);
            this.calender.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calender_DateSelected);
            this.calender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calender_KeyDown);
            this.calender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calender_KeyPress);
            // 
            // frm_Date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(228, 164);
            this.Controls.Add(this.calender);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Date";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_product_list_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_product_list_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MonthCalendar calender;


    }
}
