/*
 * Holds one user login record as string properties, tying a user id and username to a company,
 * type, employee and status.
 */
namespace MethordLib.Data
{
    public class UserInfoData
    {
        public string user_info_id { get; set; }
        public string company_id { get; set; }
        public string user_id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string user_type { get; set; } 
        public string emp_id { get; set; }
        public string status { get; set; }
    }

}
