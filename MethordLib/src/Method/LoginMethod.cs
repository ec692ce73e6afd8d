/*
 * Login events are written and read back through stored procedures, with every call building and
 * disposing its own connection, command and, for reads, adapter, so no state is shared between
 * calls. Insert opens the connection itself, runs one procedure inside a local transaction and
 * reports the boolean from DataLib.Method.ExecuteQuery. The two readers leave the connection
 * closed and let SqlDataAdapter.Fill open and close it, returning the filled DataTable with no
 * transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace MethordLib.Method
{
    /// <summary>
    /// Data access for user login records. Each call uses its own connection.
    /// </summary>
    public class LoginMethod
    {
        #region Insert login
        /// <summary>
        /// Records one login event in its own transaction. The login time is supplied by the
        /// caller, not taken from the database clock.
        /// </summary>
        public static bool Insert(MethordLib.Data.LoginData data)
        {
            Boolean flag = false;
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_insert_into_login", sourceConnection);
            SqlTransaction sqlTrans = null;
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", data.company_id);
                Command.Parameters.AddWithValue("@login_id", data.login_id);
                Command.Parameters.AddWithValue("@user_id", data.user_id);
                Command.Parameters.AddWithValue("@logintime", data.logintime);
                // BeginTransaction needs an open connection, so Open has to come before it.
                sourceConnection.Open();
                sqlTrans = sourceConnection.BeginTransaction();
                // Once the connection has a pending local transaction, SqlClient throws on
                // executing any command that does not carry that transaction.
                Command.Transaction = sqlTrans;
                if (DataLib.Method.ExecuteQuery(Command))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                // Commit runs whether ExecuteQuery returned true or false. Only an exception
                // reaches the Rollback path.
                sqlTrans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // sqlTrans is still null when Open or BeginTransaction threw, so there is nothing
                // to roll back in that case.
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                // The finally block also runs after the return above, so the connection is closed
                // and disposed on both success and failure.
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                Command.Dispose();
                sourceConnection.Close();
                sourceConnection.Dispose();
            }
        }
        #endregion


        #region method login_by_companyid_loginid_userid
        /// <summary>
        /// Looks up login rows matching company, login id and user id together.
        /// </summary>
        public static DataTable login_by_companyid_loginid_userid(string company_id, string login_id, string user_id)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_login_by_companyid_loginid_userid", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                // All three values are sent as strings and applied together, so a row must match
                // company, login id and user id at once.
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@login_id", login_id);
                Command.Parameters.AddWithValue("@user_id", user_id);
                da.SelectCommand = Command;
                // Fill opens the closed connection and closes it afterwards. When nothing matches,
                // the table comes back with zero rows, not null.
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
                Command.Dispose();
                sourceConnection.Dispose();
            }
        }
        #endregion

        #region method selectalllogin
        /// <summary>
        /// The method that handles the selectalllogin.
        /// </summary>
        public static DataTable selectalllogin()
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_all_login", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                // No parameters are added, so any filtering, for example by company, can only
                // happen inside the procedure.
                Command.CommandType = CommandType.StoredProcedure;
                da.SelectCommand = Command;
                // An empty login table yields a DataTable with zero rows.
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
                Command.Dispose();
                sourceConnection.Dispose();
            }
        }
        #endregion
    }
}
