/*
 * Reads and writes configuration rows through stored procedures. Insert writes one
 * ConfigurationData inside a transaction. Three query methods return DataTables for a company,
 * narrowed by config id, by status or by nothing further. Every method gets its own connection
 * from DataLib.Method.StartConnection and disposes it before returning, so no state is shared and
 * calls need no order. Exceptions are rethrown to the caller after cleanup.
 */
using System;
using System.Data;
using MethordLib.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
    public class ConfigurationMethod
    {
        /// <summary>
        /// Returns whatever DataLib.Method.ExecuteQuery reports for the insert. The transaction is
        /// committed whether that result is true or false, and only an exception leads to a
        /// rollback.
        /// </summary>
        public static bool Insert(Data.ConfigurationData data)
        {
            bool result = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_configuration", conn);
            SqlTransaction pTran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id",data.company_id);
                cmd.Parameters.AddWithValue("@config_id",data.config_id);
                cmd.Parameters.AddWithValue("@config_setting",data.config_setting);
                cmd.Parameters.AddWithValue("@config_value",data.config_value);
                cmd.Parameters.AddWithValue("@status",data.status);
                // The connection must be open before BeginTransaction. The command must also be
                // enlisted through cmd.Transaction, because SqlClient refuses to execute a command
                // on a connection with a pending local transaction unless that command's
                // Transaction is set.
                conn.Open();
                pTran = conn.BeginTransaction();
                cmd.Transaction = pTran;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                pTran.Commit();
                return result;
            }
            catch (Exception ex)
            {
                // pTran is still null when Open or BeginTransaction threw, so in that case there
                // is nothing to roll back.
                if (pTran != null) { pTran.Rollback(); }
                throw ex;
            }
            finally
            {
                // This cleanup runs after both success and failure. Disposing a transaction that
                // has already been committed or rolled back has no further effect.
                if (pTran != null) { pTran.Dispose(); }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Calls sp_select_configuration_by_companyId_configId. Unlike Insert, it never calls Open,
        /// because SqlDataAdapter.Fill opens the closed connection and closes it afterwards.
        /// </summary>
        public static DataTable select_configuration_by_companyId_configId(string company_id, string config_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_configuration_by_companyId_configId", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@config_id", config_id);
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
        /// Follows the same pattern as the config id lookup, but passes company_id and status to
        /// sp_select_configuration_by_companyId_status.
        /// </summary>
        public static DataTable select_configuration_by_companyId_status(string company_id,string status)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_configuration_by_companyId_status", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@status", status);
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
        /// Passes only company_id to sp_get_lastDateLogin and returns its rows unchanged. An empty
        /// table means the procedure returned no rows.
        /// </summary>
        public static DataTable LastTokenDate(string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_get_lastDateLogin", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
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
