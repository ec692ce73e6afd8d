/*
 * Reads and writes item group records through named stored procedures, one method per procedure.
 * Each write method gets its own connection from DataLib.Method.StartConnection, binds the fields
 * as parameters, and runs the command inside a transaction through DataLib.Method.ExecuteQuery,
 * returning that call's result. Each read method fills a new DataTable through a SqlDataAdapter.
 * No connection or state is shared between calls, so the methods can be called in any order.
 * Exceptions are rethrown after any open transaction is rolled back and the objects are disposed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class ItemGroupMethod
    {
        #region Methods

        #region Save Edit Delete

        #region Insert
        /// <summary>
        /// Sends all seven item group fields to sp_insert_itemGroup, including item_grp_id, so the
        /// id is supplied by the caller.
        /// </summary>
        public static bool Insert(ItemGroupData data)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_itemGroup", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each parameter's SQL type from the .NET value. A property
                // that is null is not sent as a value, so the procedure treats that parameter as
                // missing unless it has a default.
                cmd.Parameters.AddWithValue("@item_grp_id", data.item_grp_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@item_grp_name", data.item_grp_name);
                cmd.Parameters.AddWithValue("@tax_grp_id", data.tax_grp_id);
                cmd.Parameters.AddWithValue("@item_grp_desc", data.item_grp_desc);
                cmd.Parameters.AddWithValue("@status", data.status);
                cmd.Parameters.AddWithValue("@tax_percentage",data.tax_percentage);
                cn.Open();
                // The transaction can only start after Open, and it must be attached to the
                // command before execution, because SqlClient refuses to run a command on a
                // connection with a pending transaction unless the command carries it.
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // Commit runs whether ExecuteQuery reported true or false, and only an exception
                // reaches the Rollback below. A false return therefore still leaves the
                // procedure's work committed.
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                // sqltran is still null if the failure came from Open or BeginTransaction, hence
                // the check before Rollback.
                if (sqltran != null)
                    sqltran.Rollback();
                throw ex;
            }
            finally
            {
                // This cleanup runs on both the return path and the rethrow path, so the command
                // and connection are released even when the procedure fails.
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
        /// Sends only item_grp_id, name, tax group, description and tax percentage to
        /// sp_update_itemGroup. company_id and status are not passed; status changes go through the
        /// two-string Update overload below.
        /// </summary>
        public static bool Update(ItemGroupData data)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_itemGroup", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                
                cmd.Parameters.AddWithValue("@item_grp_id", data.item_grp_id); 
                cmd.Parameters.AddWithValue("@item_grp_name", data.item_grp_name);
                cmd.Parameters.AddWithValue("@tax_grp_id", data.tax_grp_id);
                cmd.Parameters.AddWithValue("@item_grp_desc", data.item_grp_desc);
                cmd.Parameters.AddWithValue("@tax_percentage", data.tax_percentage); 
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // As in Insert, the commit happens for either boolean result, so the caller sees
                // false but nothing is rolled back.
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (sqltran != null)
                    sqltran.Rollback();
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

        #region Select
        /// <summary>
        /// Returns the item groups of one company whose status matches, as produced by
        /// sp_select_itemGroup_status. An empty table means no rows matched, not that an error
        /// occurred.
        /// </summary>
        public static DataTable SelectByStatus(string company_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_itemGroup_status", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;  
                cmd.Parameters.AddWithValue("@company_id", company_id);  
                cmd.Parameters.AddWithValue("@status", status);
                // No explicit Open is needed, because Fill opens the closed connection itself and
                // closes it again when it finishes.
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
                // The filled table has already been chosen as the return value when finally runs,
                // and disposing a DataTable does not clear its rows, so the caller still receives
                // them.
                dt.Dispose();
                da.Dispose(); 
                cmd.Dispose();
                cn.Dispose();
            }
        }
        #endregion

        #region Update Status
        /// <summary>
        /// This Update overload is chosen when two strings are passed. It binds only item_grp_id
        /// and status for sp_update_itemGroupStatusChange and no other field.
        /// </summary>
        public static bool Update(string itemgroupid, string Status)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_itemGroupStatusChange", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@item_grp_id", itemgroupid);
                cmd.Parameters.AddWithValue("@status", Status);
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // Same commit rule as the other writes: a false result is committed, not rolled
                // back.
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (sqltran != null)
                    sqltran.Rollback();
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

        #region ItemGroup_by_ItemGroupId
        /// <summary>
        /// Looks up a group by id alone with no company parameter; the next method passes
        /// company_id as well, to a separate procedure.
        /// </summary>
        public static DataTable ItemGroup_by_ItemGroupId(string item_grp_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_itemGroup_by_id", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@item_grp_id", item_grp_id);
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

        #region ItemGroup_by_ItemGroupId & companyId
        /// <summary>
        /// Same shape as ItemGroup_by_ItemGroupId, but its procedure also receives company_id.
        /// </summary>
        public static DataTable ItemGroup_by_ItemGroupId_companyId(string item_grp_id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_itemGroup_by_id_companyId", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@item_grp_id", item_grp_id);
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
                cn.Dispose();
            }
        }
        #endregion

        #region ItemGroup_by_ItemGroupId,companyId & taxGroupId
        /// <summary>
        /// Adds tax_grp_id as a third parameter. With CommandType.StoredProcedure, the parameters
        /// are matched to the procedure by name, not by position.
        /// </summary>
        public static DataTable ItemGroup_by_ItemGroupId_companyId_taxGroupId(string item_grp_id, string company_id,string tax_grp_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_itemGroup_by_id_companyId_taxGroupId", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@item_grp_id", item_grp_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@tax_grp_id", tax_grp_id);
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
        
        #endregion
    }
}
