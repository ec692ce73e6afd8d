/*
 * Loads the two parts of a sales return printout by id and company: Info runs
 * rip_salesReturn_info_select and Data runs rip_salesReturn_data_select, both with the same two
 * parameters. Neither method opens the connection itself; Fill manages it, and each call disposes
 * its own objects before returning. The two calls are independent and can be made in either order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DataLib;
namespace MethordLib.PrintMethod
{
    public class SalesReturn
    {
        /// <summary>
        /// Method for sales return information 
        /// </summary>
        public static DataTable Info(string sales_ret_info_Id, string company_id)
        {
            // An empty result from the procedure comes back as a DataTable with no rows, not as
            // null.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_salesReturn_info_select", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_ret_info_Id", sales_ret_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// Method for sales return data 
        /// </summary>
        public static DataTable Data(string sales_ret_info_Id, string company_id)
        {
            // Uses the same sales_ret_info_Id and company_id as Info but reads from the data
            // procedure, so a printout needs both calls with matching arguments.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_salesReturn_data_select", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_ret_info_Id", sales_ret_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }
    }
}
