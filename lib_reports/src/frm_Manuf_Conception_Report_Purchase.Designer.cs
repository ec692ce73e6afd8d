using System;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;
using System.Windows.Forms;
namespace lib_reports
{
    partial class frm_Manuf_Conception_Report_Purchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Manuf_Conception_Report_Purchase));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgv_item = new System.Windows.Forms.DataGridView();
            this.i_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.i_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_item = new System.Windows.Forms.CheckBox();
            this.lbl_item_id = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.datagrdview_Purchase = new System.Windows.Forms.DataGridView();
            this.pur_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_rate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_discAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_tax_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_taxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pur_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_Purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtp_to);
            this.groupBox2.Controls.Add(this.dtp_from);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(276, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 70);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Date";
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(294, 25);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.ShowUpDown = true;
            this.dtp_to.Size = new System.Drawing.Size(125, 20);
            this.dtp_to.TabIndex = 5;
            this.dtp_to.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_to_MouseDown);
            // 
            // dtp_from
            // 
            this.dtp_from.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.Location = new System.Drawing.Point(84, 25);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.ShowUpDown = true;
            this.dtp_from.Size = new System.Drawing.Size(125, 20);
            this.dtp_from.TabIndex = 4;
            this.dtp_from.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_from_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "To Date";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgv_item);
            this.groupBox3.Controls.Add(this.cb_item);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(1, -1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(250, 458);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // dgv_item
            // 
            this.dgv_item.AllowUserToAddRows = false;
            this.dgv_item.AllowUserToDeleteRows = false;
            this.dgv_item.AllowUserToResizeColumns = false;
            this.dgv_item.AllowUserToResizeRows = false;
            this.dgv_item.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_item.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_item.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_check,
            this.i_id,
            this.i_name});
            this.dgv_item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_item.Location = new System.Drawing.Point(3, 16);
            this.dgv_item.MultiSelect = false;
            this.dgv_item.Name = "dgv_item";
            this.dgv_item.RowHeadersVisible = false;
            this.dgv_item.Size = new System.Drawing.Size(244, 439);
            this.dgv_item.TabIndex = 28;
            this.dgv_item.TabStop = false;
            // 
            // i_check
            // 
            this.i_check.FalseValue = "False";
            this.i_check.HeaderText = "";
            this.i_check.Name = "i_check";
            this.i_check.TrueValue = "True";
            this.i_check.Width = 25;
            // 
            // i_id
            // 
            this.i_id.HeaderText = "Column12";
            this.i_id.Name = "i_id";
            this.i_id.Visible = false;
            // 
            // i_name
            // 
            this.i_name.HeaderText = "Item Name";
            this.i_name.Name = "i_name";
            this.i_name.ReadOnly = true;
            this.i_name.Width = 200;
            // 
            // cb_item
            // 
            this.cb_item.AutoSize = true;
            this.cb_item.ForeColor = System.Drawing.Color.White;
            this.cb_item.Location = new System.Drawing.Point(6, 0);
            this.cb_item.Name = "cb_item";
            this.cb_item.Size = new System.Drawing.Size(95, 17);
            this.cb_item.TabIndex = 27;
            this.cb_item.Text = "Report by Item";
            this.cb_item.UseVisualStyleBackColor = true;
            this.cb_item.CheckedChanged += new System.EventHandler(this.cb_item_CheckedChanged);
            // 
            // lbl_item_id
            // 
            this.lbl_item_id.AutoSize = true;
            this.lbl_item_id.Location = new System.Drawing.Point(679, 33);
            this.lbl_item_id.Name = "lbl_item_id";
            this.lbl_item_id.Size = new System.Drawing.Size(0, 13);
            this.lbl_item_id.TabIndex = 46;
            this.lbl_item_id.Visible = false;
            // 
            // datagrdview_Purchase
            // 
            this.datagrdview_Purchase.AllowUserToAddRows = false;
            this.datagrdview_Purchase.AllowUserToDeleteRows = false;
            this.datagrdview_Purchase.AllowUserToResizeColumns = false;
            this.datagrdview_Purchase.AllowUserToResizeRows = false;
            this.datagrdview_Purchase.BackgroundColor = System.Drawing.Color.Black;
            this.datagrdview_Purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_Purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pur_id,
            this.pur_item,
            this.pur_pk,
            this.pur_rate1,
            this.pur_discAmt,
            this.pur_rate,
            this.pur_mrp,
            this.pur_qty,
            this.pur_tax_id,
            this.pur_taxPer,
            this.IGST,
            this.CGST,
            this.SGST,
            this.pur_date,
            this.Total});
            this.datagrdview_Purchase.Location = new System.Drawing.Point(254, 119);
            this.datagrdview_Purchase.Name = "datagrdview_Purchase";
            this.datagrdview_Purchase.RowHeadersVisible = false;
            this.datagrdview_Purchase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.datagrdview_Purchase.Size = new System.Drawing.Size(631, 338);
            this.datagrdview_Purchase.TabIndex = 47;
            // 
            // pur_id
            // 
            this.pur_id.DataPropertyName = "item_id";
            this.pur_id.HeaderText = "ID";
            this.pur_id.Name = "pur_id";
            this.pur_id.ReadOnly = true;
            this.pur_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_id.Visible = false;
            // 
            // pur_item
            // 
            this.pur_item.DataPropertyName = "item_name";
            this.pur_item.HeaderText = "Item Name";
            this.pur_item.Name = "pur_item";
            this.pur_item.ReadOnly = true;
            this.pur_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_item.Width = 160;
            // 
            // pur_pk
            // 
            this.pur_pk.DataPropertyName = "pk";
            this.pur_pk.HeaderText = "PK";
            this.pur_pk.Name = "pur_pk";
            this.pur_pk.Visible = false;
            this.pur_pk.Width = 30;
            // 
            // pur_rate1
            // 
            this.pur_rate1.DataPropertyName = "rate1";
            this.pur_rate1.HeaderText = "Rate";
            this.pur_rate1.Name = "pur_rate1";
            this.pur_rate1.Visible = false;
            this.pur_rate1.Width = 60;
            // 
            // pur_discAmt
            // 
            this.pur_discAmt.DataPropertyName = "manuf_Purchasediscount";
            this.pur_discAmt.HeaderText = "Disc Amt";
            this.pur_discAmt.Name = "pur_discAmt";
            this.pur_discAmt.Visible = false;
            this.pur_discAmt.Width = 80;
            // 
            // pur_rate
            // 
            this.pur_rate.DataPropertyName = "rate";
            this.pur_rate.HeaderText = "Rate";
            this.pur_rate.Name = "pur_rate";
            this.pur_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_rate.Width = 75;
            // 
            // pur_mrp
            // 
            this.pur_mrp.DataPropertyName = "mrp";
            this.pur_mrp.HeaderText = "MRP";
            this.pur_mrp.Name = "pur_mrp";
            this.pur_mrp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_mrp.Width = 75;
            // 
            // pur_qty
            // 
            this.pur_qty.DataPropertyName = "qty";
            this.pur_qty.HeaderText = "QTY";
            this.pur_qty.Name = "pur_qty";
            this.pur_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_qty.Width = 70;
            // 
            // pur_tax_id
            // 
            this.pur_tax_id.DataPropertyName = "tax_id";
            this.pur_tax_id.HeaderText = "TaxID";
            this.pur_tax_id.Name = "pur_tax_id";
            this.pur_tax_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_tax_id.Visible = false;
            // 
            // pur_taxPer
            // 
            this.pur_taxPer.DataPropertyName = "taxper";
            this.pur_taxPer.HeaderText = "Tax %";
            this.pur_taxPer.Name = "pur_taxPer";
            this.pur_taxPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pur_taxPer.Width = 70;
            // 
            // IGST
            // 
            this.IGST.DataPropertyName = "igst";
            this.IGST.HeaderText = "IGST";
            this.IGST.Name = "IGST";
            this.IGST.Visible = false;
            this.IGST.Width = 50;
            // 
            // CGST
            // 
            this.CGST.DataPropertyName = "cgst";
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            this.CGST.Visible = false;
            this.CGST.Width = 50;
            // 
            // SGST
            // 
            this.SGST.DataPropertyName = "sgst";
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            this.SGST.Visible = false;
            this.SGST.Width = 50;
            // 
            // pur_date
            // 
            this.pur_date.DataPropertyName = "purchaseDate";
            this.pur_date.HeaderText = "E/M Date";
            this.pur_date.Name = "pur_date";
            this.pur_date.ReadOnly = true;
            this.pur_date.Width = 80;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "PurchaseTotal";
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 70;
            // 
            // btn_export
            // 
            this.btn_export.BackColor = System.Drawing.Color.LightBlue;
            this.btn_export.ForeColor = System.Drawing.Color.Black;
            this.btn_export.Image = global::lib_reports.Properties.Resources.page_white_excel;
            this.btn_export.Location = new System.Drawing.Point(706, 61);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(79, 40);
            this.btn_export.TabIndex = 43;
            this.btn_export.Text = "&Export";
            this.btn_export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.LightBlue;
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Image = global::lib_reports.Properties.Resources.search_grey;
            this.btn_Search.Location = new System.Drawing.Point(706, 15);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(79, 40);
            this.btn_Search.TabIndex = 42;
            this.btn_Search.Text = "&Search";
            this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(801, 61);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 40);
            this.btn_exit.TabIndex = 41;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(801, 15);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 40);
            this.btn_print.TabIndex = 40;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // frm_Manuf_Conception_Report_Purchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(885, 457);
            this.Controls.Add(this.datagrdview_Purchase);
            this.Controls.Add(this.lbl_item_id);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_export);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(901, 496);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(901, 496);
            this.Name = "frm_Manuf_Conception_Report_Purchase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Production (Product) Report";
            this.Load += new System.EventHandler(this.frm_Manuf_Product_Report_Sales__Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrdview_Purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgv_item;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_name;
        private System.Windows.Forms.CheckBox cb_item;
        private System.Windows.Forms.Label lbl_item_id;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridView datagrdview_Purchase;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_rate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_discAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_tax_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_taxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn pur_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
    }
}
