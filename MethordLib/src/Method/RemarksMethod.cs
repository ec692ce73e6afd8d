/*
 * Reads and writes service remarks, keyed by company_id and remark_id, through stored procedures;
 * no state is shared between calls. The two read methods bind parameters to a command, hand it to
 * a SqlDataAdapter and fill a new DataTable. The three write methods open the connection, begin a
 * transaction, run the command through DataLib.Method.ExecuteQuery and commit, rolling back only
 * when an exception is thrown. Each call gets its own connection from
 * DataLib.Method.StartConnection and releases its command, adapter or transaction, and connection
 * in its finally block.
 */
using System;
using System.Data.SqlClient;
using DataLib;
using System.Data;
using MethordLib.Data;

namespace MethordLib.Method
{
    /// <summary>
    /// Data access for service remarks: lookups, status changes, inserts and updates, each through
    /// one stored procedure.
    /// </summary>
    public class RemarksMethod
    {
        /// <summary>
        /// Lists remarks for a company with the given remark_status; no match gives an empty table.
        /// </summary>
        public static DataTable SelectServiceRemark(string company_id, string status)
        {
            // The connection is not opened in this method; Fill opens a closed connection itself
            // and returns it to its previous state once the rows are read.
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_serviceremark", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the .NET value, so both arguments are sent
                // as string parameters.
                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@remark_status", status);
                // Setting SelectCommand is what ties the adapter to the procedure; without it,
                // Fill has no command to run and throws.
                myData.SelectCommand = objcommand;
                // Fill creates the columns from the result set and adds one row per result row, so
                // the table's schema comes from the procedure, not from this code.
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The returned table stays readable after Dispose, since disposing does not remove
                // its rows.
                dt.Dispose();
                // The finally block runs after the return value has been captured, so the caller
                // still receives dt.
                myData.Dispose();
                objcommand.Dispose();
                // Disposing the connection also closes it if it is still open.
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Fetches one remark by company and remark_id.
        /// </summary>
        public static DataTable SelectServiceRemarkByID(string company_id, string id)
        {
            // This follows the same sequence as SelectServiceRemark, and only the procedure and
            // the second parameter differ, so a change to the error handling or disposal there
            // should be mirrored here.
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_serviceremark_byid", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id", company_id);
                // The id stays a string and is bound as @remark_id; it is not parsed or checked
                // before the call.
                objcommand.Parameters.AddWithValue("@remark_id", id);
                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Sets the status of one remark; commits even when ExecuteQuery returns false and rethrows
        /// after rollback on error.
        /// </summary>
        public static bool UpdateServiceremarks(string company_id, string id,string Status)
        {
            // Result only mirrors what ExecuteQuery returns; an exception never reaches the caller
            // as false, because it is rethrown.
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_update_ServiceRemarkStatus", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;

                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                sqlcmd.Parameters.AddWithValue("@remark_id", id);
                sqlcmd.Parameters.AddWithValue("@remark_status", Status);
                // Open, BeginTransaction and attaching the transaction must happen in this order
                // before the command runs.
                objConnection.Open();
                objtransaction = objConnection.BeginTransaction();
                sqlcmd.Transaction = objtransaction;
                // The if/else copies ExecuteQuery's flag into Result unchanged: true gives true,
                // and false gives false.
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                // Commit comes before the return, so by the time the caller sees true or false,
                // the change is already final, and nothing later in the method can undo it.
                objtransaction.Commit();
                return Result;
            }
            catch (Exception ex)
            {
                // objtransaction is null here if the connection failed to open, so rollback is
                // skipped.
                if (objtransaction != null) { objtransaction.Rollback(); }
                throw ex;
            }
            finally
            {
                if (objtransaction != null)
                {
                    // Disposing the transaction after Commit or Rollback does not change the data;
                    // it only releases the object.
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                // Close does nothing on a connection that is already closed, so this line is also
                // reached without error when Open failed.
                objConnection.Close();
                objConnection.Dispose();
            }
        }

        /// <summary>
        /// Inserts a remark with its name, status and three description fields.
        /// </summary>
        public static bool InsertServiceRemark(ServiceRemarkData data)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_insert_Serviceremark", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;


                // Seven ServiceRemarkData fields map one to one onto procedure parameters of the
                // same names, so a field added to the data class must also be bound here and
                // handled by the procedure before it is stored.
                sqlcmd.Parameters.AddWithValue("@company_id", data.company_id);
                sqlcmd.Parameters.AddWithValue("@remark_id", data.remark_id);
                sqlcmd.Parameters.AddWithValue("@remark_name", data.remark_name);
                sqlcmd.Parameters.AddWithValue("@remark_status", data.remark_status);
                sqlcmd.Parameters.AddWithValue("@remark_description1", data.remark_description1);
                sqlcmd.Parameters.AddWithValue("@remark_description2", data.remark_description2);
                sqlcmd.Parameters.AddWithValue("@remark_description3", data.remark_description3);

                objConnection.Open();

                objtransaction = objConnection.BeginTransaction();

                sqlcmd.Transaction = objtransaction;

                // The meaning of the flag comes from DataLib.Method.ExecuteQuery; this method
                // neither counts rows nor checks whether a remark with this remark_id already
                // exists.
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                // Committed regardless of the boolean result; only an exception leads to a
                // rollback.
                objtransaction.Commit();
                return Result;

            }
            catch (Exception ex)
            {
                // Rollback undoes whatever the procedure wrote before it failed, and the exception
                // is then rethrown, so callers see an exception rather than a false result.
                if (objtransaction != null) { objtransaction.Rollback(); }
                throw ex;
            }
            finally
            {
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }
        }

        /// <summary>
        /// Updates every field of the remark identified by company_id and remark_id, including its
        /// status.
        /// </summary>
        public static bool UpdateServiceRemark(ServiceRemarkData data)
        {
            // This uses the same transaction sequence as InsertServiceRemark and binds the same
            // seven parameters; only the procedure name differs.
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_update_Serviceremark", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;


                sqlcmd.Parameters.AddWithValue("@company_id", data.company_id);
                // Because the parameter names match the insert, one ServiceRemarkData instance can
                // feed either call.
                sqlcmd.Parameters.AddWithValue("@remark_id", data.remark_id);
                sqlcmd.Parameters.AddWithValue("@remark_name", data.remark_name);
                sqlcmd.Parameters.AddWithValue("@remark_status", data.remark_status);
                sqlcmd.Parameters.AddWithValue("@remark_description1", data.remark_description1);
                sqlcmd.Parameters.AddWithValue("@remark_description2", data.remark_description2);
                sqlcmd.Parameters.AddWithValue("@remark_description3", data.remark_description3);

                objConnection.Open();

                objtransaction = objConnection.BeginTransaction();

                sqlcmd.Transaction = objtransaction;

                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                objtransaction.Commit();
                return Result;

            }
            catch (Exception ex)
            {
                // Skipped when the error happened before the transaction
                // began.
                if (objtransaction != null) { objtransaction.Rollback(); }
                throw ex;
            }
            finally
            {
                // The finally block runs on both the return path and the rethrow path, so the
                // command and the connection are released whether the update succeeded or failed.
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }
        }
    }
}
