/*
 * Reads and writes tax groups through stored procedures on connections from
 * DataLib.Method.StartConnection. The three write methods (Insert and both Update overloads) open
 * the connection, start a local transaction, run the command through DataLib.Method.ExecuteQuery
 * and commit, rolling back only when an exception escapes. The four readers fill a DataTable
 * through a SqlDataAdapter, which opens and closes the connection itself. Every method creates and
 * disposes its own connection and command, so no state is shared and calls can come in any order.
 */
using System;
using System.Data;
using MethordLib.Data;
using DataLib;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    public class TaxGroupMethod
    {
        /// <summary>
        /// Sends all seven TaxGroupData values, including the caller-supplied tax_grp_id, to
        /// sp_insert_taxGroup and returns the boolean that ExecuteQuery reports.
        /// </summary>
        public static bool Insert(TaxGroupData data)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_taxGroup", cn);
            SqlTransaction tran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@tax_grp_id", data.tax_grp_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@taxname", data.taxname);
                cmd.Parameters.AddWithValue("@tax_percentage", data.tax_percentage);
                cmd.Parameters.AddWithValue("@tax_grp_desc", data.tax_grp_desc);
                cmd.Parameters.AddWithValue("@status", data.status);
                cmd.Parameters.AddWithValue("@cess", data.cess);
                // Parameters are added first because that needs no connection; the connection must
                // be open before BeginTransaction can be called on it.
                cn.Open();
                tran = cn.BeginTransaction();
                // SqlCommand will not execute on a connection that has a pending local transaction
                // unless its Transaction property points to that transaction.
                cmd.Transaction = tran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // The commit runs whether ExecuteQuery returned true or false; only an exception
                // reaches the rollback below.
                tran.Commit();
                return result;
            }
            catch (System.Exception ex)
            {
                // tran is still null when Open or BeginTransaction threw, so in that case there is
                // nothing to roll back.
                if (tran != null) tran.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on both the success and the exception path; the null check covers a failure
                // that happened before the transaction was created.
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
        /// Looks rows up by tax_grp_id alone through sp_select_TaxGroup_by_TaxGroupId; unlike
        /// SelectTaxGroup it passes no company_id.
        /// </summary>
        public static DataTable TaxGroup_by_TaxGroupId(string tax_grp_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_TaxGroup_by_TaxGroupId", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@tax_grp_id", tax_grp_id);
                // The connection is not opened here: Fill opens a closed connection for the query
                // and closes it again when done.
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
                // Cleanup runs on both paths; cn is disposed without an explicit Close because
                // Fill has already closed it.
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Passes company_id and status to sp_select_taxGroup_status; any filtering on those values
        /// happens inside the procedure.
        /// </summary>
        public static DataTable select_taxGroup_status(string company_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_taxGroup_status", cn);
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
        /// Sends both tax_grp_id and company_id to sp_select_TaxGroup_by_TaxGroupId_CompanyId; the
        /// returned table has no rows when the procedure returns none.
        /// </summary>
        public static DataTable SelectTaxGroup(string tax_grp_id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_TaxGroup_by_TaxGroupId_CompanyId", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@tax_grp_id", tax_grp_id);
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
        /// <summary>
        /// Takes only company_id and status, the same inputs as select_taxGroup_status, but calls
        /// the procedure sp_select_TaxGroup_by_TaxGroupId_CompanyId_status.
        /// </summary>
        public static DataTable TaxGroup_by_TaxGroupId_companyId_status(string company_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_TaxGroup_by_TaxGroupId_CompanyId_status", cn);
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
        /// Sends tax_grp_id, taxname, tax_percentage, tax_grp_desc and cess to
        /// sp_updatetaxgroup_bytaxgrpid; company_id and status in data are not passed, and status
        /// is changed only through the other overload.
        /// </summary>
        public static bool Update(TaxGroupData data)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_updatetaxgroup_bytaxgrpid", cn);
            SqlTransaction tran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@tax_grp_id", data.tax_grp_id);
                cmd.Parameters.AddWithValue("@taxname", data.taxname);
                cmd.Parameters.AddWithValue("@tax_percentage", data.tax_percentage);
                cmd.Parameters.AddWithValue("@tax_grp_desc", data.tax_grp_desc);
                cmd.Parameters.AddWithValue("@cess", data.cess);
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
                // As in Insert, a false result from ExecuteQuery is still committed and then
                // returned to the caller.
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
        /// Changes only the status of one tax group through sp_updatetaxgroup_bytaxgrpid_status,
        /// using the same open, transaction, commit and rollback steps as Insert.
        /// </summary>
        public static bool Update(string tax_grp_id, string Status)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_updatetaxgroup_bytaxgrpid_status", cn);
            SqlTransaction tran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@tax_grp_id", tax_grp_id);
                cmd.Parameters.AddWithValue("@status", Status);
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
    }
}
