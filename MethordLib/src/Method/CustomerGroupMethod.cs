/*
 * Wraps the customer group stored procedures in static calls. There is an insert, a full update, a
 * status-only update and four lookups that return a DataTable. Every method gets its own
 * connection from DataLib.Method.StartConnection and disposes its command and connection before
 * leaving, so calls share no state and may come in any order. Writes open the connection, start a
 * transaction, run the procedure through DataLib.Method.ExecuteQuery, then commit, or roll back
 * and rethrow on an exception. Reads hand the command to a SqlDataAdapter and return the filled
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    /// <summary>
    /// Stored-procedure wrappers for customer groups. Each write runs in its own transaction, and
    /// the select methods are named salesGroup and salesgroup.
    /// </summary>
    public class CustomerGroupMethod
    {
        #region Save Edit Delete

            #region Insert
            /// <summary>
            /// Inserts a customer group with company, status, type and percentage. The values are
            /// passed as held in the data object.
            /// </summary>
            public static bool Insert(CustomerGroupData data)
            {
                // b ends up equal to ExecuteQuery's result: true there gives true here, and false
                // gives false. If anything throws, b is never returned because the catch rethrows.
                bool b = false;
                // A fresh connection is made for every call and released in the finally block on
                // every path, so nothing is held open between calls.
                SqlConnection cn = DataLib.Method.StartConnection();
                SqlCommand cmd = new SqlCommand("sp_insert_into_CustomerGroup", cn);
                // It starts as null so the catch and finally can tell whether BeginTransaction was
                // reached. If StartConnection's connection fails to open, there is nothing to roll
                // back or dispose.
                SqlTransaction sqltran = null;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    
                    // With CommandType.StoredProcedure the parameters are matched by name, so
                    // their order does not matter. Each name must still be one that
                    // sp_insert_into_CustomerGroup declares.
                    cmd.Parameters.AddWithValue("@company_id", data.company_id);
                    cmd.Parameters.AddWithValue("@cg_id", data.cg_id);
                    // The parameter name here, space included, must match what
                    // sp_insert_into_CustomerGroup declares.
                    cmd.Parameters.AddWithValue("@cg_name ", data.cg_name);
                    cmd.Parameters.AddWithValue("@cg_discription", data.cg_discription);
                    cmd.Parameters.AddWithValue("@cg_status", data.cg_status);
                    cmd.Parameters.AddWithValue("@cg_type", data.cg_type);
                    // cg_per is sent as given, and its meaning and range are enforced by the
                    // procedure, if anywhere.
                    cmd.Parameters.AddWithValue("@cg_per", data.cg_per);
                    // BeginTransaction throws on a closed connection, so Open has to come first.
                    cn.Open();
                    sqltran = cn.BeginTransaction();
                    // SqlClient refuses to run a command on a connection that has a pending local
                    // transaction unless the command's Transaction points to it.
                    cmd.Transaction = sqltran;
                    if (DataLib.Method.ExecuteQuery(cmd))
                    {
                        b = true;
                    }
                    else
                    {
                        b = false;
                    }
                    // The commit runs for both results of ExecuteQuery, so a false result is
                    // committed and then returned as false. Only an exception reaches the
                    // rollback.
                    sqltran.Commit();
                    return b;
                }
                catch (Exception ex)
                {
                    // The rollback undoes what the procedure wrote before it failed. The exception
                    // then goes on to the caller, so a database error never shows up as a false
                    // return.
                    if (sqltran != null) sqltran.Rollback();
                    throw ex;
                }
                finally
                {
                    // This runs after success and after failure alike. The null check covers an
                    // Open or BeginTransaction that threw before a transaction existed.
                    if (sqltran != null)
                        sqltran.Dispose();
                    cmd.Dispose();
                    cn.Close();
                    cn.Dispose();
                }
            }
            #endregion
            
            #region Update
            /// <summary>
            /// Updates name, description, type and percentage by cg_id. Company and status are not
            /// sent.
            /// </summary>
            public static bool Update(CustomerGroupData data)
            {
                bool b = false;
                SqlConnection cn = DataLib.Method.StartConnection();
                SqlCommand cmd = new SqlCommand("sp_update_CustomerGroup", cn);
                SqlTransaction sqltran = null;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    
                    // The row is chosen by cg_id alone. Whether a cg_id that matches no row leads
                    // to true or false depends on the procedure and ExecuteQuery, not on this
                    // method.
                    cmd.Parameters.AddWithValue("@cg_id", data.cg_id);
                    cmd.Parameters.AddWithValue("@cg_name ", data.cg_name);
                    cmd.Parameters.AddWithValue("@cg_discription", data.cg_discription);
                    cmd.Parameters.AddWithValue("@cg_type", data.cg_type);
                    cmd.Parameters.AddWithValue("@cg_per", data.cg_per);

                    cn.Open();
                    sqltran = cn.BeginTransaction();
                    cmd.Transaction = sqltran;
                    // The flow matches Insert: ExecuteQuery's result becomes the return value and
                    // is committed either way.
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
                    if (sqltran != null) sqltran.Rollback();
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

        /// <summary>
        /// This status-only change is chosen by its two string arguments rather than a
        /// CustomerGroupData. The status text is sent unchanged, so salesGroup_by_companyId_status
        /// only finds the group when it is given the same text.
        /// </summary>
        public static bool Update(string cg_id, string Status)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_CustomerGroup_status", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cg_id", cg_id);
                cmd.Parameters.AddWithValue("@cg_status", Status);
                // Open comes before BeginTransaction for the same reason as in Insert.
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                // Example: true gives a commit and a return of true. False gives a commit and a
                // return of false. An exception gives a rollback and a rethrow with no return
                // value.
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
                if (sqltran != null) sqltran.Rollback();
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

        #region Select
        /// <summary>
        /// Returns the group matching both the company and cg_id.
        /// </summary>
        public static DataTable salesGroup_by_companyId_cgId(string company_id, string cg_id)
        {
            // The connection is not opened here. The adapter's Fill in the try block handles it,
            // and no transaction is used for reads.
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_CustomerGroup_cg_id_comp_id", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure; 
                // Both company_id and cg_id are sent, so a cg_id that belongs to another company
                // yields a table with zero rows.
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cg_id", cg_id);
                da.SelectCommand = cmd;
                // Fill loads the procedure's result set into dt. With no match the table comes
                // back with no rows rather than null, so callers should test Rows.Count.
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
                cn.Dispose();
            }
        }

        /// <summary>
        /// Lists a company's customer groups that have the given status.
        /// </summary>
        public static DataTable salesGroup_by_companyId_status(string company_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_CustomerGroup_cg_status_comp_id", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The status is passed unchanged. It should be the same text that Update(cg_id,
                // Status) wrote, or the rows will not match.
                cmd.Parameters.AddWithValue("@cg_status", status);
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
                cn.Dispose();
            }
        }

        /// <summary>
        /// Looks up a group by cg_id only, across all companies.
        /// </summary>
        public static DataTable selectsalesgroupbyid(string cg_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_CustomerGroup_cg_id", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                
                // Only cg_id is sent, so the procedure has no company to filter on. Use
                // salesGroup_by_companyId_cgId to limit the result to one company.
                cmd.Parameters.AddWithValue("@cg_id", cg_id);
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
                cn.Dispose();
            }
        }

        /// <summary>
        /// Calls the same procedure with the same single parameter as selectsalesgroupbyid, so both
        /// return the same rows.
        /// </summary>
        public static DataTable selectsalesgroupbyidandstatus(string cg_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_CustomerGroup_cg_id", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                
                cmd.Parameters.AddWithValue("@cg_id", cg_id);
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
                cn.Dispose();
            }
        }
        #endregion
    }
}
