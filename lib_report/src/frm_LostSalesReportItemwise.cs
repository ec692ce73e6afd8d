/*
 * Builds a fixed-size report window with from and to date-time pickers, search, export, print and
 * exit buttons, and a read-only four-column grid headed item name, sales price, average purchase
 * rate and loss. The constructor calls InitializeComponent, which creates, sizes and places every
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lib_report2.Properties;

namespace lib_report2
{
    public class frm_LostSalesReportItemwise : Form
    {
        private IContainer components;
        private Button btn_export;
        private Button button1;
        private Button btn_exit;
        private Button btn_print;
        private DateTimePicker dtp_date2;
        private Label label1;
        private DateTimePicker dtp_date;
        private Label Date;
        private DataGridView dataGrdView_accountbook;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call frees the component container; the finalizer path
            // skips it.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (frm_LostSalesReportItemwise));
            this.dtp_date2 = new DateTimePicker();
            this.label1 = new Label();
            this.dtp_date = new DateTimePicker();
            this.Date = new Label();
            this.btn_export = new Button();
            this.button1 = new Button();
            this.btn_exit = new Button();
            this.btn_print = new Button();
            this.dataGrdView_accountbook = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dataGrdView_accountbook).BeginInit();
            this.SuspendLayout();
            this.dtp_date2.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.dtp_date2.Format = DateTimePickerFormat.Custom;
            this.dtp_date2.Location = new Point(275, 24);
            this.dtp_date2.Name = "dtp_date2";
            this.dtp_date2.ShowUpDown = true;
            this.dtp_date2.Size = new Size(176, 26);
            this.dtp_date2.TabIndex = 54;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(244, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(27, 20);
            this.label1.TabIndex = 53;
            this.label1.Text = "To";
            this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_date.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.dtp_date.Format = DateTimePickerFormat.Custom;
            this.dtp_date.Location = new Point(50, 24);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.ShowUpDown = true;
            this.dtp_date.Size = new Size(177, 26);
            this.dtp_date.TabIndex = 52;
            this.Date.AutoSize = true;
            this.Date.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.Date.ForeColor = Color.White;
            this.Date.Location = new Point(5, 27);
            this.Date.Name = "Date";
            this.Date.Size = new Size(46, 20);
            this.Date.TabIndex = 51;
            this.Date.Text = "From";
            this.btn_export.BackColor = Color.LightBlue;
            this.btn_export.ForeColor = Color.Black;
            this.btn_export.Image = (Image) Resources.page_white_excel;
            this.btn_export.Location = new Point(457, 48);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new Size(84, 34);
            this.btn_export.TabIndex = 58;
            this.btn_export.Text = "&Export";
            this.btn_export.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_export.UseVisualStyleBackColor = false;
            this.button1.BackColor = Color.LightBlue;
            this.button1.ForeColor = Color.Black;
            this.button1.Image = (Image) Resources.search_grey;
            this.button1.Location = new Point(457, 9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(84, 32);
            this.button1.TabIndex = 57;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.btn_exit.BackColor = Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = ImageLayout.Center;
            this.btn_exit.DialogResult = DialogResult.Cancel;
            this.btn_exit.ForeColor = Color.Black;
            this.btn_exit.Image = (Image) Resources.Cancel1;
            this.btn_exit.Location = new Point(560, 48);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(88, 34);
            this.btn_exit.TabIndex = 56;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "  &Exit";
            this.btn_exit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_print.BackColor = Color.LightBlue;
            this.btn_print.ForeColor = Color.Black;
            this.btn_print.Image = (Image) Resources.Print;
            this.btn_print.Location = new Point(560, 8);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new Size(88, 34);
            this.btn_print.TabIndex = 55;
            this.btn_print.Text = " &Print";
            this.btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.dataGrdView_accountbook.AllowUserToAddRows = false;
            this.dataGrdView_accountbook.AllowUserToDeleteRows = false;
            this.dataGrdView_accountbook.AllowUserToResizeColumns = false;
            this.dataGrdView_accountbook.AllowUserToResizeRows = false;
            this.dataGrdView_accountbook.BackgroundColor = Color.Black;
            this.dataGrdView_accountbook.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrdView_accountbook.Columns.AddRange((DataGridViewColumn) this.Column1, (DataGridViewColumn) this.Column2, (DataGridViewColumn) this.Column3, (DataGridViewColumn) this.Column4);
            this.dataGrdView_accountbook.Dock = DockStyle.Bottom;
            this.dataGrdView_accountbook.GridColor = Color.Black;
            this.dataGrdView_accountbook.Location = new Point(0, 86);
            this.dataGrdView_accountbook.Name = "dataGrdView_accountbook";
            this.dataGrdView_accountbook.ReadOnly = true;
            this.dataGrdView_accountbook.RowHeadersVisible = false;
            this.dataGrdView_accountbook.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrdView_accountbook.Size = new Size(664, 349);
            this.dataGrdView_accountbook.TabIndex = 59;
            this.Column1.HeaderText = "Item Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 250;
            this.Column2.HeaderText = "Sales Price";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 130;
            this.Column3.HeaderText = "Avg Purchase Rate";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 130;
            this.Column4.HeaderText = "Loss";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 120;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(664, 435);
            this.Controls.Add((Control) this.dataGrdView_accountbook);
            this.Controls.Add((Control) this.btn_export);
            this.Controls.Add((Control) this.button1);
            this.Controls.Add((Control) this.btn_exit);
            this.Controls.Add((Control) this.btn_print);
            this.Controls.Add((Control) this.dtp_date2);
            this.Controls.Add((Control) this.label1);
            this.Controls.Add((Control) this.dtp_date);
            this.Controls.Add((Control) this.Date);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(680, 474);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(680, 474);
            this.Name = "frm_LostSalesReportItemwise";
            this.Text = "Lost Sales Report Itemwise";
            this.Load += new EventHandler(this.frm_EstimateAnalysisReport_Load);
            ((ISupportInitialize) this.dataGrdView_accountbook).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frm_LostSalesReportItemwise()
        {
            this.InitializeComponent();
        }

        private void frm_EstimateAnalysisReport_Load(object sender, EventArgs e)
        {
        }
    }
}
