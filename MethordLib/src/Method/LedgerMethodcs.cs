/*
 * Wraps ledger stored procedures in static methods, each getting its own connection from
 * DataLib.Method.StartConnection and disposing it before returning, so calls share no state and
 * need no particular order. The write methods bind parameters, open the connection, run the
 * procedure through DataLib.Method.ExecuteQuery inside a local transaction and return its boolean;
 * an exception rolls the transaction back and is rethrown. The read methods bind parameters to a
 * SqlDataAdapter and return the filled DataTable.
 */
using System;
using DataLib;
using MethordLib.Data;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    public class LedgerMethodcs
    {
        /// <summary>
        /// Inserts one ledger row from a LedgerData object through sp_insert_ledger and returns
        /// what ExecuteQuery reports; any exception is rethrown after rollback.
        /// </summary>
        public static bool Insert(LedgerData data)
        {
            bool Status = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_ledger", conn);

            // Stays null until BeginTransaction succeeds, so catch and finally can tell whether
            // there is a transaction to roll back or dispose.
            SqlTransaction sqlTrans = null;

            try
            {
                // With CommandType.StoredProcedure, SqlClient binds parameters by name, so the
                // order of the AddWithValue calls does not matter; only the names must match the
                // procedure's.
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each SQL type from the runtime value; a null property leaves
                // the parameter unsupplied rather than SQL NULL, because ADO.NET sends NULL only
                // for DBNull.Value, so the procedure then uses its default if it has one and
                // otherwise the call throws.
                cmd.Parameters.AddWithValue("@ledger_id", data.ledger_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@transaction_id", data.transaction_id);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@particulars", data.particulars);
                cmd.Parameters.AddWithValue("@credit", data.credit);
                cmd.Parameters.AddWithValue("@debit", data.debit);
                cmd.Parameters.AddWithValue("@status", data.status);
                
                // The connection must be open before BeginTransaction, and the command must be
                // enlisted, because SqlClient will not run a command on a connection with a
                // pending local transaction unless its Transaction is set.
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                // Only the boolean from ExecuteQuery decides the result; what counts as success is
                // defined in DataLib.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    Status = true;
                }
                else
                {
                    Status = false;
                }

                // Commit runs on both the true and the false path, so a false result still
                // commits; only an exception reaches the rollback.
                sqlTrans.Commit();
                
                return Status;
            }
            catch (Exception ex)
            {
                // If Open or BeginTransaction threw, sqlTrans is still null and there is nothing
                // to roll back.
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike: transaction first, then command, then the
                // connection is closed and disposed.
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }


        public static bool InsertLedger(string ledger_id, string company_id, string dr, string cr, DateTime date, string particulars,
                                      string amount, string ref_)
        {
            bool Status = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("insert_ledger", conn);

            SqlTransaction sqlTrans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ledger_id", ledger_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // date is a DateTime, so unlike the string arguments it is sent as a datetime
                // value rather than text.
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@particulars", particulars);
                // amount is a string, so it reaches the procedure as nvarchar text; its format is
                // not checked here.
                cmd.Parameters.AddWithValue("@amount", amount);
                cmd.Parameters.AddWithValue("@DR", dr);
                cmd.Parameters.AddWithValue("@CR", cr);
                cmd.Parameters.AddWithValue("@ref", ref_);

                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    Status = true;
                }
                else
                {
                    Status = false;
                }

                // As in Insert, a false result from ExecuteQuery is still committed.
                sqlTrans.Commit();
                
                return Status;
            }


            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Runs V2_Update_Ledge, the same procedure Updateledger executes, but without a
        /// transaction, and returns whatever rows it produces; it takes the same three arguments.
        /// </summary>
        public static DataTable select_update_ledger(string ledger_id, string company_id, string Acc_id)
        {
            // No Open call is needed here: SqlDataAdapter.Fill opens a closed connection itself
            // and closes it again when done.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("V2_Update_Ledge", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
                cmd.Parameters.AddWithValue("@ledger_id", ledger_id);

                da.SelectCommand = cmd;
                // A query that matches nothing yields a table with no rows, never null.
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)    
            {
                throw ex;
            }

            finally
            {
                // DataTable.Dispose does not clear rows or columns, so the table returned above
                // still holds its data after this block runs.
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
            
        /// <summary>
        /// Executes V2_Update_Ledge for one ledger_id, company and account inside a local
        /// transaction and returns ExecuteQuery's result.
        /// </summary>
        public static bool Updateledger(string ledger_id, string company_id, string Acc_id)
        {
            bool Status = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("V2_Update_Ledge", conn);

            SqlTransaction sqlTrans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ledger_id", ledger_id );
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
               
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    Status = true;
                }
                else
                {
                    Status = false;
                }

                // Commits on a false result as well; only an exception leads to rollback.
                sqlTrans.Commit();

                return Status;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }


        /// <summary>
        /// Works like Updateledger but calls V2_Update_Ledge_Dlr and also passes amount, as a
        /// string.
        /// </summary>
        public static bool Updateledger_dealer(string ledger_id, string company_id, string Acc_id,string amount)
        {
            bool Status = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("V2_Update_Ledge_Dlr", conn);

            SqlTransaction sqlTrans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ledger_id", ledger_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The procedure parameter is named @amnt, not @amount; binding is by name, so this
                // spelling must match the procedure exactly.
                cmd.Parameters.AddWithValue("@amnt", amount);
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
               
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    Status = true;
                }
                else
                {
                    Status = false;
                }

                sqlTrans.Commit();

                return Status;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reads statement rows for one account and company between date1 and date2 through
        /// sp_select_accstmtby_date_compid_accid; whether the end dates are inclusive is decided
        /// inside the procedure.
        /// </summary>
        public static DataTable selectaccstmt_by_dates(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_accstmtby_date_compid_accid", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The range goes as @fromdate and @todate here, while
                // selecttotal_bydates_compid_accid sends the same values as @date1 and @date2.
                cmd.Parameters.AddWithValue("@fromdate", date1);
                cmd.Parameters.AddWithValue("@todate", date2);
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                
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
                conn.Dispose();
            }
        }


        /// <summary>
        /// Takes the same four inputs as selectaccstmt_by_dates but sends them to
        /// sp_AccountSum_accstmt_dates under different parameter names.
        /// </summary>
        public static DataTable selecttotal_bydates_compid_accid(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_AccountSum_accstmt_dates", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
                cmd.Parameters.AddWithValue("@company_id", comp_id);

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
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the result of sp_daybook_date for a single date and company, with no account
        /// filter.
        /// </summary>
        public static DataTable selectdaybooktotals(DateTime date, string comp_id)

        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_daybook_date", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", comp_id);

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
                conn.Dispose();
            }
        }

        /// <summary>
        /// Sends one date, company and status to sp_select_ledgerBydate and returns its rows.
        /// </summary>
        public static DataTable select_daybook_accounts_date_compid_status(DateTime date, string comp_id, string status)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ledgerBydate", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@status", status);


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
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reads ledger rows for one company and account via sp_select_ledgerBy_accid_compid; no
        /// date or status filter is sent.
        /// </summary>
        public static DataTable selectledgerbyaccid_compid(string comp_id, string acc_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ledgerBy_accid_compid", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
              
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
                conn.Dispose();
            }
        }


        /// <summary>
        /// Looks up ledger rows by ledger_id and company_id; an unknown id gives an empty table
        /// rather than an exception.
        /// </summary>
        public static DataTable select_ledger_by_ledgerId_companyId(String ledger_id, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ledger_by_ledgerId_companyId", conn );
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ledger_id", ledger_id);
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
                conn.Dispose();
            }
        }

        /// <summary>
        /// Filters by account, company and status_, with status_ passed through as text.
        /// </summary>
        public static DataTable selectledger(string Acc_id, string company_id, string status_)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ledgerByAccount", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
                cmd.Parameters.AddWithValue("@status", status_);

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
                conn.Dispose();
            }       
        }

        public static DataTable selectledgerByDate(string Acc_id, string company_id, string status_ ,DateTime date1, DateTime date2)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ledgerByAccount_date", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
                cmd.Parameters.AddWithValue("@status", status_);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);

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
                conn.Dispose();
            }       
        }

        /// <summary>
        /// The two-argument overload calls sp_select_AccBalance; the three-argument overload calls
        /// sp_select_AccBalance_, so picking an overload also picks the procedure.
        /// </summary>
        public static DataTable select_totals(string acc_id, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_AccBalance", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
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
                conn.Dispose();
            }       
        }

        /// <summary>
        /// Returns the ledger rows recorded under one transaction_id within a company.
        /// </summary>
        public static DataTable select_ledger_by_companyId_transactionId(String company_id ,String transaction_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_ledger_by_companyId_transactionId", conn );
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
               
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@transaction_id", transaction_id);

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
                conn.Dispose();
            }
        }

        public static DataTable select_totals(string acc_id, string company_id, string referance)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_AccBalance_", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@ref", referance);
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
                conn.Dispose();
            }       
        }
    }
}
