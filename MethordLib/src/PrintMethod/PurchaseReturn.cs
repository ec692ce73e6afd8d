/*
 * Fetches the two tables for one purchase return: Info calls rip_PurchaseReturn_info_select and
 * Data calls rip_PurchaseReturn_data_select, both keyed by pur_ret_info_Id and company_id. Each
 * method gets a fresh connection from DataLib.Method.StartConnection, lets SqlDataAdapter.Fill
 * open and close it, and disposes everything in finally before any error is rethrown.
 */
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.PrintMethod
{
    public class PurchaseReturn
    {
        /// <summary>
        /// When the procedure returns no rows for this pur_ret_info_Id, Fill leaves the table empty
        /// and no exception is raised by this code.
        /// </summary>
        public static DataTable Info(string pur_ret_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_PurchaseReturn_info_select", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pur_ret_info_Id", pur_ret_info_Id);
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
        /// <summary>
        /// Pass the same pur_ret_info_Id and company_id as to Info so that both tables refer to the
        /// same return.
        /// </summary>
        public static DataTable Data(string pur_ret_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_PurchaseReturn_data_select", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pur_ret_info_Id", pur_ret_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                // The catch only rethrows; finally still disposes the table, adapter, command and
                // connection before the exception leaves the method.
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
