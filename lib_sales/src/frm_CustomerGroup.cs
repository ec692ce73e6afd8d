using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Master > Customer Group: name, description, percentage and type (what the bill screens
    /// show for the picked group) over CustomerGroupMethod, on the group screen of lib_pr.
    /// </summary>
    public partial class frm_CustomerGroup : lib_pr.frm_GroupManagement
    {
        public frm_CustomerGroup()
        {
            InitializeComponent();
            IdColumn = "cg_id"; NameColumn = "cg_name"; DescColumn = "cg_discription"; StatusColumn = "cg_status";
            Value1Column = "cg_per"; Value2Column = "cg_type";
            UseValues("Percentage", "Type");
        }

        protected override DataTable ListGroups(string status)
        {
            return CustomerGroupMethod.salesGroup_by_companyId_status(Config.comp_id, status);
        }

        protected override DataTable SelectGroup(string id)
        {
            return CustomerGroupMethod.selectsalesgroupbyid(id);
        }

        private CustomerGroupData data(string id)
        {
            return new CustomerGroupData()
            {
                cg_id = id,
                company_id = Config.comp_id,
                cg_name = txt_groupname.Text,
                cg_per = GenConfig.Math.RetrunStingInt(txt_value1.Text),
                cg_type = txt_value2.Text,
                cg_status = cmb_status.Text,
                cg_discription = txt_desc.Text
            };
        }

        protected override bool InsertGroup(string id)
        {
            return CustomerGroupMethod.Insert(data(id));
        }

        protected override bool UpdateGroup(string id)
        {
            return CustomerGroupMethod.Update(data(id));
        }

        protected override bool SetStatus(string id, string status)
        {
            return CustomerGroupMethod.Update(id, status);
        }
    }
}
