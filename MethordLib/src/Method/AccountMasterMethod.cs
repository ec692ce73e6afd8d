/*
 * Wraps stored procedures for account master and ledger records as static calls, each taking its
 * own connection from DataLib.Method.StartConnection and sharing no state between calls. The two
 * write calls bind their parameters, open the connection, run the command inside a transaction
 * through DataLib.Method.ExecuteQuery, commit, and return that call's result; an exception rolls
 * the transaction back and is rethrown. The read calls bind their parameters and let a
 * SqlDataAdapter fill a new DataTable, which is returned to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

using MethordLib.Data;

namespace MethordLib.Method
{
    public class AccountMasterMethod
    {
        #region iNSERT

        /// <summary>
        /// Only acc_date, acc_name and acc_alias are sent to sp_insert_acc_master, and the returned
        /// bool is whatever ExecuteQuery reports.
        /// </summary>
        public static bool Insert(AccountMasterData data)
        {
            bool flag = false;

            // The connection and command are created outside the try, so if StartConnection throws
            // there is nothing yet to clean up.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_acc_master", conn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@acc_date", data.acc_date);
                cmd.Parameters.AddWithValue("@acc_name", data.acc_name);
                cmd.Parameters.AddWithValue("@acc_alias", data.acc_alias);

                // The connection must be open before BeginTransaction, and the command must be
                // given that transaction before it runs, because SqlCommand refuses to execute on
                // a connection with a pending local transaction it is not enlisted in.
                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {

                    flag = true;
                }
                else
                {
                    flag = false;
                }
                // Commit runs whether flag is true or false, so a false result does not undo
                // anything the procedure already did.
                trans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // trans is still null if conn.Open or BeginTransaction threw, and in that case
                // there is nothing to roll back.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;

            }
            finally
            {
                // Cleanup runs on success and failure alike, in the order transaction, command,
                // connection.
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        #endregion

        #region Get_acccount

        /// <summary>
        /// No explicit Open is needed, because SqlDataAdapter.Fill opens the closed connection for
        /// the query and closes it again. A result with no rows gives an empty DataTable rather
        /// than null.
        /// </summary>
        public static DataTable GetAccountMaster(string am_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_acc_master_by_amid", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@am_id", am_id);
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
                con.Dispose();
            }
        }
        #endregion

        #region //- ACCOUNT BOOK VIEW////
        public static DataTable select_masteraccsonly(DateTime date)
        {
            SqlConnection con = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("select_accbook_masteronly", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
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
                con.Dispose();
            }
        }

        #endregion //

        /// <summary>
        /// Uses the same fill pattern with no parameters, returning every row the procedure
        /// selects.
        /// </summary>
        public static DataTable select_all_from_accountmaster()
        {
            SqlConnection con = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_all_from_accountmaster", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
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
                con.Dispose();
            }
        }

        #region DeleteRecord
        /// <summary>
        /// Follows Insert's open, begin, execute, commit order, with the company and ledger ids as
        /// the only parameters.
        /// </summary>
        public static bool DeleteLedger(string comp_id, string ledger_id)
        {
            bool flag = false;

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("delete_ledger", conn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@ledger_id", ledger_id);

                conn.Open();
                trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {

                    flag = true;
                }
                else
                {
                    flag = false;
                }
                trans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;

            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
        #endregion

        #region Dataretrieve
        /// <summary>
        /// The parameters are added in a different order from the method's arguments, which does no
        /// harm because stored procedure parameters are matched by name.
        /// </summary>
        public static DataTable GetledgerData(string comp_id, string ledger_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd=new SqlCommand ("sp_select_ledger",con);
            SqlDataAdapter da=new SqlDataAdapter ();
            DataTable dt=new DataTable ();
            try
            {
            cmd.CommandType=CommandType .StoredProcedure ;
            cmd.Parameters.AddWithValue ("@ledger_id",ledger_id);
            cmd.Parameters.AddWithValue("@company_id", comp_id);

            da.SelectCommand =cmd;
            da.Fill(dt);

            return dt;
            }
            catch(Exception ex)
            {
            throw ex;
            }
            finally
            {
            dt.Dispose ();
            da.Dispose ();
            cmd.Dispose ();
            con.Dispose ();
            }
        }
        #endregion

        #region ledgerview

        /// <summary>
        /// date1 and date2 are sent with their time parts, so passing DateTime.Now instead of a
        /// midnight value changes the bounds the procedure sees.
        /// </summary>
        public static DataTable GetledgerDatabydate(string comp_id,string Acc_id,DateTime date1,DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd=new SqlCommand ("v2_sp_select_ledger_bydate",con);
            SqlDataAdapter da=new SqlDataAdapter ();
            DataTable dt=new DataTable ();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Acc_id", Acc_id);
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);

                da.SelectCommand = cmd;
                da.Fill(dt);

                return dt;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }
        #endregion
    }
}
