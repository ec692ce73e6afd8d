/*
 * Reads account rows and records payments against a sales_info_id through stored procedures.
 * Get_Accounts fills a table through an adapter. Insert, InsertOrder and InsertOrderPayment each
 * open a connection, begin a transaction, run one procedure through DataLib.Method.ExecuteQuery,
 * commit and return its bool, rolling back and rethrowing on an exception. The three writers
 * differ only in the procedure called and, for InsertOrderPayment, an extra ispaid value and a
 * procedure chosen from roundoff. Nothing is shared between calls, so each payment commits on its
 * own.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MethordLib.Method
{
    public class PaymentMethod
    {
        /// <summary>
        /// Fills a table from select_account_union for company_id and am_id; SqlDataAdapter.Fill
        /// opens and closes the connection itself, so no Open call appears.
        /// </summary>
        public static DataTable Get_Accounts(string company_id, string am_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("select_account_union", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {

                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@am_id", am_id);

                adapter.SelectCommand = comm;
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                // Rethrowing here still lets the finally block release the table, adapter, command
                // and connection.
                throw ex;
            }
            finally
            {
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Sends one payment to sp_insert_payment; amounts and account ids go as strings and Date
        /// as a DateTime, so any numeric conversion happens inside the database.
        /// </summary>
        public static bool Insert(string sales_info_id, string company_id, string remark, string paid_amount, string paid_amount2, DateTime date, string Account_id, string Account_id2, string partial_)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_insert_payment", Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@remark", remark);
                // AddWithValue sends a DateTime as SQL datetime, which rejects years before 1753,
                // so a DateTime.MinValue date fails here with an exception and nothing is written.
                comm.Parameters.AddWithValue("@Date", date);
                comm.Parameters.AddWithValue("@paid_amount", paid_amount);
                comm.Parameters.AddWithValue("@paid_amount2", paid_amount2);
                comm.Parameters.AddWithValue("@Account_id", Account_id);
                comm.Parameters.AddWithValue("@partial", partial_);
                comm.Parameters.AddWithValue("@Account_id2", Account_id2);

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
                // As with the other writers, a false ExecuteQuery result is still committed.
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                // If Open or BeginTransaction throws, transaction is still null here and there is
                // nothing to roll back, so the original error is rethrown.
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
        /// Same arguments and steps as Insert, but runs sp_insert_payment_Order.
        /// </summary>
        public static bool InsertOrder(string sales_info_id, string company_id, string remark, string paid_amount, string paid_amount2, DateTime date, string Account_id, string Account_id2, string partial_)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_insert_payment_Order", Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@remark", remark);
                comm.Parameters.AddWithValue("@Date", date);
                comm.Parameters.AddWithValue("@paid_amount", paid_amount);
                comm.Parameters.AddWithValue("@paid_amount2", paid_amount2);
                comm.Parameters.AddWithValue("@Account_id", Account_id);
                comm.Parameters.AddWithValue("@partial", partial_);
                comm.Parameters.AddWithValue("@Account_id2", Account_id2);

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
        /// Unlike Insert, this takes partial_ before Account_id2; both are strings, so swapped
        /// positional arguments compile without any error.
        /// </summary>
        public static bool InsertOrderPayment(int ispaid, string roundoff, string sales_info_id, string company_id, string remark, string paid_amount, string paid_amount2, DateTime date, string Account_id, string partial_, string Account_id2)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();

            // Procedure choice is an exact string test: roundoff "0" keeps
            // sp_insert_Orderinfo_To_SalesInfo, while "0.00", "", null or any other text selects
            // sp_insert_Orderinfo_To_SalesInfoX.
            string procedure = "sp_insert_Orderinfo_To_SalesInfo";
            if (roundoff == "0")
            {
                procedure = "sp_insert_Orderinfo_To_SalesInfo";

            }
            else
            {

                procedure = "sp_insert_Orderinfo_To_SalesInfoX";

            }

            // roundoff only picks the procedure and is not itself sent as a parameter.
            SqlCommand comm = new SqlCommand(procedure, Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@remark", remark);
                comm.Parameters.AddWithValue("@Date", date);
                comm.Parameters.AddWithValue("@paid_amount", paid_amount);
                comm.Parameters.AddWithValue("@paid_amount2", paid_amount2);
                comm.Parameters.AddWithValue("@Account_id", Account_id);
                // ispaid is an int, so it goes as an SQL int rather than as the string used for
                // most other values.
                comm.Parameters.AddWithValue("@ispaid", ispaid);
                comm.Parameters.AddWithValue("@partial", partial_);
                comm.Parameters.AddWithValue("@Account_id2", Account_id2);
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
                // Committed even when ExecuteQuery returns false; only an exception reaches the
                // rollback below.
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
                // Runs after the return as well, releasing the transaction, command and connection
                // whichever path was taken.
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
