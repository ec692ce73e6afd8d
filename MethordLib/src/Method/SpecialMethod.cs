/*
 * Writes single log rows for backup actions, logins and errors, each through its own stored
 * procedure. Each method follows the same pattern: open a new connection, start a transaction, run
 * the procedure through DataLib.Method.ExecuteQuery, commit, and return that call's boolean. The
 * timestamp is not taken from the caller but from DateTime.Now at the moment of the call, so it
 * reflects the local clock of the machine running this code. The three methods share no state and
 * can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
    public class SpecialMethod
    {
        #region Special Methods

        #region Insert Back Up Log
        public static bool InsertBackuplog(string remark, string action, string company_id, string id)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_backupLog", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@backup_log_id", id);
                cmd.Parameters.AddWithValue("@time", DateTime.Now);
                cmd.Parameters.AddWithValue("@action", action);
                cmd.Parameters.AddWithValue("@remark", remark);
                cmd.Parameters.AddWithValue("@status", "Active");
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // Commits even when ExecuteQuery returns false, so b is the only sign of a false
                // result, and no rollback happens for it.
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                // Rollback is skipped when the failure happened before BeginTransaction, for
                // example in Open, since sqltran is still null then.
                if (sqltran != null)
                    sqltran.Rollback();
                throw ex;
            }
            finally
            {
                if (sqltran != null)
                    sqltran.Dispose();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        #endregion

        #region Login Report
        public static bool InsertLoginReport(string login_id,string user_id,string company_id,string remarks)
        {
            bool b = false;
             
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("insert_login_log", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure; 
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@login_id", login_id);
                cmd.Parameters.AddWithValue("@logintime", DateTime.Now);
                cmd.Parameters.AddWithValue("@user_id", user_id);
                cmd.Parameters.AddWithValue("@remarks", remarks);
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (sqltran != null)
                    sqltran.Rollback();
                throw ex;
            }
            finally
            {
                // Runs after the return or the rethrow, disposing the transaction, the command and
                // then the connection.
                if (sqltran != null)
                    sqltran.Dispose();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        #endregion

        #region Insert into error_log table
        public static bool InsertErrorLog(string company_id, string ErrorID, string ErrorFrom, string Information)
        {
            bool b = false;
             
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("insert_error_log", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@ErrorID", ErrorID);
                cmd.Parameters.AddWithValue("@Date", DateTime.Now);
                cmd.Parameters.AddWithValue("@ErrorFrom", ErrorFrom);
                cmd.Parameters.AddWithValue("@Information", Information); 
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (sqltran != null)
                    sqltran.Rollback();
                // The exception is rethrown, so a failure while logging an error reaches the
                // caller instead of being swallowed.
                throw ex;
            }
            finally
            {
                if (sqltran != null)
                    sqltran.Dispose();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }

        #endregion


        #endregion
    }
}
