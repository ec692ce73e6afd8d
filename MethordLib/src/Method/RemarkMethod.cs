/*
 * Reads remark report data from three rip_salesremark stored procedures and returns each result as
 * a DataTable. Each method gets a connection from DataLib.Method.StartConnection, lets
 * SqlDataAdapter.Fill open and close it, and disposes everything in finally, so the methods share
 * no state and can be called in any order. Exceptions go back to the caller unchanged in type.
 */
using System;
using MethordLib.Method;
using DataLib;
using MethordLib.Data;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    public class RemarkMethod
     {
        /// <summary>
        /// Takes only company_id, so no date or remark filter reaches rip_salesremark.
        /// </summary>
        public static DataTable GetRemarks(String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_salesremark", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);

                // Fill opens the connection if it is closed and closes it afterward, so no
                // explicit Open is needed.
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
                // DataTable.Dispose leaves rows and columns in place, so the table already
                // returned remains readable by the caller.
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        public static DataTable GetRemarksDetailed(String company_id, DateTime date1, DateTime date2, String remark)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_salesremark_detailed", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@remark", remark);

                da.SelectCommand = cmd;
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
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Sends the same company, date range and remark to rip_salesremark_summery; a range with
        /// no matching rows gives an empty table.
        /// </summary>
        public static DataTable GetRemarksSummery(String company_id, DateTime date1, DateTime date2, String remark)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_salesremark_summery", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@remark", remark);

                da.SelectCommand = cmd;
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
                cmd.Dispose();
                conn.Dispose();
            }
        }

        
    
    }
}
