/*
 * Wraps the stored procedures for sales-return detail rows in static methods, each of which
 * creates and releases its own connection and command, so calls share no state. Insert and Delete
 * open the connection, attach a new SqlTransaction to the command, pass the command to
 * DataLib.Method.ExecuteQuery and commit. They return ExecuteQuery's Boolean result and roll back
 * only when an exception is thrown. The three lookups fill a DataTable through SqlDataAdapter,
 * filtering by company and either a data id or an info id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;
using System.Windows.Forms;

namespace MethordLib.Method
{
    public class SalesReturnDataMethod
    {
        /// <summary>
        /// Binds sixteen fields of one SalesReturnDataData, including the sales_ret_info_id it
        /// belongs to, then runs sp_insert_salesReturnData in its own transaction. A false return
        /// is still committed, so callers must act on the Boolean themselves.
        /// </summary>
        public static Boolean Insert(SalesReturnDataData data)
        {

            Boolean check = false;

            SqlConnection conn = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_insert_salesReturnData", conn);
            
            SqlTransaction tran = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@sales_ret_data_id", data.sales_ret_data_id);
                cmd.Parameters.AddWithValue("@sales_ret_info_id ", data.sales_ret_info_id);
                cmd.Parameters.AddWithValue("@item_id", data.item_id);
                cmd.Parameters.AddWithValue("@qty",data.qty);
                cmd.Parameters.AddWithValue("@rate", data.rate);
                cmd.Parameters.AddWithValue("@tax_id", data.tax_id);
                cmd.Parameters.AddWithValue("@taxper", data.taxPer);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@status ", data.status);
                cmd.Parameters.AddWithValue("@slNos", data.slNos);
                cmd.Parameters.AddWithValue("@MRP", data.MRP);
                cmd.Parameters.AddWithValue("@ISIGST", data.ISIGST);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@batch", data.batch);
                cmd.Parameters.AddWithValue("@cess", data.cess);

                // BeginTransaction needs an open connection, and the command must carry the
                // transaction before ExecuteQuery runs it.
                conn.Open();
                tran = conn.BeginTransaction();
                cmd.Transaction = tran;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    check = true;
                }
                else
                {
                    check = false;
                }

                // Commit happens whatever check holds. A false result is reported to the caller
                // but not undone.
                tran.Commit();

                return check;
            }
            catch (Exception ex)
            {
                // Reached when an exception was thrown at any point, including while opening the
                // connection or starting the transaction, when tran is still null.
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw(ex);
            }
            finally
            {

                // The finally runs after both the return and the rethrow, so the command and
                // connection are closed and released on either path.
                if (tran != null)
                {
                    tran.Dispose();
                }

                cmd.Dispose();
                conn.Close();
                conn.Dispose();

            }


        }
        /// <summary>
        /// Runs sp_delete_saleReturn for one sales_ret_info_id within the company, using the same
        /// open, begin, execute and commit sequence as Insert. The Boolean it returns is whatever
        /// ExecuteQuery reports.
        /// </summary>
        public static Boolean Delete(string company_id, string sales_ret_info_id)
        {

            Boolean check = false;

            SqlConnection conn = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_delete_saleReturn", conn);
            
            SqlTransaction tran = null;

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@sales_ret_info_id", sales_ret_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                conn.Open();
                tran = conn.BeginTransaction();
                cmd.Transaction = tran;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    check = true;
                }
                else
                {
                    check = false;
                }

                tran.Commit();

                return check;
            }
            catch (Exception ex)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw (ex);
            }
            finally
            {

                if (tran != null)
                {
                    tran.Dispose();
                }

                cmd.Dispose();
                conn.Close();
                conn.Dispose();

            }


        }
        /// <summary>
        /// Despite the method name, this binds sales_ret_data_id rather than an info id. Rows come
        /// from sp_select_salesReturnData_by_companyId_salesRetDataId.
        /// </summary>
        public static DataTable salesReturnInfo_by_companyId_id(string company_id, string sales_ret_data_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesReturnData_by_companyId_salesRetDataId", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_ret_data_id", sales_ret_data_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw(ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        public static DataTable salesReturnInfo_by_companyId_InfoId(string company_id, string sales_ret_info_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesReturnData_by_companyId_salesRetinfoid", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_ret_info_id", sales_ret_info_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw(ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        /// <summary>
        /// Uses the same two parameters as salesReturnInfo_by_companyId_InfoId but a different
        /// procedure, rip_salesReturn_data_select, so the returned columns follow that procedure
        /// rather than the one above.
        /// </summary>
        public static DataTable salesReturnDataby_InfoId(string company_id, string sales_ret_info_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_salesReturn_data_select", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_ret_info_id", sales_ret_info_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
    }
}
