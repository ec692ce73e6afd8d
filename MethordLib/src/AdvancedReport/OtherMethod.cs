/*
 * Runs three batch search stored procedures over a date range for one company and one item, and
 * returns each result set as a DataTable. The methods differ only in the procedure they call and
 * in whether they add a dealer id, a customer id or neither. Each call builds its own connection,
 * command and adapter and disposes all of them in finally. No state is shared, so the methods can
 * be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.AdvancedReport
{
    public class OtherMethod
    {
        /// <summary>
        /// Calls sp_search_batch with date1, date2, company_id, dealer_id and item_id. The returned
        /// table holds whatever columns and rows the procedure yields, and it is empty rather than
        /// null when nothing matches.
        /// </summary>
        public static DataTable GetPurchaseBatchByDealer(string company_id, DateTime date1, DateTime date2, string dealer_id, string item_id)
        {
            // The connection is not opened here because SqlDataAdapter.Fill opens a closed
            // connection for the query and closes it again afterwards.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_search_batch", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue takes the SQL type from the .NET value, so both dates are sent as
                // datetime. A null string argument leaves its parameter without a value instead of
                // sending SQL NULL.
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@dealer_id", dealer_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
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
        public static DataTable GetPurchaseBatchByCustomer(string company_id, DateTime date1, DateTime date2, string cust_dlr_id, string item_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_search_batch_customer", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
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
        /// Calls sp_search_batchAll with only the two dates, company_id and item_id, passing no
        /// dealer or customer id.
        /// </summary>
        public static DataTable GetPurchaseBatch(string company_id, DateTime date1, DateTime date2, string item_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_search_batchAll", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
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
