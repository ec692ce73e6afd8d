/*
 * User account rows are inserted, looked up and updated through stored procedures, each call using
 * a fresh connection from DataLib.Method.StartConnection. Each write opens the connection, starts
 * a transaction, passes the command to DataLib.Method.ExecuteQuery and commits, rolling back and
 * rethrowing only when an exception occurs. Each lookup fills a new DataTable through a
 * SqlDataAdapter, letting Fill open and close the connection. The lookups differ only in which
 * keys narrow the match, from user_ac_id alone up to user_ac_id with company_id and am_id.
 * Deletion goes through statusdelete as a status change, and nothing is cached or shared between
 * calls.
 */
using System;
using DataLib;
using System.Data.SqlClient;
using System.Data;
using MethordLib.Data;

namespace MethordLib.Method
{
    /// <summary>
    /// Wraps the user account stored procedures; writes run in their own transaction and reads go
    /// through a data adapter.
    /// </summary>
    public class UserAccountsMethod
    {
        /// <summary>
        /// Returns whatever DataLib.Method.ExecuteQuery reports; the transaction is committed even
        /// when that is false.
        /// </summary>
        public static bool Insert(UserAccountsData data)
        {
            bool result = false;
            // The connection has to come back closed, since Open is called on it below and
            // SqlConnection.Open throws on an open connection.
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_useraccounts", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // A null string here is not sent as DBNull; SqlClient treats a parameter whose
                // Value is null as not supplied, so the procedure's default applies or the server
                // reports it missing.
                cmd.Parameters.AddWithValue("@user_ac_id", data.user_ac_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@am_id", data.am_id);
                cmd.Parameters.AddWithValue("@acc_name", data.acc_name);
                cmd.Parameters.AddWithValue("@acc_desc", data.acc_desc);
                // Insert is the only write here that sends date and status, so these two are set
                // at creation and only the status methods change status later.
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@status", data.status);
                // The connection must be open before BeginTransaction, and the command must carry
                // the transaction, or SqlClient refuses to execute it.
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Commit happens on both the true and false outcome; only an exception leads to
                // rollback.
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                // If the failure happened before BeginTransaction, for example while opening the
                // connection, trans is still null and there is nothing to roll back.
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                // trans is null when the connection failed to open, so it is only disposed once it
                // exists.
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                // Close returns the connection to the pool; Dispose would also close it, so the
                // pair has no extra effect.
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Looks up by user_ac_id alone, with no company filter.
        /// </summary>
        public static DataTable select_useraccounts_by_useraccountid(string user_ac_id)
        {
            // Not opened here: Fill opens the closed connection for the query and closes it again
            // afterwards.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_useraccounts_by_userid", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_ac_id", user_ac_id);
                Sda.SelectCommand = cmd;
                // Fill loads the first result set only; when no account matches, the table comes
                // back empty but with the result columns.
                Sda.Fill(Dt);

                return Dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposing the DataTable does not clear its rows, so the table already returned
                // still reaches the caller filled.
                Dt.Dispose();
                Sda.Dispose();
                cmd.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Same lookup narrowed to one company.
        /// </summary>
        public static DataTable select_useraccounts_by_useraccountid_companyid(string user_ac_id, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_useraccounts_by_userid_companyid", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_ac_id", user_ac_id);
                // Adding company_id means an id that exists only under another company yields an
                // empty table here, while the lookup above would return it.
                cmd.Parameters.AddWithValue("@company_id", company_id);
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

        /// <summary>
        /// Same lookup further narrowed by am_id.
        /// </summary>
        public static DataTable select_useraccounts_by_useraccountid_companyid_amid(string user_ac_id, string company_id, string am_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_useraccounts_by_userid_companyid_amid", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_ac_id", user_ac_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // am_id is sent as a string, the same way Insert and Update send data.am_id.
                cmd.Parameters.AddWithValue("@am_id", am_id);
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
        /// <summary>
        /// Looks up by user_ac_id together with user_ac_type; no write method in this class sends a
        /// user_ac_type value.
        /// </summary>
        public static DataTable select_useraccounts_by_useraccountid_useraccounttype(string user_ac_id, string user_ac_type)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_useraccounts_by_userid_useractype", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_ac_id", user_ac_id);
                cmd.Parameters.AddWithValue("@user_ac_type", user_ac_type);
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
        /// <summary>
        /// Lists a company's accounts with the given status; the procedure name says userid but
        /// only company_id and status are sent.
        /// </summary>
        public static DataTable select_useraccounts_by_companyid_userstatus(string company_id,string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_useraccounts_by_userid_userstatus", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The status string is passed through as given, so the caller must use the same
                // status values that Insert and the status Update write.
                cmd.Parameters.AddWithValue("@status", status);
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
       

        /// <summary>
        /// Marks an account as deleted through a status update rather than removing the row.
        /// </summary>
        public static bool statusdelete(string user_ac_id, string company_id)
        {
            // Unlike Update(user_ac_id, Status), this is scoped to one company and the caller
            // passes no status value; the procedure decides what the deleted status is.
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_useraccount_deletestatus", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_ac_id", user_ac_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cn.Open();
                // The transaction can only begin after Open, and the command must carry it before
                // ExecuteQuery runs it.
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // As in Insert, a false result from ExecuteQuery is still committed.
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Updates name, description and am_id; date and status are not sent, so they are left
        /// unchanged by this call.
        /// </summary>
        public static bool Update(UserAccountsData data)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_useraccount", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // company_id is sent along with user_ac_id here, unlike the status-only overload
                // below, which matches on user_ac_id alone.
                cmd.Parameters.AddWithValue("@user_ac_id", data.user_ac_id);
                cmd.Parameters.AddWithValue("@acc_name", data.acc_name);
                cmd.Parameters.AddWithValue("@acc_desc", data.acc_desc);
                cmd.Parameters.AddWithValue("@am_id", data.am_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Changes only the status, matching on user_ac_id without a company filter.
        /// </summary>
        public static bool Update(string user_ac_id, string Status)
        {
            // Chosen over Update(UserAccountsData) by its two string arguments; the status text is
            // sent as given, with no check on its value.
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_useraccount_by_status", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_ac_id", user_ac_id);
                // Every row with this user_ac_id is affected, whichever company it belongs to,
                // because no company_id is sent.
                cmd.Parameters.AddWithValue("@status", Status);
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Committed even when ExecuteQuery returned false; the caller only sees that bool.
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
    }
}
