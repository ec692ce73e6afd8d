/*
 * Extends frm_ServiceType with a customer type combo and phone, GST, location and reg-no fields.
 * OnLoad binds the type list. Fill copies a record's extra columns into these fields after the
 * base fields. Save builds a ServiceCustomerData from all the fields for CustomerMasterMethod,
 * with Config.comp_id as the company.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace Service
{
    // Service > Master > Customer Master: the service customers (CustomerMasterMethod) on the
    // screen of frm_ServiceType, the description box holding the address.
    public partial class Frm_CustomerMaster : frm_ServiceType
    {
        public Frm_CustomerMaster()
        {
            // Adds the extra fields to this form and relabels the inherited label2 as Address.
            InitializeComponent();
            idColumn = "cust_id";
            nameColumn = "cust_name";
            descriptionColumn = "cust_address";
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // The type list is bound before base.OnLoad, so the combo holds its items before the
            // base load runs. A failure is reported through Config.Error, and the screen still
            // opens with no types to choose.
            try
            {
                cmb_type.DataSource = ServiceCustomerMethod.SelectCustomerType(Config.comp_id, "Active");
                // SelectedValue then holds the type_id, which Fill sets from cust_type and Save
                // stores back.
                cmb_type.ValueMember = "type_id";
                cmb_type.DisplayMember = "type_name";
            }
            catch (System.Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            base.OnLoad(e);
        }

        protected override DataTable SelectActive()
        {
            return CustomerMasterMethod.SelectCustomermaster(Config.comp_id, "Active");
        }

        protected override DataTable SelectByID(string id)
        {
            return CustomerMasterMethod.SelectCustomermasterByID(Config.comp_id, id);
        }

        protected override void Fill(DataRow row)
        {
            base.Fill(row);
            cmb_type.SelectedValue = row["cust_type"].ToString();
            txt_phone1.Text = row["cust_phone1"].ToString();
            txt_phone2.Text = row["cust_phone2"].ToString();
            txt_gstno.Text = row["cust_gstno"].ToString();
            txt_location.Text = row["cust_location"].ToString();
            txt_regno.Text = row["cust_regno"].ToString();
        }

        protected override bool Save(string id, bool isNew)
        {
            ServiceCustomerData data = new ServiceCustomerData();
            data.company_id = Config.comp_id;
            data.cust_id = id;
            data.cust_name = txt_name.Text;
            // With no type selected, for example when the type list failed to load, an empty type
            // is saved.
            data.cust_type = cmb_type.SelectedValue == null ? "" : cmb_type.SelectedValue.ToString();
            data.cust_address = txt_description.Text;
            data.cust_phone1 = txt_phone1.Text;
            data.cust_phone2 = txt_phone2.Text;
            data.cust_gstno = txt_gstno.Text;
            data.cust_location = txt_location.Text;
            data.cust_regno = txt_regno.Text;
            // Status is always saved as "Active" and the four remark fields blank.
            data.cust_status = "Active";
            data.cust_remark1 = "";
            data.cust_remark2 = "";
            data.cust_remark3 = "";
            data.cust_remark4 = "";
            return isNew ? CustomerMasterMethod.InsertCustomermaster(data) : CustomerMasterMethod.UpdateCustomermaster(data);
        }

        protected override bool SetStatus(string id, string status)
        {
            // Status changes use their own call, which takes only company, id and status.
            return CustomerMasterMethod.Updatecustomermaster(Config.comp_id, id, status);
        }
    }
}
