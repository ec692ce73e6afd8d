/*
 * Loads the two parts of an estimate print for one sales record. Info returns the rows of
 * rip_estimate2_info_select and Data returns those of rip_Estimate2_data_select, both keyed by
 * sales_info_Id and company_id. The two calls are independent, each with its own connection that
 * the adapter's Fill opens and closes, so they can run in either order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.PrintMethod
{
    public class Estimate2
    {
        /// <summary>
        /// Returns whatever rows the info procedure yields for the sales record and company. An
        /// exception in any step is re-thrown while finally disposes the table, adapter, command
        /// and connection.
        /// </summary>
        public static DataTable  Info(string sales_info_Id,string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_estimate2_info_select", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The adapter runs the command given as its SelectCommand, and Fill opens the
                // connection, reads every row into dt and closes the connection again.
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Uses the same parameters and flow as Info but a separate procedure and connection, so
        /// its rows can reflect a later state of the sales record than Info's if the record changes
        /// between the two calls.
        /// </summary>
        public static DataTable Data(string sales_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_Estimate2_data_select", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
    }
}
