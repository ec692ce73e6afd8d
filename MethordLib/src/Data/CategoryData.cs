/*
 * Holds one category record as plain settable string properties, including cat_prefix and
 * cat_startno, with no logic or validation of its own.
 */
using System.Data.SqlClient;

namespace MethordLib.Data
{
    public class CategoryData
    {
        #region Properties
        public string company_id { get; set; }
        public string cat_id { get; set; }
        public string cat_name { get; set; }
        public string cat_remark { get; set; }
        public string cat_status { get; set; }
        public string cat_prefix { get; set; }
        public string cat_startno { get; set; } 
        #endregion
    }
}
