/*
 * Holds one error log entry as settable properties: Date is a DateTime and every other field,
 * including ErrorID, is a string.
 */
using System;

namespace MethordLib.Data
{
    public class errorlogData
    {
        #region Variables and Properties

        public string ErrorID { get; set; }

        public string company_id { get; set; }

        public string ErrorFrom { get; set; }

        public DateTime Date { get; set; }

        public string Remark { get; set; }

        public string Information { get; set; }

        public string status { get; set; }

       
        #endregion
    }
}
