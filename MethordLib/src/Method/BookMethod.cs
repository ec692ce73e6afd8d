/*
 * Runs bill-book stored procedures for a company through ADO.NET. The write methods open the
 * connection, begin a transaction, enlist the command and commit whatever
 * DataLib.Method.ExecuteQuery reports, rolling back only when an exception escapes. The read
 * methods hand the command to a SqlDataAdapter and return the rows Fill puts into a new DataTable.
 * Every method gets its own connection from DataLib.Method.StartConnection and disposes it in
 * finally, so no state is shared and calls can come in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;


namespace MethordLib.Method
{
    /// <summary>
    /// Data access for bill books: create, update, select, and the company-wide deletes.
    /// </summary>
    public class BookMethod
    {

        /// <summary>
        /// Clears company data. The action "all" runs delete_all. Any other value, including null,
        /// runs delete_allTrans.
        /// </summary>
        public static bool DeleteAll(string company_id, string action)
        {
            // Every path that returns passes through the if/else below and overwrites this value,
            // and every other path throws.
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            // This default is always replaced by the if/else below.
            string procedure = "delete_allTrans";
            // The comparison is ordinal and case-sensitive. "all" selects delete_all, while "All"
            // or "ALL" fall through to delete_allTrans.
            if (action == "all")
            {
                procedure = "delete_all";

            }
            else
            {
                procedure = "delete_allTrans";
            }

            // The procedure name is fixed before the command is built, so the try block below is
            // the same for both choices.
            SqlCommand comm = new SqlCommand(procedure, Conn);


            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                // Only company_id is sent, so the whole scope of the delete comes from the chosen
                // procedure.
                comm.Parameters.AddWithValue("@company_id", company_id);

                // Open must come before BeginTransaction, which needs an open connection. A
                // failure here leaves transaction null.
                Conn.Open();
                transaction = Conn.BeginTransaction();
                comm.Transaction = transaction;
                // ExecuteQuery receives the command already enlisted in the transaction, and its
                // bool result only sets RetType.
                if (DataLib.Method.ExecuteQuery(comm))
                {
                    RetType = true;
                }
                else
                {
                    RetType = false;
                }
                // A false result is still committed, so a partial delete inside the procedure is
                // kept.
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                // This is null if Open or BeginTransaction failed, and there is then nothing to
                // roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw err;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                comm.Dispose();
                // Close also runs when Open never succeeded. Closing a SqlConnection that is not
                // open does nothing, so finally cannot throw here for that reason.
                Conn.Close();
                Conn.Dispose();
            }
        }


        /// <summary>
        /// Creates a book with title, status and creation date under one company.
        /// </summary>
        public static bool Insert(Data.BookData data)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_insert_book", Conn);

            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                // With CommandType.StoredProcedure the parameters are matched by name, so their
                // order here need not follow the procedure's declaration. AddWithValue infers each
                // SQL type from the runtime type of the BookData value.
                comm.Parameters.AddWithValue("@company_id", data.company_id);
                comm.Parameters.AddWithValue("@book_id", data.book_id);
                comm.Parameters.AddWithValue("@book_title", data.book_title);
                // Status is set at creation. Later, within this class, only the two-argument
                // Update changes it.
                comm.Parameters.AddWithValue("@status", data.status);
                comm.Parameters.AddWithValue("@date_of_creation", data.date_of_creation);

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
                // As in DeleteAll, a false ExecuteQuery result does not stop the commit. The
                // caller sees it only through the returned bool.
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                // Rollback runs only if the transaction was begun. The transaction is disposed in
                // finally either way.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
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
        /// Finds a company's books created on the given date.
        /// </summary>
        public static DataTable select_book_by_companyid_date_of_creation(string company_id, DateTime date_of_creation)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_book_by_companyid_dateofcreation", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                // The DateTime is sent with its time of day, and nothing here truncates it.
                // Whether a book created later on the same day matches is decided in the
                // procedure.
                comm.Parameters.AddWithValue("@date_of_creation", date_of_creation);
                adapter.SelectCommand = comm;
                // If the procedure returns several result sets, Fill into a DataTable keeps only
                // the first.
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
        /// <summary>
        /// Lists a company's books with the given status through
        /// sp_select_book_by_companyid_status.
        /// </summary>
        public static DataTable select_book_by_companyid_and_status(string company_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_book_by_companyid_status", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                // A null status is added with a null Value rather than DBNull.Value. SqlClient
                // then sends no value, and the procedure's default applies if it declares one.
                comm.Parameters.AddWithValue("@status", status);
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
        /// <summary>
        /// Fetches a single book by id within a company. The result is empty if there is no match.
        /// </summary>
        public static DataTable select_book(string company_id, string book_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_book_byId", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@book_id", book_id);
                adapter.SelectCommand = comm;
                // No match for company_id and book_id gives a DataTable with zero rows, not null.
                // Callers should check Rows.Count before reading Rows[0].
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
        /// <summary>
        /// Another lookup by status that uses a different procedure, sp_select_book_byStatus.
        /// Choose the one whose columns the caller expects.
        /// </summary>
        public static DataTable select_book_by_status(string company_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // It takes the same arguments as select_book_by_companyid_and_status and differs only
            // in the procedure name. The columns and filtering of the rows therefore come entirely
            // from the procedure.
            SqlCommand comm = new SqlCommand("sp_select_book_byStatus", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                comm.Parameters.AddWithValue("@status", status);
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

        /// <summary>
        /// Updates title and creation date. Status is not sent, so change it through the other
        /// overload.
        /// </summary>
        public static bool Update(Data.BookData data)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_update_book", Conn);

            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                // Here company_id is sent together with book_id, unlike in the two-argument
                // overload, so the row is picked within one company.
                comm.Parameters.AddWithValue("@company_id", data.company_id);
                comm.Parameters.AddWithValue("@book_id", data.book_id);
                comm.Parameters.AddWithValue("@book_title", data.book_title);

                comm.Parameters.AddWithValue("@date_of_creation", data.date_of_creation);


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
                // The commit runs whether ExecuteQuery reported true or false, so a false result
                // is returned only after the transaction has been committed.
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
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
        /// Sets a book's status by book id alone. No company_id is passed, so the book id must
        /// identify the row on its own.
        /// </summary>
        public static bool Update(string book_id, string Status)
        {
            bool RetType = false;
            SqlConnection Conn = DataLib.Method.StartConnection();
            // Overload resolution picks this method for two string arguments, so Update(id,
            // status) never reaches sp_update_book.
            SqlCommand comm = new SqlCommand("sp_update_book_by_status_bookid", Conn);

            SqlTransaction transaction = null;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@book_id", book_id);
                comm.Parameters.AddWithValue("@status", Status);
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
                // Until this commit, the other methods, each on its own connection, would not see
                // the new status under the default isolation level.
                transaction.Commit();
                return RetType;
            }
            catch (Exception err)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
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
        /// Returns the book that sp_select_active_book reports as active for the company.
        /// </summary>
        public static DataTable Select_CurrentBook(string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_active_book", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                // Only company_id is sent, and which book counts as active is decided by
                // sp_select_active_book. Callers expecting one book should still check how many
                // rows came back.
                comm.Parameters.AddWithValue("@company_id", company_id);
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
