namespace lib_reports
{
    using GenConfig;
    using MethordLib;
    using ReportMethod = MethordLib.ReportMethod;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frm_gst_Sales : Form
    {
        private IContainer components = null;
        private Button btn_tab;
        private Button btn_exit;
        private Button btn_print;
        private GroupBox gb_date;
        private DateTimePicker dtp_todate;
        private DateTimePicker dtp_fromdate;
        private Label label2;
        private Label label1;
        private Button button1;
        private DataGridView dataGridView_usersales;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column3;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button button5;
        private DataGridViewTextBoxColumn col_date;
        private DataGridViewTextBoxColumn col_inv;
        private DataGridViewTextBoxColumn col_name;
        private DataGridViewTextBoxColumn col_tin;
        private DataGridViewTextBoxColumn col_tax;
        private DataGridViewTextBoxColumn col_igst;
        private DataGridViewTextBoxColumn col_cgst;
        private DataGridViewTextBoxColumn col_sgst;
        private DataGridViewTextBoxColumn cell_Taxper;
        private DataGridViewTextBoxColumn cell_taxamnt;
        private DataGridViewTextBoxColumn col_tot;

        // The title and the data differ in the purchase twin (frm_gst_Purchase), which derives
        // from this form.
        protected virtual string ReportTitle { get { return "SALES TAX REGISTER"; } }

        protected virtual DataTable TaxData(string companyid, DateTime from, DateTime to)
        {
            return ReportMethod.SalesMethod.SalesRegister(companyid, from, to);
        }

        private DataGridViewTextBoxColumn cell_cess;
        private DataGridViewTextBoxColumn cell_cessnet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_gst_Sales));
            this.btn_tab = new Button();
            this.gb_date = new GroupBox();
            this.button5 = new Button();
            this.button1 = new Button();
            this.dtp_todate = new DateTimePicker();
            this.btn_exit = new Button();
            this.dtp_fromdate = new DateTimePicker();
            this.btn_print = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dataGridView_usersales = new DataGridView();
            this.col_date = new DataGridViewTextBoxColumn();
            this.col_inv = new DataGridViewTextBoxColumn();
            this.col_name = new DataGridViewTextBoxColumn();
            this.col_tin = new DataGridViewTextBoxColumn();
            this.col_tax = new DataGridViewTextBoxColumn();
            this.col_igst = new DataGridViewTextBoxColumn();
            this.col_cgst = new DataGridViewTextBoxColumn();
            this.col_sgst = new DataGridViewTextBoxColumn();
            this.cell_Taxper = new DataGridViewTextBoxColumn();
            this.cell_taxamnt = new DataGridViewTextBoxColumn();
            this.col_tot = new DataGridViewTextBoxColumn();
            this.cell_cess = new DataGridViewTextBoxColumn();
            this.cell_cessnet = new DataGridViewTextBoxColumn();
            this.dataGridView1 = new DataGridView();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.gb_date.SuspendLayout();
            ((ISupportInitialize) this.dataGridView_usersales).BeginInit();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.btn_tab.Location = new Point(0x7a, -23);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new Size(0x4b, 0x17);
            this.btn_tab.TabIndex = 0x1b;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new EventHandler(this.btn_tab_Click);
            this.gb_date.Controls.Add(this.button5);
            this.gb_date.Controls.Add(this.button1);
            this.gb_date.Controls.Add(this.dtp_todate);
            this.gb_date.Controls.Add(this.btn_exit);
            this.gb_date.Controls.Add(this.dtp_fromdate);
            this.gb_date.Controls.Add(this.btn_print);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Dock = DockStyle.Top;
            this.gb_date.ForeColor = Color.White;
            this.gb_date.Location = new Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new Size(0x46a, 70);
            this.gb_date.TabIndex = 0x15;
            this.gb_date.TabStop = false;
            this.gb_date.Enter += new EventHandler(this.gb_date_Enter);
            this.button5.BackColor = Color.LightBlue;
            this.button5.ForeColor = Color.Black;
            this.button5.Image = lib_reports.Properties.Resources.page_white_excel;
            this.button5.Location = new Point(0x30a, 0x11);
            this.button5.Name = "button5";
            this.button5.Size = new Size(0x52, 0x23);
            this.button5.TabIndex = 0x3f;
            this.button5.Text = "&Export";
            this.button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            this.button1.BackColor = Color.LightBlue;
            this.button1.ForeColor = Color.Black;
            this.button1.Image = lib_reports.Properties.Resources.search_grey;
            this.button1.Location = new Point(0x242, 0x11);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x52, 0x23);
            this.button1.TabIndex = 0x1b;
            this.button1.Text = "&Search";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dtp_todate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_todate.Format = DateTimePickerFormat.Custom;
            this.dtp_todate.Location = new Point(0x162, 0x18);
            this.dtp_todate.Name = "dtp_todate";
            this.dtp_todate.ShowUpDown = true;
            this.dtp_todate.Size = new Size(0x7d, 20);
            this.dtp_todate.TabIndex = 8;
            this.dtp_todate.ValueChanged += new EventHandler(this.dtp_todate_ValueChanged);
            this.dtp_todate.MouseDown += new MouseEventHandler(this.dtp_todate_MouseDown);
            this.btn_exit.BackColor = Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = ImageLayout.Center;
            this.btn_exit.DialogResult = DialogResult.Cancel;
            this.btn_exit.ForeColor = Color.Black;
            this.btn_exit.Image = lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new Point(0x36c, 0x11);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(0x52, 0x23);
            this.btn_exit.TabIndex = 0x1a;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.dtp_fromdate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_fromdate.Format = DateTimePickerFormat.Custom;
            this.dtp_fromdate.Location = new Point(160, 0x18);
            this.dtp_fromdate.Name = "dtp_fromdate";
            this.dtp_fromdate.ShowUpDown = true;
            this.dtp_fromdate.Size = new Size(0x7d, 20);
            this.dtp_fromdate.TabIndex = 7;
            this.dtp_fromdate.ValueChanged += new EventHandler(this.dtp_fromdate_ValueChanged);
            this.dtp_fromdate.MouseDown += new MouseEventHandler(this.dtp_fromdate_MouseDown);
            this.btn_print.BackColor = Color.LightBlue;
            this.btn_print.ForeColor = Color.Black;
            this.btn_print.Image = lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new Point(0x29f, 0x11);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new Size(0x52, 0x23);
            this.btn_print.TabIndex = 0x19;
            this.btn_print.Text = "&Print";
            this.btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new EventHandler(this.btn_print_Click);
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0x141, 0x1c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0x7f, 0x1c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From";
            this.dataGridView_usersales.AllowUserToAddRows = false;
            this.dataGridView_usersales.AllowUserToDeleteRows = false;
            this.dataGridView_usersales.BackgroundColor = Color.Black;
            this.dataGridView_usersales.ColumnHeadersHeight = 0x2f;
            this.dataGridView_usersales.Columns.AddRange(new DataGridViewColumn[] { this.col_date, this.col_inv, this.col_name, this.col_tin, this.col_tax, this.col_igst, this.col_cgst, this.col_sgst, this.cell_Taxper, this.cell_taxamnt, this.col_tot, this.cell_cess, this.cell_cessnet });
            this.dataGridView_usersales.Dock = DockStyle.Bottom;
            this.dataGridView_usersales.GridColor = Color.Green;
            this.dataGridView_usersales.Location = new Point(0, 0x4c);
            this.dataGridView_usersales.Name = "dataGridView_usersales";
            this.dataGridView_usersales.ReadOnly = true;
            this.dataGridView_usersales.RowHeadersVisible = false;
            style.BackColor = Color.Black;
            style.ForeColor = Color.White;
            this.dataGridView_usersales.RowsDefaultCellStyle = style;
            this.dataGridView_usersales.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridView_usersales.Size = new Size(0x46a, 0x253);
            this.dataGridView_usersales.TabIndex = 0x42;
            this.dataGridView_usersales.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView_usersales_CellContentClick);
            this.col_date.DataPropertyName = "date";
            this.col_date.HeaderText = "DATE";
            this.col_date.Name = "col_date";
            this.col_date.ReadOnly = true;
            this.col_date.Width = 90;
            this.col_inv.DataPropertyName = "INV";
            this.col_inv.HeaderText = "INV #NO";
            this.col_inv.Name = "col_inv";
            this.col_inv.ReadOnly = true;
            this.col_name.DataPropertyName = "Name";
            this.col_name.HeaderText = "NAME";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Width = 120;
            this.col_tin.DataPropertyName = "TIN";
            this.col_tin.HeaderText = "GSTIN";
            this.col_tin.Name = "col_tin";
            this.col_tin.ReadOnly = true;
            this.col_tax.DataPropertyName = "Taxable";
            this.col_tax.HeaderText = "TAXABLE";
            this.col_tax.Name = "col_tax";
            this.col_tax.ReadOnly = true;
            this.col_igst.DataPropertyName = "igst_";
            this.col_igst.HeaderText = "                                          IGST   ";
            this.col_igst.Name = "col_igst";
            this.col_igst.ReadOnly = true;
            this.col_cgst.DataPropertyName = "cgst_";
            this.col_cgst.HeaderText = "                                        CGST";
            this.col_cgst.Name = "col_cgst";
            this.col_cgst.ReadOnly = true;
            this.col_sgst.DataPropertyName = "sgst_";
            this.col_sgst.HeaderText = "                                         SGST";
            this.col_sgst.Name = "col_sgst";
            this.col_sgst.ReadOnly = true;
            this.cell_Taxper.HeaderText = "VAT%";
            this.cell_Taxper.Name = "cell_Taxper";
            this.cell_Taxper.ReadOnly = true;
            this.cell_Taxper.Visible = false;
            this.cell_taxamnt.HeaderText = "VAT AMOUNT";
            this.cell_taxamnt.Name = "cell_taxamnt";
            this.cell_taxamnt.ReadOnly = true;
            this.cell_taxamnt.Visible = false;
            this.cell_taxamnt.Width = 150;
            this.col_tot.DataPropertyName = "Total";
            this.col_tot.HeaderText = "TOTAL";
            this.col_tot.Name = "col_tot";
            this.col_tot.ReadOnly = true;
            this.cell_cess.HeaderText = "CESS";
            this.cell_cess.Name = "cell_cess";
            this.cell_cess.ReadOnly = true;
            this.cell_cessnet.HeaderText = "NET. AMOUNT";
            this.cell_cessnet.Name = "cell_cessnet";
            this.cell_cessnet.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.Black;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column3 });
            this.dataGridView1.GridColor = Color.Green;
            this.dataGridView1.Location = new Point(510, 0x4c);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(0x12d, 0x15);
            this.dataGridView1.TabIndex = 0x43;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.Column3.HeaderText = "                              GST";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 300;
            base.AcceptButton = this.btn_tab;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.CancelButton = this.btn_exit;
            base.ClientSize = new Size(0x46a, 0x29f);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.dataGridView_usersales);
            base.Controls.Add(this.btn_tab);
            base.Controls.Add(this.gb_date);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x385, 710);
            base.Name = "frm_gst_Sales";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sales Tax Register";
            base.Load += new EventHandler(this.frm_salesregister_Load);
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((ISupportInitialize) this.dataGridView_usersales).EndInit();
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }

        public frm_gst_Sales()
        {
            this.InitializeComponent();
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
        }

        private void load_language()
        {
            try
            {
                this.applayAll(this);
            }
            catch
            {
            }
        }

        public void applayAll(Control control)
        {
            try
            {
                this.lang_action(control);
                foreach (Control child in control.Controls)
                {
                    this.applayAll(child);
                }
            }
            catch
            {
            }
        }

        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                if (((c.GetType().Name != "ListBox") && (c.GetType().Name != base.Name)) && ((c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker")))
                {
                    Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch
            {
            }
        }

        private void grid_style()
        {
            this.dataGridView_usersales.EnableHeadersVisualStyles = false;
            this.dataGridView_usersales.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.dataGridView_usersales.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.dataGridView_usersales.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightGreen;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("tahoma", 10f, FontStyle.Bold);
            if (GenConfig.Config.TAXSUMMERY == "1")
            {
                this.dataGridView1.Visible = false;
                this.dataGridView_usersales.Columns[8].Visible = true;
                this.dataGridView_usersales.Columns[9].Visible = true;
                this.dataGridView_usersales.Columns[4].Width = 150;
                this.dataGridView_usersales.Columns[12].Width = 150;
                this.dataGridView_usersales.Columns[2].Width = 150;
                this.dataGridView_usersales.Columns[5].Visible = false;
                this.dataGridView_usersales.Columns[6].Visible = false;
                this.dataGridView_usersales.Columns[7].Visible = false;
                this.dataGridView_usersales.Columns[10].Visible = false;
                this.dataGridView_usersales.Columns[11].Visible = false;
                this.dataGridView_usersales.Dock = DockStyle.Bottom;
                this.dataGridView_usersales.Location = new Point(90, 0x5e);
            }
        }

        private void frm_salesregister_Load(object sender, EventArgs e)
        {
            this.grid_style();
            this.load_language();
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    this.dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_fromdate.ShowUpDown = false;
                    this.dtp_todate.CustomFormat = "dd-MM-yyyy";
                    this.dtp_todate.ShowUpDown = false;
                }
                catch
                {
                }
            }
        }

        private void dataload()
        {
        }

        private void chk_reportbydate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void cmb_item_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        private void gb_date_Enter(object sender, EventArgs e)
        {
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string companyid = GenConfig.Config.comp_id;
                DateTime time = this.dtp_fromdate.Value;
                if (GenConfig.Config.DATEONLYSEARCH != "0")
                {
                    time = this.dtp_fromdate.Value;
                    time = time.Date;
                }
                else
                {
                    time = this.dtp_fromdate.Value;
                }
                DateTime startdate = time;
                DateTime now = this.dtp_todate.Value;
                if (GenConfig.Config.DATEONLYSEARCH != "0")
                {
                    now = this.dtp_todate.Value;
                    now = now.Date;
                }
                else
                {
                    now = this.dtp_todate.Value;
                }
                DateTime enddate = now;
                string[] parameterNames = new string[] { "type", "date1", "date2" };
                string[] parameterValues = new string[] { ReportTitle, startdate.Day.ToString() + "-" + startdate.Month.ToString() + "-" + startdate.Year.ToString() + " " + startdate.Hour.ToString() + ":" + startdate.Minute.ToString(), enddate.Day.ToString() + "-" + enddate.Month.ToString() + "-" + enddate.Year.ToString() + " " + enddate.Hour.ToString() + ":" + enddate.Minute.ToString() };
                DataSet dataSet = new DataSet();
                DataTable companyTable = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                DataTable parameterTable = Data_Table.CovertToDataTable(parameterNames, parameterValues);
                DataTable salesTable = TaxData(companyid, startdate, enddate);
                dataSet.Tables.Add(companyTable);
                dataSet.Tables.Add(parameterTable);
                dataSet.Tables.Add(salesTable);
                StringWriter writer = new StringWriter();
                companyTable.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                if (File.Exists("C:\\temp\\MZ1.xml"))
                {
                    try
                    {
                        File.Delete("C:\\temp\\MZ1.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists("C:\\temp\\MZ2.xml"))
                {
                    try
                    {
                        File.Delete("C:\\temp\\MZ2.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists("C:\\temp\\MZ3.xml"))
                {
                    try
                    {
                        File.Delete("C:\\temp\\MZ3.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists("C:\\temp\\MZ4.xml"))
                {
                    try
                    {
                        File.Delete("C:\\temp\\MZ4.xml");
                    }
                    catch
                    {
                    }
                }
                if (File.Exists("C:\\temp\\MZ5.xml"))
                {
                    try
                    {
                        File.Delete("C:\\temp\\MZ5.xml");
                    }
                    catch
                    {
                    }
                }
                GenConfig.Config.write_File(writer, "MZ1.xml");
                writer = new StringWriter();
                parameterTable.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(writer, "MZ2.xml");
                writer = new StringWriter();
                salesTable.WriteXml(writer, XmlWriteMode.WriteSchema, true);
                GenConfig.Config.write_File(writer, "MZ3.xml");
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportSource = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                if (GenConfig.Config.TAXSUMMERY == "1")
                {
                    reportSource.Load("V7\\0\\SalesTax_.rpt");
                }
                else
                {
                    reportSource.Load("V7\\0\\SalesTax.rpt");
                }
                reportSource.Refresh();
                GenConfig.frm_print.PrintNow(reportSource);
                reportSource.Dispose();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
            this.Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.dataGridView_usersales.Rows.Clear();
            string companyid = GenConfig.Config.comp_id;
            DateTime time = this.dtp_fromdate.Value;
            if (GenConfig.Config.DATEONLYSEARCH != "0")
            {
                time = this.dtp_fromdate.Value;
                time = time.Date;
            }
            else
            {
                time = this.dtp_fromdate.Value;
            }
            DateTime startdate = time;
            DateTime now = this.dtp_todate.Value;
            if (GenConfig.Config.DATEONLYSEARCH != "0")
            {
                now = this.dtp_todate.Value;
                now = now.Date;
            }
            else
            {
                now = this.dtp_todate.Value;
            }
            DateTime enddate = now;
            DataTable table = TaxData(companyid, startdate, enddate);
            decimal taxableSum = 0;
            decimal igstSum = 0;
            decimal cgstSum = 0;
            decimal sgstSum = 0;
            decimal totalSum = 0;
            decimal cessSum = 0;
            decimal netSum = 0;
            decimal vatSum = 0;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.dataGridView_usersales.Rows.Add();
                this.dataGridView_usersales["col_date", i].Value = DateTime.Parse(table.Rows[i]["date"].ToString()).ToString("dd/MM/yyyy");
                this.dataGridView_usersales["col_inv", i].Value = table.Rows[i]["INV"].ToString();
                this.dataGridView_usersales["col_name", i].Value = table.Rows[i]["Name"].ToString() + "  " + table.Rows[i]["Phone"].ToString();
                this.dataGridView_usersales["col_tin", i].Value = table.Rows[i]["TIN"].ToString();
                this.dataGridView_usersales["col_tax", i].Value = table.Rows[i]["Taxable"].ToString();
                taxableSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["Taxable"]);
                this.dataGridView_usersales["col_igst", i].Value = table.Rows[i]["igst_"].ToString();
                igstSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["igst_"]);
                this.dataGridView_usersales["col_cgst", i].Value = table.Rows[i]["cgst_"].ToString();
                cgstSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["cgst_"]);
                this.dataGridView_usersales["col_sgst", i].Value = table.Rows[i]["sgst_"].ToString();
                sgstSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["sgst_"]);
                this.dataGridView_usersales["col_tot", i].Value = table.Rows[i]["Total"].ToString();
                totalSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["Total"]);
                this.dataGridView_usersales["cell_cess", i].Value = table.Rows[i]["Cess_Amount"].ToString();
                cessSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["Cess_Amount"].ToString());
                this.dataGridView_usersales["cell_cessnet", i].Value = table.Rows[i]["netamount_"].ToString();
                netSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["netamount_"].ToString());
                this.dataGridView_usersales["cell_Taxper", i].Value = table.Rows[i]["TAXPERTOTAL"].ToString();
                this.dataGridView_usersales["cell_taxamnt", i].Value = table.Rows[i]["TAX_TOTAL"].ToString();
                vatSum += GenConfig.Math.RetrunDecimal(table.Rows[i]["TAX_TOTAL"].ToString());
            }
            this.dataGridView_usersales.Rows.Add();
            this.dataGridView_usersales["col_tin", this.dataGridView_usersales.Rows.Count - 1].Value = "TOTAL";
            this.dataGridView_usersales["col_tax", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(taxableSum);
            this.dataGridView_usersales["col_igst", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(igstSum);
            this.dataGridView_usersales["col_cgst", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(cgstSum);
            this.dataGridView_usersales["col_sgst", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(sgstSum);
            this.dataGridView_usersales["col_tot", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(totalSum);
            this.dataGridView_usersales["cell_cess", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(cessSum);
            this.dataGridView_usersales["cell_cessnet", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(netSum);
            this.dataGridView_usersales["cell_taxamnt", this.dataGridView_usersales.Rows.Count - 1].Value = GenConfig.Math.Ruppes(vatSum);
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.Aquamarine;
            style.ForeColor = Color.Blue;
            style.Font = new Font("tahoma", 10f, FontStyle.Bold);
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
            for (int j = 0; j < this.dataGridView_usersales.Rows.Count; j++)
            {
                if (GenConfig.Math.RetrunStingString(this.dataGridView_usersales["col_tin", j].Value) == "TOTAL")
                {
                    this.dataGridView_usersales.Rows[j].DefaultCellStyle = style;
                }
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.dtp_fromdate.Enabled && (GenConfig.Config.DATEPICKER == "1"))
            {
                this.dtp_fromdate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.dtp_todate.Enabled && (GenConfig.Config.DATEPICKER == "1"))
            {
                this.dtp_todate.Value = GenConfig.frmCalender.show();
            }
        }

        private void dataGridView_usersales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void SalesTaxRegister(string filename)
        {
            try
            {
                this.dataGridView_usersales.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                this.dataGridView_usersales.SelectAll();
                DataObject dataObj = this.dataGridView_usersales.GetClipboardContent();
                File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
                MyMessageBox.ShowMessage("Successfully Exported", "Information");
                this.dataGridView_usersales.ClearSelection();
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string selectedPath = this.folderBrowserDialog1.SelectedPath;
                this.SalesTaxRegister(selectedPath + @"\SalesTaxRegisterReport " + this.dtp_fromdate.Text.Replace(":", "-") + " To " + this.dtp_todate.Text.Replace(":", "-") + ".csv");
            }
            catch (Exception exception)
            {
                GenConfig.Config.Error(this.Text, exception.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
