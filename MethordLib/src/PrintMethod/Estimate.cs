/*
 * Fetches the two tables for one estimate: Info calls rip_Estimate_info_select and Data calls
 * rip_Estimate_data_select, each keyed by the same sales_info_Id and company_id, so a caller
 * passes one pair to both. Neither method opens the connection from DataLib.Method.StartConnection
 * itself; SqlDataAdapter.Fill opens and closes it, and the table, adapter, command and connection
 * are disposed in finally on success and failure alike.
 */
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.PrintMethod
{
    public class Estimate
    {
        /// <summary>
        /// Returns the rows rip_Estimate_info_select yields for this id pair; the table has no rows
        /// when the procedure returns none.
        /// </summary>
        public static DataTable Info(string sales_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_Estimate_info_select", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                // The catch only rethrows; finally still runs and disposes every object before the
                // exception reaches the caller.
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Uses the same two parameters as Info, so both tables describe the same sales record when
        /// called with one pair.
        /// </summary>
        public static DataTable Data(string sales_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_Estimate_data_select", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
    }
}
