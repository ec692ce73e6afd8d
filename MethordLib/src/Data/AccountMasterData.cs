/*
 * Holds one account record as plain properties, with only its date typed as DateTime.
 */
using System;

namespace MethordLib.Data
{
    public class AccountMasterData
    {
        public string am_id { get; set; }
        public DateTime acc_date { get; set; }
        public string acc_name { get; set; }
        public string acc_alias { get; set; }
    }
}
