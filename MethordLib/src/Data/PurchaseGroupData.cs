/*
 * Plain holder for one purchase group record; every property is a string with an automatic getter
 * and setter, so ids, names, description and status carry no type checks or defaults.
 */
namespace MethordLib.Data
{
    public class PurchaseGroupData
    {
        public string pg_id
        {
            set;
            get;
        }

        public string company_id
        {
            set;
            get;
        }

        public string pg_name
        {
            set;
            get;
        }

        public string item_name
        {
            set;
            get;
        }

        public string pg_desc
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
