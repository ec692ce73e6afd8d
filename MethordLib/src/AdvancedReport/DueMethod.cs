/*
 * Fetches due-date report tables for one company: each method binds its two arguments to a stored
 * procedure, fills a new DataTable through a SqlDataAdapter and returns it. The methods share no
 * state. Each creates and disposes its own connection, command and adapter, so they can be called
 * in any order. GetRecevable, GetPayable and GetDueCount send the same @due and @company_id pair
 * and differ only in the procedure they name. AllDues filters by account id instead of a date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;





namespace MethordLib.AdvancedReport
{
    public class DueMethod
    {
        /// <summary>
        /// Runs rip_due_, whose trailing underscore is the only difference from the rip_due
        /// procedure that GetPayable calls.
        /// </summary>
        public static System.Data.DataTable GetRecevable(string company_id, DateTime due)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("rip_due_", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers a SQL datetime from the DateTime, so an unset
                // DateTime.MinValue lies below that type's range and makes Fill throw.
                sqlcmd.Parameters.AddWithValue("@due", due);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = sqlcmd;
                // Fill opens the connection if it is closed and returns it to that state
                // afterwards, so no explicit Open is needed here.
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
        public static System.Data.DataTable GetPayable(string company_id, DateTime due)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("rip_due", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@due", due);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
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
        public static System.Data.DataTable GetDueCount(string company_id, DateTime due)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // Takes the same inputs as GetRecevable but calls rip_due_Count, and its result also
            // comes back as a table rather than a scalar.
            SqlCommand sqlcmd = new SqlCommand("rip_due_Count", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@due", due);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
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
        public static System.Data.DataTable AllDues(string company_id, string accID)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("selectDueAll", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@accID", accID);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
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
