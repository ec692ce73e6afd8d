/*
 * Wraps three account stored procedures: two reports read into a DataTable through a
 * SqlDataAdapter, and one delete runs inside a transaction. Each method gets a new connection from
 * DataLib.Method.StartConnection, builds a StoredProcedure command with named parameters, and
 * disposes what it created in finally. No state is kept between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MethordLib.AdvancedReport
{
    public class AccountMethod
    {
        /// <summary>
        /// Lists income or expense masters by AccType. Unlike the other calls, it takes no company
        /// filter.
        /// </summary>
        public static DataTable GetIncomeExpence(string AccType)
        {

            SqlConnection Conn = DataLib.Method.StartConnection();
            // This path opens no connection explicitly. Fill opens and closes the connection
            // itself.
            SqlCommand comm = new SqlCommand("sp_get_incomexpenceMaster", Conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {

                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@AccType", AccType);
                adapter.SelectCommand = comm;
                // Fill into a DataTable reads only the procedure's first result set and ignores
                // any later ones.
                adapter.Fill(ds);
                return ds;
            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                Conn.Dispose();
            }

        }


        /// <summary>
        /// Removes an income or expense entry through sp_delete_income_exp, inside a transaction.
        /// </summary>
        public static bool CancelTransaction(string company_id, string income_id)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_delete_income_exp", Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@income_id", income_id);

                comm.Parameters.AddWithValue("@company_id", company_id);
                // BeginTransaction needs an open connection, so Open must come first. If either
                // call throws, transaction stays null.
                Conn.Open();
                transaction = Conn.BeginTransaction();
                comm.Transaction = transaction;
                // The bool from DataLib.Method.ExecuteQuery only sets the return value. Both
                // outcomes go on to Commit, and only an exception reaches Rollback.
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
                // The null check covers a failure in Open or BeginTransaction, where calling
                // Rollback would throw a NullReferenceException and hide the original error.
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
        /// Trial balance for one company between date1 and date2. Whether the range includes its
        /// ends is decided inside the Trailbalnce procedure.
        /// </summary>
        public static DataTable TrailBalance(string company_id, DateTime date1, DateTime date2)
        {

            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("Trailbalnce", con);
            SqlDataAdapter adapter = new SqlDataAdapter();

            DataTable ds = new DataTable();



            try
            {

                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@company_id", company_id);
                // AddWithValue sends each DateTime with its time of day, and nothing here
                // truncates it to a date. A date2 carrying midnight may leave out later rows from
                // that day, depending on how Trailbalnce compares.
                comm.Parameters.AddWithValue("@date1", date1);
                comm.Parameters.AddWithValue("@date2", date2);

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
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                con.Dispose();
            }

        }

    }
}
