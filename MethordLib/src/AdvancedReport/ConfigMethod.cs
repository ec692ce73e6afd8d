/*
 * Reads and writes per-company configuration through stored procedures, with each call taking its
 * own connection from DataLib.Method.StartConnection and releasing it in finally. LoadSettings
 * fills a DataTable through a data adapter. Insert and DateReset each open the connection, begin a
 * transaction, run one procedure through DataLib.Method.ExecuteQuery and commit. No state is kept
 * between calls, so they can be made in any order. Every exception is re-thrown to the caller, and
 * the write methods first roll back the transaction if one was begun.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;

namespace MethordLib.AdvancedReport
{
    public class ConfigMethod
    {
        /// <summary>
        /// Returns the rows that the save_settings_ procedure yields for company_id. The table is
        /// created before the query runs, so a result with no rows reaches the caller as an empty
        /// table rather than null.
        /// </summary>
        public static DataTable LoadSettings(string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("save_settings_", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The connection is never opened here, because Fill opens a closed connection
                // itself and closes it again once the rows are read.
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
        /// Sends one setting name and value for a company to save_settings and returns what
        /// ExecuteQuery reports. If any step throws, the exception reaches the caller instead of a
        /// false result.
        /// </summary>
        public static bool Insert(string company_id, string config_setting, string config_value)
        {
            //to control execution of query
            bool flag = false;
            //Calling start connection from Method class in DataLib
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("save_settings", cn);
            SqlTransaction trans = null;
            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@config_setting", config_setting);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@config_value", config_value);

                // Open must come before BeginTransaction, and the command must carry the
                // transaction, because SqlClient refuses to run a command on a connection that has
                // a pending local transaction unless the command is enlisted in it.
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }

                // The commit runs whether flag is true or false, and only an exception leads to
                // the rollback below, so a false result still keeps whatever the procedure did.
                trans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    // If Rollback itself throws, that exception replaces the original one, because
                    // the throw below is never reached.
                    trans.Rollback();
                }
                //Re-throw exception
                throw ex;
            }
            finally
            {
                // This block also runs after the return above, so the caller gets the flag only
                // after the transaction, command and connection are released.
                if (trans != null)
                {
                    trans.Dispose();
                }
                //Closing the connections
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_daySetupManage for one company inside a transaction, following the same commit,
        /// rollback and result rules as Insert. The procedure receives no input other than the
        /// company id.
        /// </summary>
        public static bool DateReset(string company_id)
        {
            //to control execution of query
            bool flag = false;
            //Calling start connection from Method class in DataLib
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_daySetupManage", cn);
            SqlTransaction trans = null;
            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);

                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }

                trans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // If the failure happens before BeginTransaction, trans is null
                // and there is nothing to roll back.
                if (trans != null)
                {
                    trans.Rollback();
                }
                //Re-throw exception
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                //Closing the connections
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
    }
}
