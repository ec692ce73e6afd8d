/*
 * One backup log row matching the parameters BackUpLogMethod.Insert sends; time is the only field
 * that is not a string.
 */
using System;

namespace MethordLib.Data
{
    public class BackUpLogData
    {
        public string company_id { get; set; }
        public string backup_log_id { get; set; }
        public DateTime time { get; set; }
        public string action { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
    }
}
