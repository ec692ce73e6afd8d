/*
 * Fetches a company's error log rows between two dates by running rip_errorlog_selectprint and
 * returning the filled DataTable. The connection, command and adapter are created and disposed
 * within the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;





namespace MethordLib.Method
{
    public class errorlogMethod
    {
        public static System.Data.DataTable selectprint_errorlog(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("rip_errorlog_selectprint", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                // Both dates are passed unchanged and must lie in the SQL datetime range, so an
                // unset DateTime.MinValue makes Fill throw.
                sqlcmd.Parameters.AddWithValue("@date1", date1);
                sqlcmd.Parameters.AddWithValue("@date2", date2);
                da.SelectCommand = sqlcmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                da.Dispose();
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
    }
}
