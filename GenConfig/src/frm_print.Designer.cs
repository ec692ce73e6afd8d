namespace GenConfig
{
    partial class frm_print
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_printer = new System.Windows.Forms.Label();
            this.cmb_printer = new System.Windows.Forms.ComboBox();
            this.lbl_copies = new System.Windows.Forms.Label();
            this.num_copies = new System.Windows.Forms.NumericUpDown();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_copies)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_printer);
            this.panel1.Controls.Add(this.cmb_printer);
            this.panel1.Controls.Add(this.lbl_copies);
            this.panel1.Controls.Add(this.num_copies);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.panel1.TabIndex = 0;
            this.panel1.Name = "panel1";
            // 
            // lbl_printer
            // 
            this.lbl_printer.Location = new System.Drawing.Point(8, 11);
            this.lbl_printer.Size = new System.Drawing.Size(50, 20);
            this.lbl_printer.Text = "Printer";
            this.lbl_printer.Name = "lbl_printer";
            // 
            // cmb_printer
            // 
            this.cmb_printer.Location = new System.Drawing.Point(60, 8);
            this.cmb_printer.Size = new System.Drawing.Size(300, 24);
            this.cmb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_printer.TabIndex = 1;
            this.cmb_printer.Name = "cmb_printer";
            // 
            // lbl_copies
            // 
            this.lbl_copies.Location = new System.Drawing.Point(372, 11);
            this.lbl_copies.Size = new System.Drawing.Size(45, 20);
            this.lbl_copies.Text = "Copies";
            this.lbl_copies.Name = "lbl_copies";
            // 
            // num_copies
            // 
            this.num_copies.Location = new System.Drawing.Point(420, 8);
            this.num_copies.Size = new System.Drawing.Size(50, 24);
            this.num_copies.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.num_copies.Maximum = new decimal(new int[] { 99, 0, 0, 0});
            this.num_copies.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.num_copies.TabIndex = 2;
            this.num_copies.Name = "num_copies";
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(486, 5);
            this.btn_print.Size = new System.Drawing.Size(90, 30);
            this.btn_print.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_print.Text = "Print";
            this.btn_print.TabIndex = 3;
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Name = "btn_print";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(582, 5);
            this.btn_close.Size = new System.Drawing.Size(90, 30);
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Text = "Close";
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.TabIndex = 4;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Name = "btn_close";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 40);
            this.crystalReportViewer1.Size = new System.Drawing.Size(900, 600);
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.TabIndex = 5;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            // 
            // frm_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.CancelButton = this.btn_close;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frm_print";
            this.Text = "Print";
            ((System.ComponentModel.ISupportInitialize)(this.num_copies)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_printer;
        private System.Windows.Forms.ComboBox cmb_printer;
        private System.Windows.Forms.Label lbl_copies;
        private System.Windows.Forms.NumericUpDown num_copies;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_close;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
