/*
 * Fetches report data for printing: each method runs one stored procedure, passes its arguments as
 * same-named parameters and returns the rows in a new DataTable. The methods share no state and
 * can be called in any order, because every call creates its own connection, command and adapter
 * and disposes them before returning. None opens the connection itself; SqlDataAdapter.Fill opens
 * and closes it around the query, and no transaction is used. Database exceptions are caught and
 * rethrown to the caller.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DataLib;
namespace MethordLib.PrintMethod
{
    public class Other
    {
        #region Stock
 
        /// <summary>
        /// Method for stock register
        /// </summary>
        /// <param name="date1">start date</param>
        /// <param name="date2">end date</param>
        public static DataTable StockRegister(int amount, DateTime date1, DateTime date2, string company_id,int from,int to)
        {
            // AddWithValue infers each SQL type from the CLR value, so amount, from and to go out
            // as int and the two dates as datetime; for example from = 1 and to = 50 arrive as the
            // integers 1 and 50, and how they limit the register is left to rip_stock_register.
            SqlConnection con = DataLib.Method.StartConnection();
            // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies to the
            // report query.
            SqlCommand cmd = new SqlCommand("rip_stock_register", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@amount", amount);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@from", from);
                cmd.Parameters.AddWithValue("@to", to);
                adapter.SelectCommand = cmd;
                // Fill opens the connection only for the duration of the query and leaves it
                // closed afterwards, which is why con.Open is never called.
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposal happens after the return value has been taken, so the caller still gets
                // this same table instance.
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Method for stock balance
        /// </summary>
        public static DataTable StockBalance(string book_no, DateTime date, string group_id, string company_id)
        {
            // Takes a single as-of date rather than a range, plus the book_no and group_id
            // strings, all passed unchanged to rip_stock_balance.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_stock_balance", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // A null book_no or group_id leaves the parameter with a null Value rather than
                // DBNull, which SQL Server treats as not supplied, so the procedure's default is
                // used or the call fails.
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@group_id", group_id);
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
        #endregion


        #region Accounts

        /// <summary>
        /// Method for account statement
        /// </summary>
        public static DataTable AccountStatement(string Acc_id, DateTime fromdate, DateTime todate, string company_id)
        {
            // Covers one account between fromdate and todate; whether those bounds are inclusive
            // is decided by rip_AccountStatement.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_AccountStatement", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
                cmd.Parameters.AddWithValue("@fromdate", fromdate);
                cmd.Parameters.AddWithValue("@todate", todate);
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
        #endregion

        #region ERP Security Basic Report



        /// <summary>
        /// Method for login report
        /// </summary>
        public static DataTable UserLoginReport(string AllUser, string user_id, DateTime date1, DateTime date2, string company_id)
        {
            // AllUser and user_id are both sent on every call; this method does not choose between
            // them, so the procedure decides how they combine.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_user_loginReport", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@AllUser", AllUser);
                cmd.Parameters.AddWithValue("@user_id", user_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, and the finally block still disposes the adapter,
                // command and connection before the exception leaves the method.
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
        /// Method for user edit report
        /// </summary>
        public static DataTable UserEditReport(string AllUser, string user_id, DateTime date1, DateTime date2, string company_id)
        {
            // Same five parameters as UserLoginReport but reads rip_user_editReport; a change to
            // one parameter list has to be repeated in the other by hand.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_user_editReport", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@AllUser", AllUser);
                cmd.Parameters.AddWithValue("@user_id", user_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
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

        #endregion




        #region ERP Security Advance Report

        #region Error Log
        /// <summary>
        /// Method for error  log
        /// </summary>
        public static DataTable ErrorLog(DateTime date1, DateTime date2, string company_id)
        {
            // Only a date range and company_id are passed, so there is no per-user filter at this
            // level.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_errorlog_selectprint", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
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
        #endregion

        #endregion


        #region DayBook
        /// <summary>
        /// Method for day book
        /// </summary>
        public static DataTable DayBook(DateTime date, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // The dbo. prefix makes SQL Server resolve the procedure in the dbo schema instead of
            // the caller's default schema.
            SqlCommand cmd = new SqlCommand("dbo.rip_DayBook", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                // A single date is passed, so the span of the day book comes entirely from the
                // procedure.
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
        /// Method for account book
        /// </summary>
        public static DataTable AccountBook(DateTime date, string company_id, int isMasterAcc, int isDealerAcc, int isUserAcc, int isCustomerAcc, int isEmployeeAcc)
        {
            // The five is...Acc flags are plain ints sent as SQL int parameters with no range
            // check; for example isDealerAcc = 2 reaches rip_acBook_byDate unchanged, and its
            // meaning is up to the procedure.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_acBook_byDate", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@isMasterAcc", isMasterAcc);
                cmd.Parameters.AddWithValue("@isDealerAcc", isDealerAcc);
                cmd.Parameters.AddWithValue("@isUserAcc", isUserAcc);
                cmd.Parameters.AddWithValue("@isCustomerAcc", isCustomerAcc);
                cmd.Parameters.AddWithValue("@isEmployeeAcc", isEmployeeAcc);
                adapter.SelectCommand = cmd;
                // If the procedure returns no result set, Fill adds nothing and an empty DataTable
                // comes back; if it returns several, only the first fills dt.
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
        #endregion


        #region ERP Security Other Report
        /// <summary>
        /// Method for back up report
        /// </summary>
        public static DataTable BackupReport(DateTime date1, DateTime date2, string company_id)
        {
            // Same date-range and company pattern as ErrorLog, reading rip_backup_logReport.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_backup_logReport", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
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
        #endregion
    }
}
