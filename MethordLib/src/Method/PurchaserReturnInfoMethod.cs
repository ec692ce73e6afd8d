/*
 * Serves purchase returns through stored procedures: searches by date, bill number, book, status
 * and dealer, loads of the info and data rows for one return id, and insert, update, cancel and
 * number lookups. Every call gets a fresh connection from DataLib.Method.StartConnection. Reads,
 * Insert and Update run through SqlDataAdapter.Fill, which opens and closes the connection itself
 * and returns whatever result set the procedure selects. Cancel alone opens the connection and
 * wraps its procedure in an explicit transaction. The class has no fields, so calls are
 * independent of one another.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class PurchaserReturnInfoMethod
    {
        /// <summary>
        /// Date-range search. date1 and date2 are passed as DateTime parameters without trimming,
        /// so any cut to whole days must happen in the caller or in
        /// sp_select_purchaseReturninfo_billsearch_date.
        /// </summary>
        public static DataTable PurchaseReturninfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_purchaseReturninfo_billsearch_date", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                ada.SelectCommand = com;
                // Fill opens the connection, runs the procedure and closes the connection again,
                // leaving dt with zero rows when nothing matches.
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller; nothing is logged or swallowed here.
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static bool Cancel(string company_id, string sales_info_id)
        {
            bool state = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_cancel_PurchaseReturn", con);
            SqlTransaction trns = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@pur_ret_info_id", sales_info_id);
                com.Parameters.AddWithValue("@company_id", company_id);

                // The connection is opened here rather than by an adapter, because a transaction
                // can only begin on an open connection.
                con.Open();
                trns = con.BeginTransaction();
                com.Transaction = trns;
                if (DataLib.Method.ExecuteQuery(com))
                {
                    state = true;
                }
                else
                {
                    state = false;
                }
                // The transaction commits even when ExecuteQuery reports false; the rollback below
                // runs only if an exception escapes.
                trns.Commit();
                return state;
            }
            catch (Exception ex)
            {
                // If Open or BeginTransaction threw, trns is null, so no rollback is attempted and
                // the original exception is rethrown.
                if (trns != null) { trns.Rollback(); }
                throw ex;
            }
            finally
            {
                if (trns != null) { trns.Dispose(); }
                com.Dispose();
                // Close is called explicitly because this method, unlike the Fill-based ones,
                // opened the connection itself.
                con.Close();
                con.Dispose();
            }
        }
        public static DataTable PurchaseReturnReturnInfo_load(string company_id, string sales_ret_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("rip_PurchaseReturn_info_select", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@pur_ret_info_id", sales_ret_info_id);
                ada.SelectCommand = com;
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Loads the rows of rip_purchaseReturn_data_select for the same kind of id. Calling this
        /// and PurchaseReturnReturnInfo_load with one id gives both result sets for that return.
        /// </summary>
        public static DataTable PurchaseReturnDataby_InfoId(string company_id, string sales_ret_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("rip_purchaseReturn_data_select", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@pur_ret_info_id", sales_ret_info_id);
                ada.SelectCommand = com;
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable Update(PurchaseInfoData data)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_update_purchaseRetInfo", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Address", data.Address);
                com.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                com.Parameters.AddWithValue("@book_no", data.book_no);
                com.Parameters.AddWithValue("@company_id", data.company_id);
                com.Parameters.AddWithValue("@CST", data.CST);
                com.Parameters.AddWithValue("@date", data.date);
                com.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                com.Parameters.AddWithValue("@discount", data.discount);
                com.Parameters.AddWithValue("@Name", data.Name);
                com.Parameters.AddWithValue("@Phone", data.Phone);
                com.Parameters.AddWithValue("@pur_info_id", data.pur_info_id);
                com.Parameters.AddWithValue("@SalesGroup", data.purchaseGroup);
                com.Parameters.AddWithValue("@remark", data.remark);
                com.Parameters.AddWithValue("@roundoff", data.roundoff);
                com.Parameters.AddWithValue("@TIN", data.TIN);

                // The update runs through Fill rather than a non-query call, so any rows the
                // procedure selects afterwards come back as the returned table. If the procedure
                // selects nothing, the table is empty.
                ada.SelectCommand = com;
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable Select_PurchaseData(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("rip_purchaseReturn_data_select", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@pur_ret_info_id", sales_info_id);
                ada.SelectCommand = com;
                ada.Fill(dt);
                // When the id matches nothing, an empty table is returned rather than null.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable SelectPurchaseReturnInfoByBillNo(string company_id, string book_id,string salesGroup, string bill_no) 
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_purchaseReturn_info_select_byBillNo", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@book_no", book_id);
                com.Parameters.AddWithValue("@pur_no", bill_no);
                com.Parameters.AddWithValue("@pg_id", salesGroup);
                ada.SelectCommand = com;
                ada.Fill(dt);
                // The caller gets every row the procedure returns, so more than one match shows up
                // as several rows.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Inserts through Fill, so the returned table carries whatever
        /// sp_insert_purchaserReturnInfo selects after the insert, and is empty if it selects
        /// nothing.
        /// </summary>
        public static DataTable Insert(PurchaserReturnInfoData data)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_insert_purchaserReturnInfo", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Address", data.Address);
                com.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                com.Parameters.AddWithValue("@book_no", data.book_no);
                com.Parameters.AddWithValue("@company_id", data.company_id);
                com.Parameters.AddWithValue("@CST", data.CST);
                com.Parameters.AddWithValue("@date", data.date);
                com.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                com.Parameters.AddWithValue("@discount", data.discount);
                com.Parameters.AddWithValue("@Name", data.Name);
                com.Parameters.AddWithValue("@Phone", data.Phone);
                // The return id is sent along with the header fields; how a blank or already used
                // id is handled is left to the procedure.
                com.Parameters.AddWithValue("@pur_ret_info_id", data.pur_ret_info_id);
                com.Parameters.AddWithValue("@purchaseGroup", data.purchaseGroup);
                com.Parameters.AddWithValue("@remark", data.remark);
                com.Parameters.AddWithValue("@roundoff", data.roundoff);
                com.Parameters.AddWithValue("@TIN", data.TIN);

                ada.SelectCommand = com;
                ada.Fill(dt);

                // The result is returned only after Fill has finished, so a failed insert surfaces
                // as an exception, never as a partly filled table.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Asks sp_get_purchaseReturn_no_next for a number scoped by company_id and book_id. The
        /// value comes back inside a DataTable, so callers read it from the rows rather than as a
        /// scalar.
        /// </summary>
        public static DataTable select_lastPurchaseNo(string company_id, string book_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_get_purchaseReturn_no_next", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@book_id", book_id);
                ada.SelectCommand = com;
                ada.Fill(dt);

                // An empty table here means the procedure produced no row for that company and
                // book.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Lists the purchase returns of one company with no further filter, so the table's size
        /// grows with every return recorded for it.
        /// </summary>
        public static DataTable purchaserReturnInfo_by_companyId(string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_purchaserReturnInfo_by_companyId", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);

                ada.SelectCommand = com;
                ada.Fill(dt);

                // All rows the procedure selects are loaded into memory at once by Fill.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// status is sent as a plain string; its allowed values are whatever the procedure compares
        /// it against.
        /// </summary>
        public static DataTable purchaserReturnInfo_by_companyId_bookNo_status(string company_id, string book_no, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_purchaserReturnInfo_by_companyId_bookNo_status", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@book_no", book_no);
                com.Parameters.AddWithValue("@status", status);

                ada.SelectCommand = com;
                ada.Fill(dt);

                // Returns the filtered rows, or an empty table when no return has that book and
                // status.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Adds a single date to the book and status filter. The DateTime keeps its time of day, so
        /// whether a value that is not at midnight matches depends on how the procedure compares
        /// it.
        /// </summary>
        public static DataTable purchaserReturnInfo_by_companyId_date_bookNo_status(string company_id, DateTime date, string book_no, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_purchaserReturnInfo_by_companyId_date_bookNo_status", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@book_no", book_no);
                com.Parameters.AddWithValue("@status", status);

                ada.SelectCommand = com;
                ada.Fill(dt);

                // The table holds only rows matching all four filters as applied by the procedure.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable purchaserReturnInfo_by_companyId_bookNo_dealerId(string company_id, string book_no, string dealer_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_purchaserReturnInfo_by_companyId_bookNo_dealerId", con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@book_no", book_no);
                com.Parameters.AddWithValue("@dealer_id", dealer_id);

                ada.SelectCommand = com;
                ada.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block releases the adapter, command and connection on both the
                // success path and the failure path.
                dt.Dispose();
                ada.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
    }
}
