/*
 * Writes and reads backup log rows for a company through stored procedures. Insert copies every
 * BackUpLogData property into a parameter, opens the connection, runs the command inside a local
 * transaction and commits it. The two select methods fill a DataTable keyed by company id plus
 * either a log id or a status. Each call builds and disposes its own connection, so no state is
 * shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;






namespace MethordLib.Method
{
    public class BackUpLogMethod
    {
        /// <summary>
        /// Returns DataLib.Method.ExecuteQuery's result; the commit runs whenever no exception
        /// escapes, so a false result rolls nothing back.
        /// </summary>
        public static bool Insert(BackUpLogData data)
        {
            bool a = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand("sp_insert_backupLog", conn);
            SqlTransaction trn = null;
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Parameters.AddWithValue("@company_id", data.company_id);
                _cmd.Parameters.AddWithValue("@backup_log_id", data.backup_log_id);
                // time must be set: its default DateTime.MinValue is below the SQL datetime range,
                // so execution throws and the catch rolls back.
                _cmd.Parameters.AddWithValue("@time", data.time);
                _cmd.Parameters.AddWithValue("@action", data.action);
                _cmd.Parameters.AddWithValue("@remark", data.remark);
                _cmd.Parameters.AddWithValue("@status", data.status);
                // Open is called explicitly, so the connection from StartConnection has to be
                // closed here or Open throws.
                conn.Open();
                trn = conn.BeginTransaction();
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is set.
                _cmd.Transaction = trn;
                if (DataLib.Method.ExecuteQuery(_cmd))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
                trn.Commit();
                return a;
            }
            catch (Exception ex)
            {
                // trn stays null if Open or BeginTransaction threw, leaving nothing to roll back.
                if (trn != null)
                {
                    trn.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trn != null)
                {
                    trn.Dispose();
                }
                _cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// dt is never null: a company and id pair that matches nothing leaves it with zero rows.
        /// </summary>
        public static System.Data.DataTable select_backupLog_by_companyid_backUpLoginId(string company_id, string backup_log_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_select_backupLog_by_companyid_backUpLoginId", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                sqlcmd.Parameters.AddWithValue("@backup_log_id", backup_log_id);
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
        public static System.Data.DataTable select_backupLog_by_companyid_status(string company_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_select_backupLog_by_companyid_status", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                sqlcmd.Parameters.AddWithValue("@status", status);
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
