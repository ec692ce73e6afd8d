/*
 * Gives frm_ServiceType the column names and StatusMethod calls for service statuses, all with
 * Config.comp_id as the company.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace Service
{
    // Service > Master > Service Status: the screen of frm_ServiceType over StatusMethod.
    public class Frm_ServiceStatus : frm_ServiceType
    {
        public Frm_ServiceStatus()
        {
            // These name the id, name and description columns in the tables the selects below
            // return; the description box maps to status_description1 only.
            idColumn = "status_id";
            nameColumn = "status_name";
            descriptionColumn = "status_description1";
            Text = "Service Status";
        }

        protected override DataTable SelectActive()
        {
            // Lists only "Active" statuses.
            return StatusMethod.SelectServiceStatus(Config.comp_id, "Active");
        }

        protected override DataTable SelectByID(string id)
        {
            return StatusMethod.SelectServiceStatusByID(Config.comp_id, id);
        }

        protected override bool Save(string id, bool isNew)
        {
            ServiceStatusData data = new ServiceStatusData();
            data.company_id = Config.comp_id;
            data.status_id = id;
            data.status_name = txt_name.Text;
            data.status_description1 = txt_description.Text;
            // The second and third descriptions are always written blank and status_status
            // "Active"; isNew picks insert or update.
            data.status_description2 = "";
            data.status_description3 = "";
            data.status_status = "Active";
            return isNew ? StatusMethod.InsertServiceStatus(data) : StatusMethod.UpdateServiceStatus(data);
        }

        protected override bool SetStatus(string id, string status)
        {
            // Activation changes use their own call, which takes only company, id and status.
            return StatusMethod.UpdateServicestatus(Config.comp_id, id, status);
        }
    }
}
