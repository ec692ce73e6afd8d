/*
 * Wraps three stored procedures, each run on a new connection from DataLib.Method.StartConnection
 * that is disposed before the method returns. Backup and Restore pass a database name and path,
 * open the connection themselves and return the boolean reported by DataLib.Method.ExecuteQuery.
 * GetCommonConfig never opens the connection and leaves that to SqlDataAdapter.Fill. Any exception
 * is rethrown to the caller once the finally block has cleaned up.
 */
using System;
using DataLib;
using System.Data.SqlClient;
using System.Data;

namespace MethordLib.Method
{
    /// <summary>
    /// Holds the database backup, restore and configuration lookup calls.
    /// </summary>
    public class GeneralMethod
    {
        /// <summary>
        /// Backup
        /// </summary>
        public static bool Backup(string databasename, string path)
        {
            bool result = false;
            // Unlike the writes in TempMethod, no transaction is begun on this connection.
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_BACKUP_DATABASE", cn);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@databasename", databasename);
                cmd.Parameters.AddWithValue("@path", path);
                cn.Open();
                // The returned value is exactly what ExecuteQuery reports, so a false return and a
                // thrown exception reach the caller as two distinct outcomes.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is released even when Open
                // or the procedure throws.
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Restore
        /// </summary>
        public static bool Restore(string databasename, string path)
        {
            bool result = false;
            // Like BACKUP DATABASE, RESTORE DATABASE may not run inside a user transaction.
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_RESTORE_DATABASE", cn);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The path is resolved on the database server's file system.
                cmd.Parameters.AddWithValue("@databasename", databasename);
                cmd.Parameters.AddWithValue("@path", path);
                cn.Open();
                // Same outcome mapping as Backup: true or false comes from ExecuteQuery, and
                // errors propagate.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Returns the rows sp_get_config yields for Config_Name; when the procedure returns no
        /// rows the result is an empty table, not null.
        /// </summary>
        public static DataTable GetCommonConfig(string Config_Name)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_get_config", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Config_Name", Config_Name);
                // No Open call is needed: Fill opens a closed connection itself and closes it
                // again when done.
                Sda.SelectCommand = cmd;
                Sda.Fill(Dt);

                return Dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dt.Dispose();
                Sda.Dispose();
                cmd.Dispose();
                con.Dispose();
            }

        }
    }
}
