/*
 * Gives frm_ServiceType the column names and RemarksMethod calls for service remarks, all with
 * Config.comp_id as the company.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace Service
{
    // Service > Master > Service Remark: the screen of frm_ServiceType over RemarksMethod.
    public class Frm_ServiceRemark : frm_ServiceType
    {
        public Frm_ServiceRemark()
        {
            // These name the id, name and description columns in the tables the selects below
            // return; the description box maps to remark_description1 only.
            idColumn = "remark_id";
            nameColumn = "remark_name";
            descriptionColumn = "remark_description1";
            Text = "Service Remark";
        }

        protected override DataTable SelectActive()
        {
            // Lists only "Active" remarks.
            return RemarksMethod.SelectServiceRemark(Config.comp_id, "Active");
        }

        protected override DataTable SelectByID(string id)
        {
            return RemarksMethod.SelectServiceRemarkByID(Config.comp_id, id);
        }

        protected override bool Save(string id, bool isNew)
        {
            ServiceRemarkData data = new ServiceRemarkData();
            data.company_id = Config.comp_id;
            data.remark_id = id;
            data.remark_name = txt_name.Text;
            data.remark_description1 = txt_description.Text;
            // The second and third descriptions are always written blank and the status "Active";
            // isNew picks insert or update.
            data.remark_description2 = "";
            data.remark_description3 = "";
            data.remark_status = "Active";
            return isNew ? RemarksMethod.InsertServiceRemark(data) : RemarksMethod.UpdateServiceRemark(data);
        }

        protected override bool SetStatus(string id, string status)
        {
            // Status changes use their own call, which takes only company, id and status.
            return RemarksMethod.UpdateServiceremarks(Config.comp_id, id, status);
        }
    }
}
