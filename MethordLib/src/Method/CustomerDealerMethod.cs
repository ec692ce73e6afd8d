/*
 * Wraps customer and dealer stored procedures in static methods, each creating its own connection
 * through DataLib.Method.StartConnection and releasing it in a finally block. The three write
 * methods share one sequence: fill parameters from the arguments, open the connection, begin a
 * transaction, attach it to the command, run it through DataLib.Method.ExecuteQuery, commit, and
 * return that call's Boolean. When an exception occurs, the transaction is rolled back if one was
 * begun and the exception is rethrown. The six read methods give their command to a
 * SqlDataAdapter, which opens and closes the connection itself during Fill and returns the rows as
 * a DataTable. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MethordLib.Data;

using DataLib;
namespace MethordLib.Method
{
    public class CustomerDealerMethod
    {
        /// <summary>
        /// Sends every CustomerDealerData property, cust_dlr_id and company_id included, so the
        /// caller must supply the id; the result is the Boolean from ExecuteQuery.
        /// </summary>
        public static bool Insert(CustomerDealerData data)
        {
            Boolean Result = false;
            // The connection is obtained before the try, so if StartConnection throws, the method
            // exits at once and the finally block never runs.
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_insert_CustomerDealer",objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
              
                // AddWithValue infers each parameter's SQL type from the runtime value. A null
                // property leaves Value null, which SqlClient does not send, so the procedure's
                // default for that parameter, if it has one, applies.
                sqlcmd.Parameters.AddWithValue("@cust_dlr_id", data.cust_dlr_id);
                sqlcmd.Parameters.AddWithValue("@company_id", data.company_id);
                sqlcmd.Parameters.AddWithValue("@cust_name", data.cust_name);
                sqlcmd.Parameters.AddWithValue("@cust_adrs", data.cust_adrs);
                sqlcmd.Parameters.AddWithValue("@cust_phone", data.cust_phone);
                sqlcmd.Parameters.AddWithValue("@tin", data.tin);
                sqlcmd.Parameters.AddWithValue("@cst", data.cst);
                sqlcmd.Parameters.AddWithValue("@reg_no", data.reg_no);
                sqlcmd.Parameters.AddWithValue("@cust_type", data.cust_type);
                sqlcmd.Parameters.AddWithValue("@status", data.status);
                sqlcmd.Parameters.AddWithValue("@limit", data.limit);
                sqlcmd.Parameters.AddWithValue("@days", data.days);
                // The connection is opened only after all parameters are added. If data is null,
                // the first AddWithValue throws before any connection or transaction exists.
                objConnection.Open();
                objtransaction = objConnection.BeginTransaction();
                // SqlClient requires a command run on a connection with a pending local
                // transaction to carry that transaction; without this assignment, execution throws
                // InvalidOperationException.
                sqlcmd.Transaction = objtransaction;
                
                // Result simply mirrors ExecuteQuery's Boolean in both branches and becomes the
                // method's return value.
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                // Commit runs whatever ExecuteQuery returned, so a false result is committed and
                // returned rather than rolled back; only an exception reaches the rollback below.
                objtransaction.Commit();
                return Result;
            }
            catch (Exception ex)
            {
                // objtransaction is still null here if Open or BeginTransaction failed, so it is
                // only rolled back when it was begun.
                if (objtransaction != null)
                {
                    objtransaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Runs on success and after the rethrow alike: it disposes the transaction if one
                // was begun, then the command, then closes and disposes the connection.
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }
        }
        /// <summary>
        /// Sends cust_dlr_id with the editable fields but not company_id, cust_type or status;
        /// status goes through the two-argument overload instead.
        /// </summary>
        public static bool Update(CustomerDealerData data)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_update_CustomerDealer", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // For a stored procedure call, SqlClient binds parameters by name, so the order of
                // these lines need not match the procedure's declaration.
                sqlcmd.Parameters.AddWithValue("@cust_dlr_id", data.cust_dlr_id);
                sqlcmd.Parameters.AddWithValue("@cust_name", data.cust_name);
                sqlcmd.Parameters.AddWithValue("@cust_adrs", data.cust_adrs);
                sqlcmd.Parameters.AddWithValue("@cust_phone", data.cust_phone);
                sqlcmd.Parameters.AddWithValue("@tin", data.tin);
                sqlcmd.Parameters.AddWithValue("@cst", data.cst);
                sqlcmd.Parameters.AddWithValue("@reg_no", data.reg_no);
                sqlcmd.Parameters.AddWithValue("@limit", data.limit);
                sqlcmd.Parameters.AddWithValue("@days", data.days);
               
                objConnection.Open();
                objtransaction = objConnection.BeginTransaction();
                sqlcmd.Transaction = objtransaction;
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                // As in Insert, a false result from ExecuteQuery is still committed.
                objtransaction.Commit();
                return Result;
            }
            catch (Exception ex)
            {
                if (objtransaction != null)
                {
                    objtransaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }
        }

        

        /// <summary>
        /// Sends only cust_dlr_id and the new status to its own procedure, so a status change
        /// carries none of the other fields; the transaction and cleanup match Insert.
        /// </summary>
        public static bool Update(string cust_dlr_id, string Status)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_update_CustomerDealerStatusChange", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                
                sqlcmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                sqlcmd.Parameters.AddWithValue("@status", Status);
                objConnection.Open();
                objtransaction = objConnection.BeginTransaction();
                sqlcmd.Transaction = objtransaction;
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                objtransaction.Commit();
                return Result;
            }
            catch (Exception ex)
            {
                if (objtransaction != null)
                {
                    objtransaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }
        }

        /// <summary>
        /// Looks up records by company and cust_dlr_id and returns them as a DataTable.
        /// </summary>
        public static DataTable SelectCustomerDealer(string company_id, string cust_dlr_id)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_CustomerDealer_by_custdlrid", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;

                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                myData.SelectCommand = objcommand;
                // Fill opens the still-closed connection, loads the rows, and closes it again; no
                // match gives a table with no rows, not null.
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the return value is set, releasing the adapter, command and
                // connection whether Fill succeeded or threw.
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Filters by company, cust_type and status; SelectCustomerAll takes the same three
        /// arguments but calls a different procedure.
        /// </summary>
        public static DataTable SelectCustomerDealer(string company_id, string cust_type, string status)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_customerDealerByTypeStatus", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id ", company_id);
                objcommand.Parameters.AddWithValue("@cust_type", cust_type);
                objcommand.Parameters.AddWithValue("@status", status);

                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        public static DataTable SelectCustomerDealerSearch(string company_id, string cust_type, string status,string text)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_customerDealerByTypeStatusSearch", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id ", company_id);
                objcommand.Parameters.AddWithValue("@cust_type", cust_type);
                objcommand.Parameters.AddWithValue("@status", status);
                objcommand.Parameters.AddWithValue("@text", text);
                
                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Passes company, id and two DateTime bounds; whether the bounds are inclusive is up to
        /// the procedure. AddWithValue types DateTime values as SQL datetime, so a date before
        /// 1753, such as an unset DateTime.MinValue, makes Fill throw.
        /// </summary>
        public static DataTable listprintcustomerdealer_date_custid(string comp_id ,string id,DateTime date1,DateTime date2)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("rip_customeranddealersettlement", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id ", comp_id);
                objcommand.Parameters.AddWithValue("@cust_dlr_id ", id);
                objcommand.Parameters.AddWithValue("@date1", date1);
                objcommand.Parameters.AddWithValue("@date2", date2);
                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Takes the same four arguments as listprintcustomerdealer_date_custid and sends them to a
        /// separate procedure; callers needing both results pass identical values to each.
        /// </summary>
        public static DataTable custdealer_print_total_creditdebit_balance(string comp_id, string id, DateTime date1, DateTime date2)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("rip_customeranddealerstatement_credit_debit_sum", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id ", comp_id);
                objcommand.Parameters.AddWithValue("@cust_dlr_id ", id);
                objcommand.Parameters.AddWithValue("@date1", date1);
                objcommand.Parameters.AddWithValue("@date2", date2);
                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Sends company_id, cust_type and status just as the three-argument SelectCustomerDealer
        /// does, but to sp_selectCustomerAll.
        /// </summary>
        public static DataTable SelectCustomerAll(string company_id,string cust_type,string status)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_selectCustomerAll", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@cust_type", cust_type);
                objcommand.Parameters.AddWithValue("@status", status);
                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }
    }
}
