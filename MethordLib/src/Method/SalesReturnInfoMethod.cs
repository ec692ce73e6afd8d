/*
 * Stores and retrieves sales-return headers through stored procedures. Insert sends every header
 * field from a SalesReturnInfoData object, and select_lastsaleseNo asks for the next number within
 * a company's book. The lookups filter by return id, by customer or dealer with status, by sg_id
 * with status, or by date range, and salesReturnInfo_load reads through a separate rip_ procedure.
 * Reads fill a DataTable and let the adapter manage the connection, while Cancel opens the
 * connection itself and wraps its single call in a local transaction. Each call builds its own
 * connection, so nothing is shared between calls.
 */
using System;
using DataLib;
using MethordLib.Data;
using System.Data;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    public class SalesReturnInfoMethod
    {
        /// <summary>
        /// Sends the header as sp_insert_salesReturnInfo parameters and runs it through Fill, so
        /// the insert happens while the adapter reads. Any rows the procedure selects afterwards
        /// come back in the table; if it selects nothing, the table is empty. Parameter order here
        /// does not matter because stored-procedure parameters bind by name.
        /// </summary>
        public static DataTable Insert(SalesReturnInfoData data)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_insert_salesReturnInfo", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Address", data.Address);
                command.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                command.Parameters.AddWithValue("@book_no", data.book_no);
                command.Parameters.AddWithValue("@company_id", data.company_id);
                command.Parameters.AddWithValue("@CST", data.CST);
                command.Parameters.AddWithValue("@date", data.date);
                command.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                command.Parameters.AddWithValue("@discount", data.discount);
                command.Parameters.AddWithValue("@Name", data.Name);
                command.Parameters.AddWithValue("@Phone", data.Phone);
                // The sales_info_id property supplies @sales_ret_info_id, and salesGroup supplies
                // @SalesGroup; keep these pairs in step if either side is renamed.
                command.Parameters.AddWithValue("@sales_ret_info_id", data.sales_info_id);
                command.Parameters.AddWithValue("@SalesGroup", data.salesGroup);
                command.Parameters.AddWithValue("@remark", data.remark);
                command.Parameters.AddWithValue("@roundoff", data.roundoff);
                command.Parameters.AddWithValue("@TIN", data.TIN);
                
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Asks sp_get_salesreturn_no_next for the next return number within one company and book;
        /// callers read that number from the returned table's rows.
        /// </summary>
        public static DataTable select_lastsaleseNo(string company_id, string book_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_get_salesreturn_no_next", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@book_id", book_id);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Looks up one return header by its id within a company; both values are sent as strings
        /// under their own parameter names.
        /// </summary>
        public static DataTable salesReturnInfo_by_id_companyId(string company_id, string sales_ret_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_salesReturnInfo_by_id_companyId", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@sales_ret_info_id", sales_ret_info_id);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Filters by company, customer or dealer id and status; all three are passed through
        /// verbatim, so the status text must match what the procedure compares against.
        /// </summary>
        public static DataTable salesReturnInfo_by_companyId_customerdealerId_status(string company_id, string cust_dlr_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_salesReturnInfo_by_companyId_customerdealerId_status", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                command.Parameters.AddWithValue("@status", status);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same three-way filter, but keyed by sg_id instead of the customer or dealer id.
        /// </summary>
        public static DataTable salesReturnInfo_by_companyId_sgId_status(string company_id, string sg_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_salesReturnInfo_by_companyId_sgId_status", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@sg_id", sg_id);
                command.Parameters.AddWithValue("@status", status);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Lists a company's returns between date1 and date2 for bill search; the full DateTime
        /// values, time of day included, are sent to the procedure.
        /// </summary>
        public static DataTable salesReturninfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_salesReturninfo_billsearch_date", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_cancel_salesReturn inside a local transaction and returns the bool from
        /// DataLib.Method.ExecuteQuery. The transaction is committed whichever value that call
        /// returns. Only an exception triggers Rollback, after which the exception propagates to
        /// the caller.
        /// </summary>
        public static bool Cancel(string company_id, string sales_info_id)
        {
            bool success = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_cancel_salesReturn", con);
            SqlTransaction tran = null;
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                command.Parameters.AddWithValue("@company_id", company_id);
                // The connection must be open before BeginTransaction, and no adapter is involved
                // here to open it implicitly.
                con.Open();
                tran = con.BeginTransaction();
                // SqlClient rejects a command run on a connection with a pending local transaction
                // unless the command is enlisted in it, so this assignment must come before
                // ExecuteQuery.
                command.Transaction = tran;
                if (DataLib.Method.ExecuteQuery(command))
                {
                    success = true;
                }
                else
                {
                    success = false;
                }

                tran.Commit();
                return success;
            }
            catch (Exception ex)
            {
                // tran is still null when Open or BeginTransaction failed, and then there is
                // nothing to roll back.
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Cleanup runs in order: transaction, then command, then connection; the
                // connection is closed explicitly because this method opened it.
                if (tran != null)
                {
                    tran.Dispose();
                }

                command.Dispose();
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Reads by the same company and return id as salesReturnInfo_by_id_companyId, but through
        /// rip_salesReturn_info_select; the columns are whatever that procedure selects.
        /// </summary>
        public static DataTable salesReturnInfo_load(string company_id, string sales_ret_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_salesReturn_info_select", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@sales_ret_info_id", sales_ret_info_id);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        } 
    }
}
