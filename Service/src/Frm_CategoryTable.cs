/*
 * Gives frm_ServiceType the column names and data calls for service categories. Each call goes to
 * CategoryMethod with Config.comp_id.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace Service
{
    // Service > Master > Service Category: the screen of frm_ServiceType over CategoryMethod; the
    // description is the category's remark.
    public class Frm_CategoryTable : frm_ServiceType
    {
        public Frm_CategoryTable()
        {
            // These name the id, name and description columns in the tables that the selects below
            // return.
            idColumn = "cat_id";
            nameColumn = "cat_name";
            descriptionColumn = "cat_remark";
            Text = "Service Category";
        }

        protected override DataTable SelectActive()
        {
            // Lists only rows with status "Active".
            return CategoryMethod.SelectServiceType(Config.comp_id, "Active");
        }

        protected override DataTable SelectByID(string id)
        {
            return CategoryMethod.SelectServiceCategoryByID(Config.comp_id, id);
        }

        protected override bool Save(string id, bool isNew)
        {
            CategoryData data = new CategoryData();
            data.company_id = Config.comp_id;
            data.cat_id = id;
            data.cat_name = txt_name.Text;
            data.cat_remark = txt_description.Text;
            // Every save writes status "Active", an empty prefix and start number "1", whatever
            // was stored before; isNew picks insert or update.
            data.cat_status = "Active";
            data.cat_prefix = "";
            data.cat_startno = "1";
            return isNew ? CategoryMethod.InsertServiceCategory(data) : CategoryMethod.UpdateServiceCategory(data);
        }

        protected override bool SetStatus(string id, string status)
        {
            // Status changes use their own call, which takes only company, id and status.
            return CategoryMethod.UpdateServicecategory(Config.comp_id, id, status);
        }
    }
}
