/*
 * Handles estimates through stored procedures: cancelling, deleting and relabelling saved ones,
 * writing lines and headers, searching by date, number or customer, and reading the next estimate
 * number. Each method builds its own connection and command and binds its arguments by name. Reads
 * and header writes return a DataTable filled through a SqlDataAdapter. Cancels, deletes, line
 * inserts and bill updates return the bool from DataLib.Method.ExecuteQuery, run inside a local
 * transaction. Header writes and each line insert use separate connections, so a header and its
 * lines are never committed together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MethordLib.Data;
using DataLib;

namespace MethordLib.Method
{
    public class EstimateMethod
    {
        /// <summary>
        /// Cancels by sales_info_id, not by estimate_info_id as Delete does; the commit happens
        /// whenever no exception is thrown, even when ExecuteQuery reports false.
        /// </summary>
        public static bool Cancel(string company_id, string sales_info_id)
        {
            bool a = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand("sp_cancel_Estimate", conn);
            SqlTransaction trn = null;
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                _cmd.Parameters.AddWithValue("@company_id", company_id);
                // BeginTransaction needs an open connection; StartConnection must hand back a
                // closed one, since opening an open connection throws.
                conn.Open();
                trn = conn.BeginTransaction();
                // Without this assignment SqlClient refuses to run the command while the
                // connection has a pending local transaction.
                _cmd.Transaction = trn;
                if (DataLib.Method.ExecuteQuery(_cmd))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
                trn.Commit();
                return a;
            }
            catch (Exception ex)
            {
                // trn is still null when Open or BeginTransaction fails; then nothing is rolled
                // back and the exception is rethrown directly.
                if (trn != null)
                {
                    trn.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trn != null)
                {
                    trn.Dispose();
                }
                _cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Searches a company's estimates between date1 and date2; both bounds are passed
        /// unchanged, so the range test and its inclusiveness belong to the procedure.
        /// </summary>
        public static System.Data.DataTable estimatesalesinfo_billsearch_bydate(string comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_select_estimate_salesinfo_billsearch_date", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", comp_id);
                sqlcmd.Parameters.AddWithValue("@date1", date1);
                sqlcmd.Parameters.AddWithValue("@date2", date2);
                da.SelectCommand = sqlcmd;
                // Fill opens and closes the connection itself when it starts closed, which is why
                // none of the read methods here call Open.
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Searches by estimate number and estimate bill number in a single call; both travel as
        /// string parameters.
        /// </summary>
        public static System.Data.DataTable estimatesalesinfo_bybillsearch(string comp_id, string estimateno, string estbillno)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_select_estimate_salesinfo_billsearch", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", comp_id);
                sqlcmd.Parameters.AddWithValue("@estimateno", estimateno);
                sqlcmd.Parameters.AddWithValue("@estbillno", estbillno);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        public static System.Data.DataTable select_estimatebillsearch_customer_billno(string comp_id, string id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("select_estimate_billsearch_customer_billno", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", comp_id);
                sqlcmd.Parameters.AddWithValue("@id", id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        public static System.Data.DataTable estimatecustomer_sales_billsearch_date(string comp_id, string id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand(" select_estimate_customer_billsearch_date_list", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", comp_id);
                sqlcmd.Parameters.AddWithValue("@sales_info_id", id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        public static System.Data.DataTable select_estimate_billsearch_customer_billno(string comp_id, string id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("select_estimate_bill_search_customer_billno", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", comp_id);
                sqlcmd.Parameters.AddWithValue("@sales_info_id", id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs sp_delete_estimate_salesinfo_billno with the company, b1, b2 and a status string in
        /// one transaction; the bool is ExecuteQuery's result, and the commit happens regardless of
        /// it.
        /// </summary>
        public static bool estimate_update_billno_bookno(string comp_id, string b1, string b2, string Status)
        {
            bool a = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand("sp_delete_estimate_salesinfo_billno", conn);
            SqlTransaction trn = null;
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Parameters.AddWithValue("@company_id", comp_id);
                _cmd.Parameters.AddWithValue("@b1", b1);
                _cmd.Parameters.AddWithValue("@b2", b2);
                _cmd.Parameters.AddWithValue("@status", Status);
                conn.Open();
                trn = conn.BeginTransaction();
                _cmd.Transaction = trn;
                if (DataLib.Method.ExecuteQuery(_cmd))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
                trn.Commit();
                return a;
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trn != null)
                {
                    trn.Dispose();
                }
                _cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Follows the same transactional pattern as estimate_update_billno_bookno, but identifies
        /// the target by one id and runs sp_estimate_delete_salesinfo_date.
        /// </summary>
        public static System.Boolean estimateupdate_billcancel_date(string comp_id, string id, string Status)
        {
            bool a = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand("sp_estimate_delete_salesinfo_date", conn);
            SqlTransaction trn = null;
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Parameters.AddWithValue("@company_id", comp_id);
                _cmd.Parameters.AddWithValue("@id ", id);
                _cmd.Parameters.AddWithValue("@status", Status);
                conn.Open();
                trn = conn.BeginTransaction();
                _cmd.Transaction = trn;
                if (DataLib.Method.ExecuteQuery(_cmd))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
                trn.Commit();
                return a;
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trn != null)
                {
                    trn.Dispose();
                }
                _cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        public static bool Delete(string company_id, string estimate_info_id)
        {
            bool a = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand("sp_delete_estimate", conn);
            SqlTransaction trn = null;
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Parameters.AddWithValue("@estimate_info_id", estimate_info_id);
                _cmd.Parameters.AddWithValue("@company_id", company_id);
                conn.Open();
                trn = conn.BeginTransaction();
                _cmd.Transaction = trn;
                if (DataLib.Method.ExecuteQuery(_cmd))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
                trn.Commit();
                return a;
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trn != null)
                {
                    trn.Dispose();
                }
                _cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Each call writes and commits one line in its own transaction. Saving five lines where
        /// the third throws leaves the first two committed and the last two unsent.
        /// </summary>
        public static bool Insert(EstimatedataData data)
        {
            bool a = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand("sp_insert_EstimateData", conn);
            SqlTransaction trn = null;
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Parameters.AddWithValue("@company_id", data.company_id);
                _cmd.Parameters.AddWithValue("@estimate_data_id", data.Estimate_data_id);
                _cmd.Parameters.AddWithValue("@estimate_info_id ", data.Estimate_info_id);
                _cmd.Parameters.AddWithValue("@item_id", data.item_id);
                // AddWithValue infers each SQL type from the CLR type of the EstimatedataData
                // property, so qty, rate, taxper and MRP reach the procedure typed as the class
                // declares them.
                _cmd.Parameters.AddWithValue("@qty", data.qty);
                _cmd.Parameters.AddWithValue("@rate", data.rate);
                _cmd.Parameters.AddWithValue("@tax_id", data.tax_id);
                _cmd.Parameters.AddWithValue("@taxper", data.taxper);
                _cmd.Parameters.AddWithValue("@remark", data.remark);
                _cmd.Parameters.AddWithValue("@status ", data.status);
                _cmd.Parameters.AddWithValue("@slNos", data.slNos);
                _cmd.Parameters.AddWithValue("@MRP", data.MRP);
                conn.Open();
                trn = conn.BeginTransaction();
                _cmd.Transaction = trn;
                if (DataLib.Method.ExecuteQuery(_cmd))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
                trn.Commit();
                return a;
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trn != null)
                {
                    trn.Dispose();
                }
                _cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Creates a header through Header with sp_insert_estimateInfo; the returned table is the
        /// only result the caller gets back from the insert.
        /// </summary>
        public static System.Data.DataTable Insert(EstimateInfoData data)
        {
            return Header("sp_insert_estimateInfo", data);
        }

        /// <summary>
        /// Rewrites a saved estimate's header under its id, keeping its number, and removes its
        /// lines (the caller inserts them again). Returns whatever sp_update_estimateInfo selects.
        /// </summary>
        public static System.Data.DataTable Update(EstimateInfoData data)
        {
            return Header("sp_update_estimateInfo", data);
        }

        /// <summary>
        /// Hands an estimate header to procedure (the insert or update of either estimate series,
        /// see Estimate2Method) and returns what it selects.
        /// </summary>
        internal static System.Data.DataTable Header(string procedure, EstimateInfoData data)
        {
            // No SqlTransaction is opened, unlike the bool-returning writes, so any transaction
            // around the header write has to come from the procedure itself.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand _cmd = new SqlCommand(procedure, conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                _cmd.CommandType = CommandType.StoredProcedure;
                // Parameter and property names differ in places: @dealer_id takes cust_dlr_id,
                // @Name takes name, and @Address, @CST, @TIN and @Phone take lower-case
                // properties.
                _cmd.Parameters.AddWithValue("@Address", data.address);
                _cmd.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                _cmd.Parameters.AddWithValue("@book_no", data.book_no);
                _cmd.Parameters.AddWithValue("@company_id", data.company_id);
                _cmd.Parameters.AddWithValue("@CST", data.cst);
                _cmd.Parameters.AddWithValue("@date", data.date);
                _cmd.Parameters.AddWithValue("@dealer_id", data.cust_dlr_id);
                _cmd.Parameters.AddWithValue("@discount", data.discount);
                _cmd.Parameters.AddWithValue("@Name", data.name);
                _cmd.Parameters.AddWithValue("@Phone", data.phone);
                // Insert and Update share this parameter list, so estimate_info_id is sent on both
                // paths. A null property is sent without a value, leaving the procedure to use its
                // default or fail.
                _cmd.Parameters.AddWithValue("@estimate_info_id", data.Estimate_info_id);
                _cmd.Parameters.AddWithValue("@remark", data.remark);
                _cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                _cmd.Parameters.AddWithValue("@TIN", data.tin);
                da.SelectCommand = _cmd;
                // Fill loads the first result set the procedure returns; the table has zero rows
                // if that set is empty.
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
                _cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reads the next estimate number for book_id from sp_get_estimate_no_next; the result
        /// comes back as a DataTable and is neither parsed nor checked here.
        /// </summary>
        public static System.Data.DataTable select_lastsaleseNo(string company_id, string book_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_get_estimate_no_next", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                sqlcmd.Parameters.AddWithValue("@book_id", book_id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
    }
}
