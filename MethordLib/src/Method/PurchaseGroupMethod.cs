/*
 * Wraps the purchase-group stored procedures: one insert, two updates and four lookups. The write
 * methods open the connection, start a transaction, hand the command to
 * DataLib.Method.ExecuteQuery, commit, and return its bool. Any exception in a write rolls back
 * when a transaction exists and is rethrown. The read methods bind parameters, let
 * SqlDataAdapter.Fill run the procedure and return the filled DataTable. Every method gets its own
 * connection from DataLib.Method.StartConnection and disposes it before returning, so no
 * connection or state is shared between calls.
 */
using MethordLib.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
    public class PurchaseGroupMethod
    {
        /// <summary>
        /// Sends all five fields of the data object, including pg_id, so the caller supplies the
        /// key rather than reading one back. The returned value is whatever ExecuteQuery reports.
        /// </summary>
        public static bool Insert(PurchaseGroupData data)
        {
           bool success = false;
           
           SqlConnection conn = DataLib.Method.StartConnection();
           SqlCommand cmd = new SqlCommand("sp_insert_purchaseGroup", conn);
           SqlTransaction trans = null;
           

           try
           {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@pg_id", data.pg_id);
               cmd.Parameters.AddWithValue("@company_id", data.company_id);
               cmd.Parameters.AddWithValue("@pg_name", data.pg_name);
               cmd.Parameters.AddWithValue("@pg_desc", data.pg_desc);
               cmd.Parameters.AddWithValue("@status", data.status);
              

               // The connection must be open before BeginTransaction. The command must also be
               // enlisted in the transaction before it runs, or SqlClient rejects a command on a
               // connection that has a pending local transaction.
               conn.Open();
               trans = conn.BeginTransaction();
               cmd.Transaction = trans;
               if (DataLib.Method.ExecuteQuery(cmd))
               {
                   success = true;
               }
               else
               {
                  success = false;
               }
               // Commit runs whether ExecuteQuery reported true or false, and only an exception
               // leads to a rollback. A false result therefore still leaves whatever the procedure
               // did in place.
               trans.Commit();
               return success;

           }
           catch (Exception ex)
           {
               // If the failure comes from StartConnection being fine but Open or BeginTransaction
               // throwing, trans is still null here and there is nothing to roll back.
               if (trans != null)
               {
                   trans.Rollback();
               }
               throw ex;
           }
           finally
           {
               // Runs after both the commit path and the rethrow path, so the transaction, command
               // and connection are released on every exit.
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
        /// Looks up by group id alone, with no company filter, so this call does not limit the
        /// result to one company.
        /// </summary>
        public static DataTable purchaseGroup_by_pgId(string pg_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseGroup_by_pgid", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pg_id", pg_id);
                adapter.SelectCommand = cmd;
                // Fill opens and closes the connection itself when it is given a closed one, which
                // is why the read methods never call Open.
                adapter.Fill(dt);
                return dt;

            }
            catch (Exception ex)
            {
                // Any failure from connecting or from the procedure reaches the caller. Nothing is
                // caught and swallowed.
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
        /// The signature takes company first and id second. The parameters are bound by name, so
        /// the order in which they are added does not matter.
        /// </summary>
        public static DataTable purchaseGroup_by_pgId_companyId(string company_id, string pg_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseGroup_id_companyId", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pg_id", pg_id);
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
                conn.Dispose();
            }
        }

        /// <summary>
        /// This method takes no group id. It filters by company and status only and can return many
        /// rows.
        /// </summary>
        public static DataTable purchaseGroup_by_pgId_companyId_status(string company_id, string status)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseGroup_id_companyId_status", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@status", status);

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
        /// Filters by group id and status, without a company id.
        /// </summary>
        public static DataTable purchaseGroup_by_pgId_status(string pg_id,string status)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseGroup_id_status", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pg_id", pg_id);
                cmd.Parameters.AddWithValue("@status", status);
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
        /// Sends only the name, description and id. The data object's company_id and status are not
        /// passed, so use the other overload to change the status.
        /// </summary>
        public static Boolean Update(PurchaseGroupData data)
        {
            Boolean success = false;

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_purchaseGroupMgmt", conn);
            SqlTransaction trans = null;


            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
    
                cmd.Parameters.AddWithValue("@pg_name", data.pg_name);
                cmd.Parameters.AddWithValue("@pg_desc", data.pg_desc);
                cmd.Parameters.AddWithValue("@pg_id", data.pg_id);


                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                // The returned bool comes straight from ExecuteQuery, so that method decides what
                // counts as success.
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
                // Rolls back only if BeginTransaction got far enough to set trans, the same guard
                // used in Insert.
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
                    trans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }


        /// <summary>
        /// Changes only the status of one group. It follows the same open, transaction, execute and
        /// commit sequence as Insert.
        /// </summary>
        public static Boolean Update(string pg_id, string Status)
        {
            Boolean success = false;

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_purchaseGroupMgmt_statuschanged", conn);
            SqlTransaction trans = null;


            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pg_id", pg_id);
                cmd.Parameters.AddWithValue("@status", Status);

                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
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
    }
}
