using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace Service
{
    // Service > Master > Service Type Master: list, add, edit and delete (status "Delete", as
    // Frm_ServiceMaster does) the service types. Service Remark, Service Status and Service
    // Category are the same screen over their own methods: they override the five data calls
    // and name their columns.
    public partial class frm_ServiceType : Form
    {
        protected string idColumn = "service_type_id", nameColumn = "service_type_name", descriptionColumn = "service_type_description";

        public frm_ServiceType()
        {
            InitializeComponent();
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        protected virtual DataTable SelectActive()
        {
            return ServiceMethod.SelectServiceType(Config.comp_id, "Active");
        }

        protected virtual DataTable SelectByID(string id)
        {
            return ServiceMethod.SelectServiceTypeByID(Config.comp_id, id);
        }

        protected virtual bool Save(string id, bool isNew)
        {
            ServiceTypeData data = new ServiceTypeData();
            data.company_id = Config.comp_id;
            data.service_type_id = id;
            data.service_type_name = txt_name.Text;
            data.service_type_description = txt_description.Text;
            data.service_type_taxid = "";
            data.service_type_status = "Active";
            data.service_type_remark1 = "";
            data.service_type_remark2 = "";
            data.service_type_remark3 = "";
            return isNew ? ServiceMethod.InsertServiceType(data) : ServiceMethod.UpdateServiceType(data);
        }

        protected virtual bool SetStatus(string id, string status)
        {
            return ServiceMethod.UpdateServiceType(Config.comp_id, id, status);
        }

        // Fills the form from the picked row.
        protected virtual void Fill(DataRow row)
        {
            txt_name.Text = row[nameColumn].ToString();
            txt_description.Text = row[descriptionColumn].ToString();
        }

        private void frm_ServiceType_Load(object sender, EventArgs e)
        {
            col_name.DataPropertyName = nameColumn;
            grid_id.DataPropertyName = idColumn;
            foreach (Control c in Controls)
                if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
            col_name.HeaderText = Load_language.getWord(col_name.HeaderText);
            list();
        }

        private void list()
        {
            try
            {
                datagrdview_master.DataSource = SelectActive();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
                if (c is TextBox) c.Text = "";
            lbl_id.Text = "";
            btn_delete.Enabled = false;
            txt_name.Select();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is the only field checked: an empty one sets the error mark and
                // nothing is saved.
                if (txt_name.Text.Trim() == "")
                {
                    errorProvider1.SetError(txt_name, "Enter Name");
                    return;
                }
                bool isNew = lbl_id.Text == "";
                if (Save(isNew ? Config.genID() : lbl_id.Text, isNew))
                {
                    MyMessageBox.ShowMessage(isNew ? "Information Saved Successfully" : "Information Updated Successfully", "");
                    list();
                    btn_new_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    if (SetStatus(lbl_id.Text, "Delete"))
                    {
                        list();
                        btn_new_Click(sender, e);
                    }
                }
                catch (Exception ex)
                {
                    Config.Error(this.Text, ex.Message);
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // A row picked in the grid fills the form; the next save then updates it.
        private void datagrdview_master_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                string id = datagrdview_master["grid_id", e.RowIndex].Value.ToString();
                DataTable dt = SelectByID(id);
                if (dt.Rows.Count != 0)
                {
                    lbl_id.Text = id;
                    Fill(dt.Rows[0]);
                    btn_delete.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
    }
}
