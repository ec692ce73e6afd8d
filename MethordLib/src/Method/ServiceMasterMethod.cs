/*
 * Wraps stored procedures for service records behind static methods. Each method opens its own
 * connection, so the methods share no state and can be called in any order. Reads build a command
 * and adapter, let Fill load a new DataTable and return it. Writes bind parameters, open the
 * connection, begin a transaction, enlist the command and hand it to DataLib.Method.ExecuteQuery,
 * whose bool becomes the return value. Both paths rethrow exceptions after cleanup, and writes
 * roll back first when a transaction exists.
 */
using System.Data;
using MethordLib.Data;
using DataLib;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    /// <summary>
    /// Service master access. Writes share the transaction pattern used in TaxGroupMethod: open,
    /// begin, enlist, execute, then commit or roll back on an exception.
    /// </summary>
    public class ServiceMasterMethod
    {
        /// <summary>
        /// Returns the rows sp_select_ServiceMmaster gives for one company and status. Both strings
        /// pass through unchanged, so the procedure decides how they match, including what an empty
        /// status selects.
        /// </summary>
        public static DataTable SelectServiceType(string company_id, string status)
        {
            // A new connection comes from StartConnection on every call and is disposed in
            // finally, so no connection is shared between calls.
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ServiceMmaster", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                // StoredProcedure makes the command text a procedure name, and SqlClient binds
                // parameters by name, so the procedure must declare @company_id and
                // @service_status.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@service_status", status);
                adapter.SelectCommand = cmd;
                // Fill opens the connection when it is closed and closes it again afterwards,
                // which is why this read never calls Open or Close. When nothing matches, the
                // result is the same table with no rows, not null.
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                // The finally block runs whether Fill succeeded or threw, so the connection is
                // released on both paths.
                cn.Dispose();
            }
        }
        /// <summary>
        /// Same inputs as SelectServiceType but a different procedure; the result shape comes from
        /// that procedure.
        /// </summary>
        public static DataTable SelectServiceMType(string company_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            // The procedure name is the only difference from SelectServiceType; the parameters and
            // their binding are identical.
            SqlCommand cmd = new SqlCommand("sp_select_ServiceMType_id", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@service_status", status);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Fetches one service by id within a company. When nothing matches, Fill leaves the table
        /// empty instead of throwing.
        /// </summary>
        public static DataTable SelectServiceTypeByID(string company_id, string id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ServiceMmastertypeByID", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // Although the method name says Type, the value is bound to @service_id, not
                // @service_type_id.
                cmd.Parameters.AddWithValue("@service_id", id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Sets the status of one service. A false return still commits, because Commit runs
        /// regardless of the ExecuteQuery result.
        /// </summary>
        public static bool UpdateServiceType(string company_id, string id, string Status)
        {
            // result is set only inside try, and an exception never reaches the return, so callers
            // get true, false or the thrown exception.
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_ServiceMmasterStatus", cn);
            SqlTransaction tran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@service_id", id);
                cmd.Parameters.AddWithValue("@service_status", Status);
                // Parameters are bound before Open, so the connection is held open only for the
                // transaction itself.
                cn.Open();
                tran = cn.BeginTransaction();
                cmd.Transaction = tran;
                // ExecuteQuery receives a command whose connection is already open and which is
                // enlisted in tran. Its bool decides result and nothing else.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                tran.Commit();
                return result;
            }
            catch (System.Exception ex)
            {
                // tran is still null if Open or BeginTransaction threw, so there is nothing to
                // roll back in that case. The exception is rethrown either way.
                if (tran != null) tran.Rollback();
                throw ex;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                cmd.Dispose();
                // Calling Close before Dispose does not throw even when Open never succeeded,
                // because closing a closed SqlConnection is allowed.
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Inserts a service with a caller-chosen service_id. All seventeen fields are sent,
        /// including the four rates and cost.
        /// </summary>
        public static bool InsertServiceType(ServiceMasterData data)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_ServiceMaster", cn);
            SqlTransaction tran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // SqlClient matches these parameters by name, so their order need not follow the
                // procedure's declaration, but every name must be one the procedure declares.
                cmd.Parameters.AddWithValue("@service_id", data.service_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@service_type_id", data.service_type_id);
                cmd.Parameters.AddWithValue("@service_name", data.service_name);
                cmd.Parameters.AddWithValue("@service_remarks", data.service_remarks);
                cmd.Parameters.AddWithValue("@service_taxgroup_id", data.service_taxgroup_id);
                cmd.Parameters.AddWithValue("@service_description1", data.service_description1);
                cmd.Parameters.AddWithValue("@service_description2", data.service_description2);
                cmd.Parameters.AddWithValue("@service_description3", data.service_description3);
                cmd.Parameters.AddWithValue("@service_description4", data.service_description4);
                cmd.Parameters.AddWithValue("@service_unit", data.service_unit);
                cmd.Parameters.AddWithValue("@service_status", data.service_status);
                // AddWithValue infers each SQL type from the runtime type of the value, so cost
                // and the four rates are sent as whatever types ServiceMasterData gives them.
                cmd.Parameters.AddWithValue("@service_cost", data.service_cost);
                cmd.Parameters.AddWithValue("@service_rate1", data.service_rate1);
                cmd.Parameters.AddWithValue("@service_rate2", data.service_rate2);
                cmd.Parameters.AddWithValue("@service_rate3", data.service_rate3);
                cmd.Parameters.AddWithValue("@service_rate4", data.service_rate4);
                // The order is required: Open before BeginTransaction, and Transaction set before
                // ExecuteQuery, or the command cannot run on a connection holding a pending
                // transaction.
                cn.Open();
                tran = cn.BeginTransaction();
                cmd.Transaction = tran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Commit follows whatever ExecuteQuery returned. A false from ExecuteQuery is
                // committed and then handed to the caller as false, the same as in the status
                // update above.
                tran.Commit();
                return result;
            }
            catch (System.Exception ex)
            {
                // Rolls back and rethrows on any exception after the transaction started.
                if (tran != null) tran.Rollback();
                throw ex;
            }
            finally
            {
                // tran stays null when Open or BeginTransaction throws.
                if (tran != null)
                {
                    tran.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Full update keyed by service_id and company_id. It sends every field, so any field the
        /// caller leaves null is written as given too.
        /// </summary>
        public static bool UpdateServiceType(ServiceMasterData data)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            // This takes the same seventeen parameters as InsertServiceType under the same names,
            // sent to a different procedure. Passing a ServiceMasterData selects this overload
            // over the one that changes status only.
            SqlCommand cmd = new SqlCommand("sp_update_servicemaster", cn);
            SqlTransaction tran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // service_id and company_id select the row. The other fifteen parameters carry the
                // values the procedure writes.
                cmd.Parameters.AddWithValue("@service_id", data.service_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@service_type_id", data.service_type_id);
                cmd.Parameters.AddWithValue("@service_name", data.service_name);
                cmd.Parameters.AddWithValue("@service_remarks", data.service_remarks);
                cmd.Parameters.AddWithValue("@service_taxgroup_id", data.service_taxgroup_id);
                cmd.Parameters.AddWithValue("@service_description1", data.service_description1);
                cmd.Parameters.AddWithValue("@service_description2", data.service_description2);
                cmd.Parameters.AddWithValue("@service_description3", data.service_description3);
                cmd.Parameters.AddWithValue("@service_description4", data.service_description4);
                cmd.Parameters.AddWithValue("@service_unit", data.service_unit);
                cmd.Parameters.AddWithValue("@service_status", data.service_status);
                cmd.Parameters.AddWithValue("@service_cost", data.service_cost);
                cmd.Parameters.AddWithValue("@service_rate1", data.service_rate1);
                cmd.Parameters.AddWithValue("@service_rate2", data.service_rate2);
                cmd.Parameters.AddWithValue("@service_rate3", data.service_rate3);
                cmd.Parameters.AddWithValue("@service_rate4", data.service_rate4);
                cn.Open();
                tran = cn.BeginTransaction();
                cmd.Transaction = tran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // As in the other writes, Commit does not depend on the bool, which only reports
                // ExecuteQuery's outcome.
                tran.Commit();
                return result;
            }
            catch (System.Exception ex)
            {
                if (tran != null) tran.Rollback();
                throw ex;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// All service units, with no company or status filter.
        /// </summary>
        public static DataTable SelectUnit()
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_umitservicemaster", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand = cmd;
                // Fill manages the connection here as well. The returned table holds every row the
                // procedure yields, since no parameter narrows it.
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Search by service name within a company. Any matching rule, such as partial matching, is
        /// decided by the procedure.
        /// </summary>
        public static DataTable ServiceMasterSearch(string company_id, string service_name)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("V2_select_service_master_records", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Because binding is by name, adding @service_name before @company_id does not
                // conflict with the order in which the procedure declares them.
                cmd.Parameters.AddWithValue("@service_name", service_name);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        public static DataTable ServiceMasterSearchByID(string company_id, string service_typeid)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("V2_select_service_master_records_by_id", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@service_type_id", service_typeid);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                // An unmatched type id gives an empty table, not null. Cleanup follows the same
                // order as the other reads.
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
    }
}
