/*
 * Writes and reads change-tracking rows through SQL Server stored procedures. Insert sends one
 * record inside its own transaction and returns the boolean from DataLib.Method.ExecuteQuery. The
 * two lookups fill a DataTable filtered by company plus either a record id or a user and status.
 * Each method takes its own connection from DataLib.Method.StartConnection and disposes it in
 * finally, so calls share no state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace MethordLib.Method
{
    public class DataChangeTrackingDataMethod
    {
        #region insert dataChangeTrackingData
        /// <summary>
        /// Maps each property of the data object onto a procedure parameter, opens the connection
        /// and runs the command inside a transaction. The result is whatever boolean ExecuteQuery
        /// reports. An exception rolls the transaction back and is rethrown to the caller.
        /// </summary>
        public static bool Insert(MethordLib.Data.DataChangeTrackingDataData data)
        {
            Boolean flag = false;
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_insert_into_dataChangeTrackingData", sourceConnection);
            SqlTransaction sqlTrans = null;
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", data.company_id);
                Command.Parameters.AddWithValue("@data_change_track_data_id", data.data_change_track_data_id);
                Command.Parameters.AddWithValue("@user_id", data.user_id);
                Command.Parameters.AddWithValue("@changesmade ", data.changesmade);
                Command.Parameters.AddWithValue("@date_time", data.date_time);
                // Old and new values are passed as given. A null property is sent as
                // DBNull.
                Command.Parameters.AddWithValue("@oldvalue", (object)data.oldvalue ?? DBNull.Value);
                Command.Parameters.AddWithValue("@newvalue", (object)data.newvalue ?? DBNull.Value);
                Command.Parameters.AddWithValue("@status ", data.status);
                // Open is needed here because BeginTransaction requires an open connection; adding
                // the parameters first is harmless since they only live on the command.
                sourceConnection.Open();
                sqlTrans = sourceConnection.BeginTransaction();
                // SqlClient refuses to run a command on a connection that has a pending local
                // transaction unless the command is enlisted in it, so this assignment must stay
                // between BeginTransaction and ExecuteQuery.
                Command.Transaction = sqlTrans;
                if (DataLib.Method.ExecuteQuery(Command))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                // Commit runs for both a true and a false result; only an exception reaches the
                // rollback below.
                sqlTrans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // sqlTrans is still null when the failure comes before BeginTransaction, for
                // example in Open, so there is nothing to roll back then.
                if (sqlTrans != null) sqlTrans.Rollback();
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                Command.Dispose();
                sourceConnection.Close();
                sourceConnection.Dispose();
            }
        }
        #endregion


        #region method dataChangeTrackingData_by_companyId_id
        /// <summary>
        /// The method that handles the dataChangeTrackingData_by_companyId_id.
        /// </summary>
        public static DataTable dataChangeTrackingData_by_companyId_id(string company_id, string data_change_track_data_id)
        {
            // No Open call here: SqlDataAdapter.Fill opens a closed connection for the fill and
            // closes it again, so finally only has to dispose.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_dataChangeTrackingData_by_companyId_id", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@data_change_track_data_id", data_change_track_data_id);
                da.SelectCommand = Command;
                // Fill adds one row per returned record; with no match the table still gets its
                // columns from the result schema but has zero rows.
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
                Command.Dispose();
                sourceConnection.Dispose();
            }
        }
        #endregion

        #region method dataChangeTrackingData_by_companyId_userid_status
        /// <summary>
        /// The method that handles the dataChangeTrackingData_by_companyId_userid_status.
        /// </summary>
        public static DataTable dataChangeTrackingData_by_companyId_userid_status(string company_id, string user_id, string status)
        {
            // Same read pattern as the lookup above, filtered by user and status; all three values
            // are sent as strings and converted to the procedure's declared parameter types by the
            // server.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_dataChangeTrackingData_by_companyId_userid_status", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@user_id", user_id);
                Command.Parameters.AddWithValue("@status", status);
                da.SelectCommand = Command;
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
                Command.Dispose();
                sourceConnection.Dispose();
            }
        }
        #endregion
    }
}
