using System.Data;

namespace lib_reports {
public class frm_barcode : System.Windows.Forms.Form {
	#region Constructor and Variables
		DataTable barcode;
		public frm_barcode()
		{
			
			InitializeComponent();
			if (GenConfig.Config.MULTIWINDOW == "1")
			{
				MinimizeBox = true;
			}
			
		}        
	#endregion
        #region  Hotkey Enter = Tab
	    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
	    {
	        if (keyData == System.Windows.Forms.Keys.Return) {
	            System.Windows.Forms.SendKeys.Send("{TAB}");
                return false;
            }
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                
                System.Windows.Forms.SendKeys.Send("+{TAB}");
                return true;
            }
            else if (keyData == System.Windows.Forms.Keys.F4)
            {
                Close();
                return true;
            }

	        // call the base class
	        return base.ProcessCmdKey(ref msg, keyData);
	    }
        #endregion
        #region Methods
        #region Methods => Functions

        private void load_language()
        {
            try {

                foreach (System.Windows.Forms.DataGridViewColumn dgvc in this.dgv_group.Columns) {
                    try {
                        dgvc.HeaderText = GenConfig.Load_language.getWord(dgvc.HeaderText);
                    }
                    catch {
                    }
                }

            }
            catch {
            }
            try {

                foreach (System.Windows.Forms.DataGridViewColumn dgvc in this.dgv_item.Columns) {
                    try {
                        dgvc.HeaderText = GenConfig.Load_language.getWord(dgvc.HeaderText);
                    }
                    catch {
                    }
                }

            }
            catch {
            }
            applayAll(this);
        }
        public void applayAll(System.Windows.Forms.Control control)
        {
            try {
                lang_action(control);
                foreach (System.Windows.Forms.Control childControl in control.Controls) {
                    applayAll(childControl);
                }
            }
            catch {
            }
        }
        private void lang_action(System.Windows.Forms.Control c)
        {
            try {
                if (c.GetType().Name != "DateTimePicker") {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker") {
                    System.Drawing.Font f = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
               

            } catch {
            }
        }
        #endregion
        #endregion

        #region Events => Handles

        private void frm_salesregister_Load(object sender, System.EventArgs e)
		{
            cmb_type.Text = "BarcodeReport";
            load_language();
		}

        private void dataload()
        {
            try
            {

                barcode = new DataTable();
                barcode.Columns.Add("item_name");
                barcode.Columns.Add("item_desc");
                barcode.Columns.Add("unit");
                barcode.Columns.Add("MRP");
                barcode.Columns.Add("itemCode");
                barcode.Columns.Add("barCode");
                barcode.Columns.Add("barCode_");
                barcode.Columns.Add("CODE");
                barcode.Columns.Add("item_desc2");
                barcode.Columns.Add("minRate");
                barcode.Columns.Add("purchaseAt");
                barcode.Columns.Add("taxPer");
                int stg = 0;
                string comp_id = GenConfig.Config.comp_id;
                string type = "";
                string list = "";

                if (cb_item.Checked)
                {
                    list = ItemList();
                    type = "Item";
                    stg = 1;
                }
                else if (cb_group.Checked)
                {
                    list = GroupList();
                    type = "Group";
                    stg = 1;
                }
                else
                {
                    stg = 0;
                }

                

                if (stg == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("Nothing Selected For Print", "error");
                }
                else
                {

                    DataTable getData = MethordLib.Method.PrintMethod.GetBarcode(type, list, comp_id);
                    barcode.Rows.Clear();
                    int cnt = (int)GenConfig.Math.RetrunInt(textBox1.Text);
                    
                    for (int cnt2 = 0; cnt2 < getData.Rows.Count; cnt2++)
                    {
                        for (int scnt = 0; scnt < cnt; scnt++)
                        {
                            barcode.Rows.Add();
                            barcode.Rows[barcode.Rows.Count - 1]["item_name"] = getData.Rows[cnt2]["item_name"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["item_desc"] = getData.Rows[cnt2]["item_desc"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["unit"] = getData.Rows[cnt2]["unit"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["MRP"] = getData.Rows[cnt2]["MRP"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["itemCode"] = getData.Rows[cnt2]["itemCode"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["barCode"] = getData.Rows[cnt2]["barCode"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["barCode_"] = getData.Rows[cnt2]["barCode_"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["CODE"] = getData.Rows[cnt2]["CODE"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["item_desc2"] = getData.Rows[cnt2]["item_desc2"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["minRate"] = getData.Rows[cnt2]["minRate"].ToString();
                            barcode.Rows[barcode.Rows.Count - 1]["purchaseAt"] = getData.Rows[cnt2]["purchaseAt"].ToString();
                            try
                            {
                                barcode.Rows[barcode.Rows.Count - 1]["taxPer"] = getData.Rows[cnt2]["taxPer"].ToString();
                            }
                            catch
                            {
                                barcode.Rows[barcode.Rows.Count - 1]["taxPer"] = "0";
                            }




                        }

                    }

                    


                }



            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void chk_reportbydate_CheckedChanged(object sender, System.EventArgs e)
		{
            dataload();
		}

        private void chk_reportitmorgrp_CheckedChanged(object sender, System.EventArgs e)
		{
            try
            {
                dataload();
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
		}
		
		private void dtp_fromdate_ValueChanged(object sender, System.EventArgs e)
		{

		}
		
		private void dtp_todate_ValueChanged(object sender, System.EventArgs e)
		{

		}
		
		
		private void btn_exit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        private void groupBox3_Enter(object sender, System.EventArgs e)
		{

		}

        private void gb_date_Enter(object sender, System.EventArgs e)
		{

		}

        private void btn_print_Click(object sender, System.EventArgs e)
		{

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
           
			try
			{
                if (barcode.Rows.Count != 0)
                {
                    //=====================
                    System.Data.DataSet ds = new DataSet();
                    DataTable company = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                    ds.Tables.Add(company);
                    // Generate's preview holds the labels table in its DataSet already (one DataSet a table).
                    ds.Tables.Add(barcode.Copy());
                    System.IO.StringWriter sw = new System.IO.StringWriter();
                    company.WriteXml(sw, XmlWriteMode.WriteSchema, true);

                    if (System.IO.File.Exists("C:\\temp\\MZ1.xml")) {
                        try {
                            System.IO.File.Delete("C:\\temp\\MZ1.xml");
                        }
                        catch {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ3.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ4.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ5.xml");
                        }
                        catch
                        {
                        }
                    }

                    GenConfig.Config.write_File(sw, "MZ1.xml");
                    //===============================
                    sw = new System.IO.StringWriter();
                    barcode.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(sw, "MZ3.xml");
                    //=======================
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                    rpt.Load("Print\\" + cmb_type.Text + ".rpt");
                    rpt.Refresh();
                    GenConfig.frm_print.PrintNow(rpt);
                    rpt.Dispose();
                    //------------------------------------------------------------------------------
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
			}
			catch (System.Exception ex)
			{
                GenConfig.Config.Error(this.Text, ex.Message);
			}
          
            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

        private void Generate_preview()
        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                if (barcode.Rows.Count != 0) {
                    //=====================
                    System.Data.DataSet ds = new DataSet();
                    DataTable company = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                    ds.Tables.Add(company);
                    ds.Tables.Add(barcode);
                    System.IO.StringWriter sw = new System.IO.StringWriter();
                    company.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    if (System.IO.File.Exists("C:\\temp\\MZ1.xml")) {
                        try {
                            System.IO.File.Delete("C:\\temp\\MZ1.xml");
                        }
                        catch {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ2.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ3.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ4.xml");
                        }
                        catch
                        {
                        }
                    }
                    if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
                    {
                        try
                        {
                            System.IO.File.Delete("C:\\temp\\MZ5.xml");
                        }
                        catch
                        {
                        }
                    }
                    GenConfig.Config.write_File(sw, "MZ1.xml");
                    //===============================
                    sw = new System.IO.StringWriter();
                    barcode.WriteXml(sw, XmlWriteMode.WriteSchema, true);
                    GenConfig.Config.write_File(sw, "MZ3.xml");
                    //=======================
                    //=======================
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                    rpt.Load("Print\\" + cmb_type.Text + ".rpt");
                    rpt.Refresh();
                    crystalReportViewer1.ReportSource = rpt;
                }


            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
          
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }



        private void cb_group_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cb_group.Checked)
                {
                    load_group();
                   
                }
                else
                {
                    dgv_group.Rows.Clear();
                    dgv_item.Rows.Clear();
                    cb_item.Checked = false;
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void load_group()
        {
            try
            {

                dgv_group.Rows.Clear();
                System.Data.DataTable dt = MethordLib.Method.ItemGroupMethod.SelectByStatus(GenConfig.Config.comp_id, "Active");
           
           
                for (int cnt = 0; cnt < dt.Rows.Count; cnt++)
                {

                    dgv_group.Rows.Add();
                    dgv_group["g_name", cnt].Value = dt.Rows[cnt]["item_grp_name"].ToString();
                    dgv_group["g_id", cnt].Value = dt.Rows[cnt]["item_grp_id"].ToString();

                }
                load_Item();
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private void load_Item()
        {
            try
            {
                string list = GroupList();
                dgv_item.Rows.Clear();
              
                System.Data.DataTable dt = MethordLib.Method.ItemsMethod.ItemsAllFromList(GenConfig.Config.comp_id, "Active", list);
                for (int cnt = 0; cnt < dt.Rows.Count; cnt++)
                {

                    dgv_item.Rows.Add();
                    dgv_item["i_name", cnt].Value = dt.Rows[cnt]["item_name"].ToString();
                    dgv_item["i_id", cnt].Value = dt.Rows[cnt]["item_id"].ToString();

                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        private string GroupList()
        {
            string list = "";

            for (int cnt = 0; cnt < dgv_group.Rows.Count; cnt++)
            {
                if (dgv_group["g_check", cnt].Value != null)
                {
                    if (dgv_group["g_check", cnt].Value.ToString() == "True")
                    {
                        if (list == "")
                        {
                            list = dgv_group["g_id", cnt].Value.ToString();
                        }
                        else
                        {
                            list = list + "," + dgv_group["g_id", cnt].Value.ToString();
                        }

                    }
                }

            }
            return list;
        }
        private string ItemList()
        {
            string list = "";

            for (int cnt = 0; cnt < dgv_item.Rows.Count; cnt++)
            {

                if (dgv_item["i_check", cnt].Value != null)
                {
                    if (dgv_item["i_check", cnt].Value.ToString() == "True")
                    {
                        if (list == "")
                        {
                            list = dgv_item["i_id", cnt].Value.ToString();
                        }
                        else
                        {
                            list = list + "," + dgv_item["i_id", cnt].Value.ToString();
                        }

                    }
                }

            }
            return list;

        }

        private void cb_item_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cb_item.Checked)
                {
                    load_Item();
                }
                else
                {
                    dgv_item.Rows.Clear();
                }

            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (cb_stock.Checked)
                {
                    dataload2();
                }
                else
                {
                    dataload();
                }
            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            Generate_preview();
        }

        private void dataload2()
        {
            try
            {

                barcode = new DataTable();
                barcode.Columns.Add("item_name");
                barcode.Columns.Add("item_desc");
                barcode.Columns.Add("unit");
                barcode.Columns.Add("MRP");
                barcode.Columns.Add("itemCode");
                barcode.Columns.Add("barCode");
                barcode.Columns.Add("barCode_");
                barcode.Columns.Add("CODE");
                barcode.Columns.Add("item_desc2");
                barcode.Columns.Add("minRate");
                barcode.Columns.Add("purchaseAt");
                barcode.Columns.Add("taxPer");
                int stg = 0;
                string comp_id = GenConfig.Config.comp_id;
                string type = "";
                string list = "";

                if (cb_item.Checked)
                {
                    list = ItemList();
                    type = "Item";
                    stg = 1;
                }
                else if (cb_group.Checked)
                {
                    list = GroupList();
                    type = "Group";
                    stg = 1;
                }
                else
                {
                    stg = 0;
                }



                if (stg == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("Nothing Selected For Print", "error");
                }
                else
                {

                    DataTable getData = MethordLib.Method.PrintMethod.GetBarcode(type, list, comp_id);
                    barcode.Rows.Clear();
                    int cnt = (int)GenConfig.Math.RetrunInt(textBox1.Text);
                    for (int cnt2 = 0; cnt2 < getData.Rows.Count; cnt2++)
                    {
                        for (int scnt = 0; scnt < cnt; scnt++)
                        {
                            long cnt3 = 0;
                            try
                            {
                                cnt3 = long.Parse(getData.Rows[cnt2]["stock_"].ToString());
                            }
                            catch
                            {
                            }
                            if (cnt3 > 500) {
                                cnt3 = 0;
                            }
                            for (long cnt4 = 0; cnt4 < cnt3; cnt4++)
                            {
                                barcode.Rows.Add();
                                barcode.Rows[barcode.Rows.Count - 1]["item_name"] = getData.Rows[cnt2]["item_name"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["item_desc"] = getData.Rows[cnt2]["item_desc"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["unit"] = getData.Rows[cnt2]["unit"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["MRP"] = getData.Rows[cnt2]["MRP"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["itemCode"] = getData.Rows[cnt2]["itemCode"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["barCode"] = getData.Rows[cnt2]["barCode"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["barCode_"] = getData.Rows[cnt2]["barCode_"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["CODE"] = getData.Rows[cnt2]["CODE"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["item_desc2"] = getData.Rows[cnt2]["item_desc2"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["minRate"] = getData.Rows[cnt2]["minRate"].ToString();
                                barcode.Rows[barcode.Rows.Count - 1]["purchaseAt"] = getData.Rows[cnt2]["purchaseAt"].ToString();
                                try
                                {
                                    barcode.Rows[barcode.Rows.Count - 1]["taxPer"] = getData.Rows[cnt2]["taxPer"].ToString();
                                }
                                catch
                                {
                                    barcode.Rows[barcode.Rows.Count - 1]["taxPer"] = "0";
                                }
                            }


                        }

                    }




                }

            }
            catch (System.Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void textBox1_Click(object sender, System.EventArgs e)
        {
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (textBox1.ReadOnly == true)
                {
                    return;
                }
                else
                {
                    textBox1.Text = GenConfig.frmKeyboardNewmeric.show(textBox1.Text,"");
                }
            }
        }
		#endregion
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private System.Windows.Forms.GroupBox gb_itemorgrp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn g_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_name;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.CheckBox cb_item;
        private System.Windows.Forms.DataGridView dgv_group;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dgv_item;
        private System.Windows.Forms.CheckBox cb_group;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_stock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_name;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmb_type;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_barcode));
            this.gb_itemorgrp = new System.Windows.Forms.GroupBox();
            this.dgv_group = new System.Windows.Forms.DataGridView();
            this.g_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_group = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_stock = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_item = new System.Windows.Forms.DataGridView();
            this.i_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.i_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_item = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.gb_itemorgrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_itemorgrp
            // 
            this.gb_itemorgrp.Controls.Add(this.dgv_group);
            this.gb_itemorgrp.Controls.Add(this.cb_group);
            this.gb_itemorgrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.gb_itemorgrp.ForeColor = System.Drawing.Color.Black;
            this.gb_itemorgrp.Location = new System.Drawing.Point(3, 16);
            this.gb_itemorgrp.Name = "gb_itemorgrp";
            this.gb_itemorgrp.Size = new System.Drawing.Size(315, 503);
            this.gb_itemorgrp.TabIndex = 23;
            this.gb_itemorgrp.TabStop = false;
            // 
            // dgv_group
            // 
            this.dgv_group.AllowUserToAddRows = false;
            this.dgv_group.AllowUserToDeleteRows = false;
            this.dgv_group.AllowUserToResizeColumns = false;
            this.dgv_group.AllowUserToResizeRows = false;
            this.dgv_group.BackgroundColor = System.Drawing.Color.Black;
            this.dgv_group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_check,
            this.g_id,
            this.g_name});
            this.dgv_group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_group.Location = new System.Drawing.Point(3, 16);
            this.dgv_group.MultiSelect = false;
            this.dgv_group.Name = "dgv_group";
            this.dgv_group.RowHeadersVisible = false;
            this.dgv_group.Size = new System.Drawing.Size(309, 484);
            this.dgv_group.TabIndex = 1;
            this.dgv_group.TabStop = false;
            // 
            // g_check
            // 
            this.g_check.FalseValue = "False";
            this.g_check.HeaderText = "";
            this.g_check.Name = "g_check";
            this.g_check.TrueValue = "True";
            this.g_check.Width = 25;
            // 
            // g_id
            // 
            this.g_id.HeaderText = "Column12";
            this.g_id.Name = "g_id";
            this.g_id.Visible = false;
            // 
            // g_name
            // 
            this.g_name.HeaderText = "Group Name";
            this.g_name.Name = "g_name";
            this.g_name.ReadOnly = true;
            this.g_name.Width = 250;
            // 
            // cb_group
            // 
            this.cb_group.AutoSize = true;
            this.cb_group.ForeColor = System.Drawing.Color.White;
            this.cb_group.Location = new System.Drawing.Point(9, -2);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(93, 17);
            this.cb_group.TabIndex = 28;
            this.cb_group.Text = "Select Groups";
            this.cb_group.UseVisualStyleBackColor = true;
            this.cb_group.CheckedChanged += new System.EventHandler(this.cb_group_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmb_type);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cb_stock);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btn_exit);
            this.groupBox1.Controls.Add(this.gb_itemorgrp);
            this.groupBox1.Controls.Add(this.btn_print);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(927, 522);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // cmb_type
            // 
            this.cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_type.FormattingEnabled = true;
            this.cmb_type.Items.AddRange(new object[] {
            "BarcodeReport",
            "BarcodeReport1",
            "BarcodeReport2",
            "BarcodeReport3",
            "BarcodeReport4",
            "BarcodeReport5"});
            this.cmb_type.Location = new System.Drawing.Point(689, 60);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(123, 21);
            this.cmb_type.TabIndex = 33;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.crystalReportViewer1);
            this.groupBox3.Location = new System.Drawing.Point(633, 104);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(288, 331);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.ForeColor = System.Drawing.Color.Teal;
            this.crystalReportViewer1.Location = new System.Drawing.Point(3, 16);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowCopyButton = false;
            this.crystalReportViewer1.ShowExportButton = false;
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.ShowPrintButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.ShowTextSearchButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(282, 312);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(637, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Design :";
            // 
            // cb_stock
            // 
            this.cb_stock.AutoSize = true;
            this.cb_stock.Location = new System.Drawing.Point(636, 26);
            this.cb_stock.Name = "cb_stock";
            this.cb_stock.Size = new System.Drawing.Size(106, 17);
            this.cb_stock.TabIndex = 30;
            this.cb_stock.Text = "Stock Items Only";
            this.cb_stock.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(818, 27);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(94, 20);
            this.textBox1.TabIndex = 29;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(748, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Count :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_item);
            this.groupBox2.Controls.Add(this.cb_item);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(318, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 503);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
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
            this.dgv_item.Size = new System.Drawing.Size(306, 484);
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
            this.i_name.Width = 250;
            // 
            // cb_item
            // 
            this.cb_item.AutoSize = true;
            this.cb_item.ForeColor = System.Drawing.Color.White;
            this.cb_item.Location = new System.Drawing.Point(6, 0);
            this.cb_item.Name = "cb_item";
            this.cb_item.Size = new System.Drawing.Size(84, 17);
            this.cb_item.TabIndex = 27;
            this.cb_item.Text = "Select Items";
            this.cb_item.UseVisualStyleBackColor = true;
            this.cb_item.CheckedChanged += new System.EventHandler(this.cb_item_CheckedChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::lib_reports.Properties.Resources.refresh__0;
            this.button1.Location = new System.Drawing.Point(818, 54);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 34);
            this.button1.TabIndex = 27;
            this.button1.Text = " &Generate";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.LightBlue;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Image = global::lib_reports.Properties.Resources.Cancel1;
            this.btn_exit.Location = new System.Drawing.Point(807, 455);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(79, 47);
            this.btn_exit.TabIndex = 26;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.LightBlue;
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::lib_reports.Properties.Resources.Print;
            this.btn_print.Location = new System.Drawing.Point(679, 455);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(79, 47);
            this.btn_print.TabIndex = 25;
            this.btn_print.Text = "&Print";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // frm_barcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(927, 521);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(943, 560);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(943, 560);
            this.Name = "frm_barcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate Barcode";
            this.Load += new System.EventHandler(this.frm_salesregister_Load);
            this.gb_itemorgrp.ResumeLayout(false);
            this.gb_itemorgrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }}
