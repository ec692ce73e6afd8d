/*
 * Runs the estimate stored procedures whose names end in 2 against SQL Server. Header insert and
 * update are handed to EstimateMethod.Header with a procedure name. Line insert, delete and cancel
 * each open their own connection, begin a transaction, run one procedure through
 * DataLib.Method.ExecuteQuery and commit, while select_lastsaleseNo fills a table through an
 * adapter. No state is shared between calls, so a header and its lines written by separate calls
 * are separate transactions, and a failure part way through leaves the earlier calls committed.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MethordLib.Method
{
   public class Estimate2Method
    {
        /// <summary>
        /// Returns whatever EstimateMethod.Header yields for sp_insert_estimateInfo2 and this
        /// header; no connection is opened in this method itself.
        /// </summary>
        public static DataTable Insert(Data.EstimateInfoData data)
        {
            return EstimateMethod.Header("sp_insert_estimateInfo2", data);
        }
        /// <summary>
        /// Rewrites a saved estimate's header under its id, keeping its number, and removes its
        /// lines. Returns whatever sp_update_estimateInfo2 selects.
        /// </summary>
        public static DataTable Update(Data.EstimateInfoData data)
        {
            return EstimateMethod.Header("sp_update_estimateInfo2", data);
        }
        /// <summary>
        /// Writes one estimate line through sp_insert_EstimateData2 in a transaction of its own;
        /// returns the ExecuteQuery result, or rethrows after rolling back when the database call
        /// fails.
        /// </summary>
        public static bool insert(Data.EstimatedataData data)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_insert_EstimateData2", Conn);

            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", data.company_id);
                comm.Parameters.AddWithValue("@estimate_data_id", data.Estimate_data_id);
                comm.Parameters.AddWithValue("@estimate_info_id ", data.Estimate_info_id);
                comm.Parameters.AddWithValue("@item_id", data.item_id);
                comm.Parameters.AddWithValue("@qty", data.qty);
                comm.Parameters.AddWithValue("@rate", data.rate);
                comm.Parameters.AddWithValue("@tax_id", data.tax_id);
                comm.Parameters.AddWithValue("@taxper", data.taxper);
                comm.Parameters.AddWithValue("@remark", data.remark);
                comm.Parameters.AddWithValue("@status ", data.status);
                comm.Parameters.AddWithValue("@slNos", data.slNos);
                comm.Parameters.AddWithValue("@MRP", data.MRP);

                // The connection opens before the transaction starts, and the transaction is set
                // on the command before it runs; SqlClient refuses to execute a command on a
                // connection with a pending local transaction unless the command carries that
                // transaction.
                Conn.Open();
                transaction = Conn.BeginTransaction();
                comm.Transaction = transaction;
                if (DataLib.Method.ExecuteQuery(comm))
                {
                    RetType = true;
                }
                else
                {
                    RetType = false;
                }
                // Commit runs on a false result too, so false never means a rollback happened;
                // only an exception rolls back.
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                if (transaction != null) transaction.Rollback();
                throw err;
            }
            finally
            {
                // This finally also runs after the return above, so the transaction, command and
                // connection are released on both success and failure.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }
        /// <summary>
        /// Removes the estimate identified by company_id and estimate_info_id through
        /// sp_delete_estimate2, with the same open, transaction, commit and cleanup steps as
        /// insert.
        /// </summary>
        public static bool Delete(string company_id, string estimate_info_id)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_delete_estimate2", Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@estimate_info_id", estimate_info_id);
                comm.Parameters.AddWithValue("@company_id", company_id);


                Conn.Open();
                transaction = Conn.BeginTransaction();
                comm.Transaction = transaction;
                if (DataLib.Method.ExecuteQuery(comm))
                {
                    RetType = true;
                }
                else
                {
                    RetType = false;
                }
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                if (transaction != null) transaction.Rollback();
                throw err;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }
        /// <summary>
        /// Fills a table from sp_get_estimate2_no_next for the given company and book and returns
        /// the rows that procedure selects.
        /// </summary>
        public static DataTable select_lastsaleseNo(string company_id, string book_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_get_estimate2_no_next", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@book_id", book_id);


                // No Open call is needed: SqlDataAdapter.Fill opens a closed connection for the
                // read and closes it again afterwards.
                adapter.SelectCommand = comm;
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposing the DataTable here does not clear its rows, so the caller still
                // receives the filled table.
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_cancel_Estimate2 for company_id and sales_info_id in its own transaction,
        /// committing whatever ExecuteQuery reports and rolling back only on an exception.
        /// </summary>
        public static bool Cancel(string company_id, string sales_info_id)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_cancel_Estimate2", Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                comm.Parameters.AddWithValue("@company_id", company_id);


                Conn.Open();
                transaction = Conn.BeginTransaction();
                comm.Transaction = transaction;
                if (DataLib.Method.ExecuteQuery(comm))
                {
                    RetType = true;
                }
                else
                {
                    RetType = false;
                }
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                if (transaction != null) transaction.Rollback();
                throw err;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }
    }
}
