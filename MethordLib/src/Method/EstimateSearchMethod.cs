/*
 * Reads estimate records for a company through four stored procedures: a date search, a
 * book-and-bill search, and two lookups by sales_info_id. Each method takes a connection from
 * DataLib.Method.StartConnection, sets up a stored-procedure command with named parameters, and
 * has SqlDataAdapter.Fill copy the result set into a new DataTable that is returned. Nothing is
 * cached between calls, and every call releases the objects it created in its finally block.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class EstimateSearchMethod
    {
        /// <summary>
        /// Returns the rows for company_id dated between date1 and date2 as judged by
        /// sp_select_salesinfo_estimatesearch_date. Any time-of-day part of the arguments is passed
        /// through unchanged.
        /// </summary>
        public static DataTable SearchByDate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_salesinfo_estimatesearch_date", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                ada.SelectCommand = com;
                // Fill opens and closes the connection on its own, so the command never runs on a
                // connection left open by this method.
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                // Errors from the connection or the procedure are rethrown to the caller unchanged
                // in type.
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable SearchByNo(string company_id, string book_id, string bill_no)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_estimate_info_select_byEstimateNo", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@book_no", book_id);
                com.Parameters.AddWithValue("@bill_no", bill_no);
                ada.SelectCommand = com;
                ada.Fill(dt);

                // The table is returned even when it holds zero rows; callers must check
                // Rows.Count themselves.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Fetches the rows of rip_Estimate_data_select for one sales_info_id within the company.
        /// </summary>
        public static DataTable SelectData(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("rip_Estimate_data_select", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                ada.SelectCommand = com;
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Mirrors SelectData but calls rip_estimate_info_select, so the two methods give separate
        /// tables for the same id.
        /// </summary>
        public static DataTable SelectInfo(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("rip_estimate_info_select", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                ada.SelectCommand = com;
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether Fill succeeded or threw, so no adapter, command or connection is
                // left undisposed.
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
    }
}
