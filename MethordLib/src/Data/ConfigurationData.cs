/*
 * Plain holder for one configuration record: company id, config id, setting, value and status, all
 * strings that accept any value, null included.
 */
namespace MethordLib.Data
{
    public class ConfigurationData
    {
        public string company_id
        {
            set;
            get;
        }

        public string config_id
        {
            set;
            get;
        }

        public string config_setting
        {
            set;
            get;
        }

        public string config_value
        {
            set;
            get;
        }

        public string status
        {
            set;
            get;
        }


    }
}
