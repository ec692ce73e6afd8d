/*
 * Carries a login's company, login and user ids as text and its time.
 */
using System;

namespace MethordLib.Data
{
   public class LoginData
    {
        public string company_id { get; set; }
        public string login_id { get; set; }
        public string user_id { get; set; }
        public DateTime logintime { get; set; }
    }
}
