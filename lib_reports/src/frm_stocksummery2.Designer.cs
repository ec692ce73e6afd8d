using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace lib_reports
{
	public partial class frm_stocksummery2 : System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(lib_reports.frm_stocksummery2));
			this.dtp_date = new System.Windows.Forms.DateTimePicker();
			this.gb_single = new System.Windows.Forms.GroupBox();
			this.btn_exit = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btn_print = new System.Windows.Forms.Button();
			this.btn_export = new System.Windows.Forms.Button();
			this.datagrdview_stockregister = new System.Windows.Forms.DataGridView();
			this.c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_tab = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.lbl_perpage = new System.Windows.Forms.Label();
			this.cmb_page = new System.Windows.Forms.ComboBox();
			this.txt_pageno = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.gb_single.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockregister)).BeginInit();
			this.SuspendLayout();
			// 
			// dtp_date
			// 
			this.dtp_date.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_date.Location = new System.Drawing.Point(44, 28);
			this.dtp_date.Name = "dtp_date";
			this.dtp_date.ShowUpDown = true;
			this.dtp_date.Size = new System.Drawing.Size(125, 20);
			this.dtp_date.TabIndex = 2;
			this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
			this.dtp_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_date_KeyDown);
			this.dtp_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtp_date_MouseDown);
			// 
			// gb_single
			// 
			this.gb_single.Controls.Add(this.dtp_date);
			this.gb_single.Controls.Add(this.btn_exit);
			this.gb_single.Controls.Add(this.button1);
			this.gb_single.Controls.Add(this.btn_print);
			this.gb_single.Controls.Add(this.btn_export);
			this.gb_single.ForeColor = System.Drawing.Color.White;
			this.gb_single.Location = new System.Drawing.Point(84, 6);
			this.gb_single.Name = "gb_single";
			this.gb_single.Size = new System.Drawing.Size(570, 76);
			this.gb_single.TabIndex = 3;
			this.gb_single.TabStop = false;
			this.gb_single.Text = "Stock Summary as On";
			// 
			// btn_exit
			// 
			this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
			this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_exit.ForeColor = System.Drawing.Color.Black;
			this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
			this.btn_exit.Location = new System.Drawing.Point(451, 19);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new System.Drawing.Size(79, 36);
			this.btn_exit.TabIndex = 14;
			this.btn_exit.TabStop = false;
			this.btn_exit.Text = "&Exit";
			this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_exit.UseVisualStyleBackColor = false;
			this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.LightBlue;
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Image = global::lib_reports.Properties.Resources.search_grey;
			this.button1.Location = new System.Drawing.Point(194, 19);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(79, 36);
			this.button1.TabIndex = 28;
			this.button1.Text = "&Search";
			this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btn_print
			// 
			this.btn_print.BackColor = System.Drawing.Color.LightBlue;
			this.btn_print.ForeColor = System.Drawing.Color.Black;
			this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
			this.btn_print.Location = new System.Drawing.Point(279, 19);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new System.Drawing.Size(79, 36);
			this.btn_print.TabIndex = 13;
			this.btn_print.Text = "&Print";
			this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_print.UseVisualStyleBackColor = false;
			this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
			// 
			// btn_export
			// 
			this.btn_export.BackColor = System.Drawing.Color.LightBlue;
			this.btn_export.ForeColor = System.Drawing.Color.Black;
			this.btn_export.Image = global::lib_reports.Properties.Resources.page_white_excel;
			this.btn_export.Location = new System.Drawing.Point(365, 19);
			this.btn_export.Name = "btn_export";
			this.btn_export.Size = new System.Drawing.Size(79, 36);
			this.btn_export.TabIndex = 40;
			this.btn_export.Text = "&Export";
			this.btn_export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_export.UseVisualStyleBackColor = false;
			this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
			// 
			// datagrdview_stockregister
			// 
			this.datagrdview_stockregister.AllowUserToAddRows = false;
			this.datagrdview_stockregister.AllowUserToDeleteRows = false;
			this.datagrdview_stockregister.AllowUserToResizeColumns = false;
			this.datagrdview_stockregister.AllowUserToResizeRows = false;
			this.datagrdview_stockregister.BackgroundColor = System.Drawing.Color.Black;
			this.datagrdview_stockregister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.datagrdview_stockregister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c1,
            this.c2,
            this.c3,
            this.c6,
            this.c4,
            this.c5,
            this.c7});
			this.datagrdview_stockregister.Location = new System.Drawing.Point(8, 88);
			this.datagrdview_stockregister.Name = "datagrdview_stockregister";
			this.datagrdview_stockregister.ReadOnly = true;
			this.datagrdview_stockregister.RowHeadersVisible = false;
			this.datagrdview_stockregister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.datagrdview_stockregister.Size = new System.Drawing.Size(784, 313);
			this.datagrdview_stockregister.TabIndex = 5;
			// 
			// c1
			// 
			this.c1.DataPropertyName = "item";
			this.c1.HeaderText = "ItemName";
			this.c1.Name = "c1";
			this.c1.ReadOnly = true;
			this.c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c1.Width = 250;
			// 
			// c2
			// 
			this.c2.DataPropertyName = "unit";
			this.c2.HeaderText = "Unit";
			this.c2.Name = "c2";
			this.c2.ReadOnly = true;
			this.c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c2.Width = 80;
			// 
			// c3
			// 
			this.c3.DataPropertyName = "PurchaseRate";
			this.c3.HeaderText = "Purchase Rate";
			this.c3.Name = "c3";
			this.c3.ReadOnly = true;
			this.c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c3.Width = 90;
			// 
			// c6
			// 
			this.c6.DataPropertyName = "taxPer";
			this.c6.HeaderText = "Tax %";
			this.c6.Name = "c6";
			this.c6.ReadOnly = true;
			this.c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c6.Width = 80;
			// 
			// c4
			// 
			this.c4.DataPropertyName = "qty";
			this.c4.HeaderText = "Qty";
			this.c4.Name = "c4";
			this.c4.ReadOnly = true;
			this.c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c4.Width = 80;
			// 
			// c5
			// 
			this.c5.DataPropertyName = "Amount";
			this.c5.HeaderText = "Amount";
			this.c5.Name = "c5";
			this.c5.ReadOnly = true;
			this.c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c5.Width = 90;
			// 
			// c7
			// 
			this.c7.DataPropertyName = "NetAmount";
			this.c7.HeaderText = "Net Amount";
			this.c7.Name = "c7";
			this.c7.ReadOnly = true;
			this.c7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.c7.Width = 90;
			// 
			// btn_tab
			// 
			this.btn_tab.Location = new System.Drawing.Point(977, 225);
			this.btn_tab.Name = "btn_tab";
			this.btn_tab.Size = new System.Drawing.Size(75, 23);
			this.btn_tab.TabIndex = 15;
			this.btn_tab.TabStop = false;
			this.btn_tab.Text = "button1";
			this.btn_tab.UseVisualStyleBackColor = true;
			this.btn_tab.Click += new System.EventHandler(this.btn_tab_Click);
			// 
			// lbl_perpage
			// 
			this.lbl_perpage.AutoSize = true;
			this.lbl_perpage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_perpage.ForeColor = System.Drawing.Color.White;
			this.lbl_perpage.Location = new System.Drawing.Point(188, 423);
			this.lbl_perpage.Name = "lbl_perpage";
			this.lbl_perpage.Size = new System.Drawing.Size(67, 17);
			this.lbl_perpage.TabIndex = 46;
			this.lbl_perpage.Text = "Per Page";
			this.lbl_perpage.Visible = false;
			// 
			// cmb_page
			// 
			this.cmb_page.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_page.FormattingEnabled = true;
			this.cmb_page.Items.AddRange(new object[] {
            "25",
            "50",
            "100",
            "200",
            "500",
            "1000"});
			this.cmb_page.Location = new System.Drawing.Point(84, 419);
			this.cmb_page.Name = "cmb_page";
			this.cmb_page.Size = new System.Drawing.Size(84, 21);
			this.cmb_page.TabIndex = 45;
			this.cmb_page.Visible = false;
			// 
			// txt_pageno
			// 
			this.txt_pageno.Enabled = false;
			this.txt_pageno.Location = new System.Drawing.Point(427, 423);
			this.txt_pageno.Name = "txt_pageno";
			this.txt_pageno.Size = new System.Drawing.Size(68, 20);
			this.txt_pageno.TabIndex = 50;
			this.txt_pageno.Text = "1";
			this.txt_pageno.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(382, 423);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 17);
			this.label3.TabIndex = 49;
			this.label3.Text = "Page:";
			this.label3.Visible = false;
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.LightBlue;
			this.button3.ForeColor = System.Drawing.Color.Black;
			this.button3.Image = global::lib_reports.Properties.Resources.next_green1;
			this.button3.Location = new System.Drawing.Point(514, 415);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(79, 34);
			this.button3.TabIndex = 48;
			this.button3.Text = "&Next";
			this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Visible = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.LightBlue;
			this.button2.ForeColor = System.Drawing.Color.Black;
			this.button2.Image = global::lib_reports.Properties.Resources.previous_green;
			this.button2.Location = new System.Drawing.Point(296, 415);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(79, 34);
			this.button2.TabIndex = 47;
			this.button2.Text = "&Previous";
			this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frm_stocksummery2
			// 
			this.AcceptButton = this.btn_tab;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.CancelButton = this.btn_exit;
			this.ClientSize = new System.Drawing.Size(799, 465);
			this.Controls.Add(this.txt_pageno);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.lbl_perpage);
			this.Controls.Add(this.cmb_page);
			this.Controls.Add(this.btn_tab);
			this.Controls.Add(this.datagrdview_stockregister);
			this.Controls.Add(this.gb_single);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(815, 504);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(815, 504);
			this.Name = "frm_stocksummery2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stock Summary";
			this.Load += new System.EventHandler(this.frm_stockregister_Load);
			this.gb_single.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.datagrdview_stockregister)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
