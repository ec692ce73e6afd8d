/*
 * Declares an empty internal class and a public property bag for user account fields, in which
 * date is the only non-string value.
 */
using System;

namespace MethordLib.Data
{
    /// <summary>
    /// Has no members, and because it is internal it is visible only inside this assembly.
    /// </summary>
    internal class UserManageData
    {
    }

    public class UserAccountsData
    {
        #region Variables and Properties
        public string user_ac_id { get; set; }
        public string company_id { get; set; }
        public string am_id { get; set; }
        public string acc_name { get; set; }
        public string acc_desc { get; set; }
        public DateTime date { get; set; }
        public string status { get; set; }
        #endregion
    }
}
