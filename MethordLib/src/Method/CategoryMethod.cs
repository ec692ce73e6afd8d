/*
 * Reads and writes service category rows through stored procedures, each call scoped by a company
 * id. Every method builds its own connection from DataLib.Method.StartConnection and its own
 * SqlCommand, then disposes them in finally, so calls share no state and need no order. The read
 * methods hand the command to a SqlDataAdapter and return the filled DataTable. The write methods
 * open the connection, begin a transaction, attach it to the command and return the boolean from
 * DataLib.Method.ExecuteQuery. On an exception they roll back when a transaction exists and
 * rethrow.
 */
using System;
using MethordLib.Data;
using System.Data;
using System.Data.SqlClient;
using DataLib;
namespace MethordLib.Method
{
    /// <summary>
    /// Service category data access; reads fill a DataTable, writes run in a local transaction that
    /// is committed whatever ExecuteQuery returns.
    /// </summary>
    public class CategoryMethod
    {
        #region Service Category

        /// <summary>
        /// Returns the rows sp_select_servicecategory yields for one company and one status; when
        /// nothing matches, the table simply has no rows.
        /// </summary>
        public static DataTable SelectServiceType(string company_id,string status)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_servicecategory", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                // StoredProcedure makes the command text be taken as a procedure name, with the
                // added parameters bound to it by name.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The status goes to the @cat_status parameter, so the filter value has to use the
                // same form the category rows store.
                cmd.Parameters.AddWithValue("@cat_status", status);

                adapter.SelectCommand = cmd;
                // Fill opens the closed connection itself and closes it again afterwards, which is
                // why the read methods never call Open.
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
                // The read path never opens the connection explicitly, so it is only disposed
                // here, while the write methods call Close before Dispose.
                conn.Dispose();
            }
        }

        public static DataTable SelectServiceCategoryByID(string company_id, string id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_servicecategory_byid", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cat_id", id);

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
                conn.Dispose();
            }
        }

        /// <summary>
        /// Changes only the status; the lookup uses both company_id and cat_id, so the same cat_id
        /// under another company is not affected.
        /// </summary>
        public static bool UpdateServicecategory(string company_id, string id, string Status)
        {
            bool success = false;

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_ServiceCategoryStatus", conn);
            SqlTransaction trans = null;


            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cat_id", id);
                cmd.Parameters.AddWithValue("@cat_status", Status);

                // A transaction can only begin on an open connection, so Open has to come first.
                // The command then has to carry that transaction before it runs.
                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                // success only mirrors ExecuteQuery's result; the if/else adds no other condition.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    success = true;
                }
                else
                {
                    success = false;
                }
                // Worked case: if ExecuteQuery returns false, the transaction is still committed
                // and the caller receives false, with no exception raised.
                trans.Commit();
                return success;

            }
            catch (Exception ex)
            {
                // If Open or BeginTransaction throws, trans is still null and there is nothing
                // to roll back.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    // Cleanup runs on every path, after either Commit or Rollback, and trans is
                    // disposed only when BeginTransaction actually created it.
                    trans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Sends the start number and prefix with the other fields, so the procedure receives every
        /// CategoryData field on each insert.
        /// </summary>
        public static bool InsertServiceCategory(CategoryData data)
        {
            bool success = false;

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_ServiceCategory", conn);
            SqlTransaction trans = null;


            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // All seven CategoryData fields are sent as they are, and AddWithValue infers each
                // parameter's SQL type from the runtime value of that field.
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@cat_id", data.cat_id);
                cmd.Parameters.AddWithValue("@cat_name", data.cat_name);
                cmd.Parameters.AddWithValue("@cat_status", data.cat_status);
                cmd.Parameters.AddWithValue("@cat_startno", data.cat_startno);
                cmd.Parameters.AddWithValue("@cat_prefix", data.cat_prefix);
                cmd.Parameters.AddWithValue("@cat_remark", data.cat_remark);

                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                // The outcome reported to the caller depends only on this call; the insert result
                // is not checked any other way.
                if (DataLib.Method.ExecuteQuery(cmd))
                {

                    success = true;
                }
                else
                {
                    success = false;
                }
                trans.Commit();
                return success;

            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    // Any exception raised after BeginTransaction, such as one from ExecuteQuery,
                    // undoes the transaction before it is rethrown to the caller.
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Sends every CategoryData field to the update procedure, so the caller must fill all of
        /// them, not only the ones being changed.
        /// </summary>
        public static bool UpdateServiceCategory(CategoryData data)
        {
            bool success = false;

            SqlConnection conn = DataLib.Method.StartConnection();
            // Insert and update pass the same seven parameters and differ only in the procedure
            // they call.
            SqlCommand cmd = new SqlCommand("sp_update_ServicerCategory", conn);
            SqlTransaction trans = null;


            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@cat_id", data.cat_id);
                cmd.Parameters.AddWithValue("@cat_name", data.cat_name);
                cmd.Parameters.AddWithValue("@cat_status", data.cat_status);
                cmd.Parameters.AddWithValue("@cat_startno", data.cat_startno);
                cmd.Parameters.AddWithValue("@cat_prefix", data.cat_prefix);
                cmd.Parameters.AddWithValue("@cat_remark", data.cat_remark);

                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                // As with the insert, false comes back only through ExecuteQuery's result; a
                // procedure error surfaces as an exception instead.
                if (DataLib.Method.ExecuteQuery(cmd))
                {

                    success = true;
                }
                else
                {
                    success = false;
                }
                // Commit runs before the return, so the connection closed in finally has no open
                // transaction left behind.
                trans.Commit();
                return success;

            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    // Rollback only happens when trans exists, which means the failure came after
                    // BeginTransaction.
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                // Close followed by Dispose ends the connection on every path, including the
                // rethrow.
                conn.Close();
                conn.Dispose();
            }
        }

        #endregion
    }

}
