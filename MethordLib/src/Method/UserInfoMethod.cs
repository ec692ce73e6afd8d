/*
 * Reads and writes user accounts through stored procedures. It covers an insert, updates to
 * status, password and other account fields, and lookups by username and password (with or without
 * a company id), by user id, by status and by username alone. It also runs the queries behind the
 * rip_user_editReport, rip_user_loginReport and get_user_sales_history reports. Write methods open
 * their own connection, run one command inside a local transaction that is committed after
 * DataLib.Method.ExecuteQuery returns, and roll back and rethrow on an exception. Read methods let
 * SqlDataAdapter.Fill open and close the connection and return the DataTable. Nothing is shared
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;
using System .Collections;
namespace MethordLib.Method
{
    /// <summary>
    /// Every member is static and holds no fields, so no instance is needed.
    /// </summary>
    public class UserInfoMethod  
    {
        #region "user"
        /// <summary>
        /// Inserts one user through sp_insert_userInfo with eight values from data, including the
        /// ids, credentials, type, employee id and status. It returns DataLib.Method.ExecuteQuery's
        /// boolean, and it commits even when that boolean is false.
        /// </summary>
        public static bool Insert(MethordLib.Data.UserInfoData data)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_userInfo", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_info_id", data.user_info_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@user_id", data.user_id);
                cmd.Parameters.AddWithValue("@username", data.username);
                cmd.Parameters.AddWithValue("@password", data.password);
                cmd.Parameters.AddWithValue("@user_type ", data.user_type);
                 cmd.Parameters.AddWithValue("@emp_id", data.emp_id);
                 cmd.Parameters.AddWithValue("@status", data.status);
                 
                // The connection is opened before the transaction starts, and the transaction is
                // attached to the command before it runs. A SqlCommand on a connection with a
                // pending local transaction throws if its Transaction property is left unset.
                conCommon.Open();
                transction = conCommon.BeginTransaction();
                cmd.Transaction = transction;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                transction.Commit();
                return b;
            }
            catch (Exception ex)
            {
                // transction is still null if the failure happened during parameter binding or
                // Open, so the rollback runs only once BeginTransaction has succeeded.
                if (transction != null)
                {
                    transction.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Closing and then disposing happen in the finally block, so the connection is
                // released on both the return path and the rethrow path.
                if (transction != null)
                {
                    transction.Dispose();
                }
                cmd.Dispose();
                conCommon.Close();
                conCommon.Dispose();
            }
        }
        /// <summary>
        /// Performs no comparison itself: it returns whatever rows sp_select_userInfo yields for
        /// this username and password, or an empty table when nothing matches. Any decision about a
        /// valid login rests on the caller's reading of that table.
        /// </summary>
        public static DataTable selectuser_password_chk(string username,string password)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_userInfo", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@username", username);
                cmd.Parameters.AddWithValue("@password", password);
                da.SelectCommand = cmd;
                da.Fill(dt);
                // finally still runs after this return. The caller receives the same DataTable
                // instance that is disposed there, and that does not clear its rows.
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
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Same as the two-argument overload, but it also sends the company id to a different
        /// procedure. The parameters are added in a different order from the arguments, which does
        /// not matter because stored-procedure parameters are matched by name.
        /// </summary>
        public static DataTable selectuser_password_chk(string comp_id, string username, string password)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_userInfo_by_companyId_username_password", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@username", username);
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@password", password);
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
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Looks up users by both the user info id and the company id. An empty table means the
        /// procedure returned no rows for that pair.
        /// </summary>
        public static DataTable select_userInfo_by_userinfoId_companyId(string user_info_id, string company_id)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_userInfo_by_userinfoId_companyId", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_info_id", user_info_id);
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
                conCommon.Dispose();
            }


        }
        
        /// <summary>
        /// Returns a company's users filtered by the status string, which goes to
        /// sp_select_userInfo_by_status unchanged.
        /// </summary>
        public static DataTable select_user(string company_id, string status)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_userInfo_by_status", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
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
                conCommon.Dispose();
            }


        }
        
        /// <summary>
        /// This overload differs from the one above only in taking a single argument. It sends just
        /// the username, with no company id, to sp_select_user_byUsernameOnly.
        /// </summary>
        public static DataTable select_user(string username)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_user_byUsernameOnly", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@username", username);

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
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Sends only the status, with no company id, to sp_select_all_user_status.
        /// </summary>
        public static DataTable selectallusers_status(String STATUS)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_all_user_status", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@status", STATUS);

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
                conCommon.Dispose();
            }


        }
        public static DataTable select_print_useredit(int n, String uid, String comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            // The argument order here (n, uid, comp_id, date1, date2) matches
            // select_print_userlogin below, so both report methods can be called with the same
            // values.
            SqlCommand cmd = new SqlCommand("rip_user_editReport", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@AllUser", n);
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@user_id", uid);
                // Both DateTime bounds keep their time of day. A caller passing midnight values
                // for date2 gets whatever the procedure's comparison makes of that.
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
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Runs the same five-value query as select_print_useredit, but against
        /// rip_user_loginReport.
        /// </summary>
        public static DataTable select_print_userlogin(int n, String uid, String comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("rip_user_loginReport", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@AllUser", n);
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@user_id", uid);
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
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Sets the status of the user matching the user info id through sp_update_userInfo_status,
        /// inside its own transaction. The result is ExecuteQuery's boolean.
        /// </summary>
        public static bool update(string user_info, string status)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_userInfo_status", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@user_info_id", user_info);
                 cmd.Parameters.AddWithValue("@status ", status);

                conCommon.Open();
                transction = conCommon.BeginTransaction();
                cmd.Transaction = transction;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                transction.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (transction != null)
                {
                    transction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (transction != null)
                {
                    transction.Dispose();
                }
                cmd.Dispose();
                conCommon.Close();
                conCommon.Dispose();
            }
        }
        /// <summary>
        /// Updates username, password, user type and employee id for the row keyed by
        /// data.user_info_id. company_id and status in data are not sent.
        /// </summary>
        public static bool updatee(UserInfoData data)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_usermanageentries", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@username", data.username);
                cmd.Parameters.AddWithValue("@password", data.password);
                cmd.Parameters.AddWithValue("@user_type", data.user_type);
                cmd.Parameters.AddWithValue("@emp_id", data.emp_id);
                cmd.Parameters.AddWithValue("@user_info_id", data.user_info_id);
                conCommon.Open();
                transction = conCommon.BeginTransaction();
                cmd.Transaction = transction;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // The commit happens even when ExecuteQuery returned false, so no partial work
                // from this command is undone in that case.
                transction.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (transction != null)
                {
                    transction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (transction != null)
                {
                    transction.Dispose();
                }
                cmd.Dispose();
                conCommon.Close();
                conCommon.Dispose();
            }
        }
        
        /// <summary>
        /// Changes a password keyed only by username. No company id or user id goes with it, so
        /// sp_update_userInfo_password alone decides how many rows that username matches.
        /// </summary>
        public static bool updatepswd(string username,string password)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_userInfo_password", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@username", username);
                cmd.Parameters.AddWithValue("@password ", password);

                conCommon.Open();
                transction = conCommon.BeginTransaction();
                cmd.Transaction = transction;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                transction.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (transction != null)
                {
                    transction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (transction != null)
                {
                    transction.Dispose();
                }
                cmd.Dispose();
                conCommon.Close();
                conCommon.Dispose();
            }
        }
        /// <summary>
        /// Sends only data.username and data.password to sp_update_userInfo_username_empid. Every
        /// other field of data, the ids included, is left out of the command.
        /// </summary>
        public static bool Update(MethordLib.Data.UserInfoData data)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_userInfo_username_empid", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@username", data.username);
                cmd.Parameters.AddWithValue("@password", data.password);

                conCommon.Open();
                transction = conCommon.BeginTransaction();
                cmd.Transaction = transction;
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // As with every write method here, only an exception triggers the rollback below,
                // and the exception is rethrown after it.
                transction.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (transction != null)
                {
                    transction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (transction != null)
                {
                    transction.Dispose();
                }
                cmd.Dispose();
                conCommon.Close();
                conCommon.Dispose();
            }
        }
        #endregion

        #region "SalesByUserR"
        /// <summary>
        /// Returns the sales rows that get_user_sales_history yields for one user and company
        /// between two dates. The signature puts the dates before the user id, but binding is by
        /// parameter name.
        /// </summary>
        public static DataTable select_SalesReportByUSER(string  comp_id, DateTime date1, DateTime date2, String user_id)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("get_user_sales_history", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // This procedure takes the company as @comp_id, not as @company_id like the other
                // procedures in this class.
                cmd.Parameters.AddWithValue("@comp_id", comp_id);
                cmd.Parameters.AddWithValue("@user_id", user_id);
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
                conCommon.Dispose();
            }


        }
        #endregion
    }
}
