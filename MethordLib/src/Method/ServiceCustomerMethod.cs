/*
 * Wraps service-customer stored procedures in static methods, each creating its own connection
 * through DataLib.Method.StartConnection and releasing it in finally. Insert opens the connection,
 * begins a transaction, runs the command through DataLib.Method.ExecuteQuery, commits, and returns
 * that call's Boolean. When an exception occurs, the transaction is rolled back if one exists and
 * the exception is rethrown. The four read methods pass their filters to a procedure and let
 * SqlDataAdapter.Fill open and close the connection, returning rows as a DataTable. No state is
 * shared between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MethordLib.Data;

using DataLib;

namespace MethordLib.Method
{
    public class ServiceCustomerMethod
    {
        /// <summary>
        /// Sends all fifteen ServiceCustomerData properties as same-named parameters, including the
        /// caller-supplied cust_id and cust_type.
        /// </summary>
        public static bool Insert(ServiceCustomerData data)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_insert_serviceinfonew", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
             
                // A null property leaves its parameter's Value null, which SqlClient omits, so the
                // procedure's default for that parameter, if any, applies.
                sqlcmd.Parameters.AddWithValue("@cust_id", data.cust_id);
                sqlcmd.Parameters.AddWithValue("@company_id", data.company_id);
                sqlcmd.Parameters.AddWithValue("@cust_name", data.cust_name);
                sqlcmd.Parameters.AddWithValue("@cust_type", data.cust_type);
                sqlcmd.Parameters.AddWithValue("@cust_address", data.cust_address);
                sqlcmd.Parameters.AddWithValue("@cust_phone1", data.cust_phone1);
                sqlcmd.Parameters.AddWithValue("@cust_phone2", data.cust_phone2);
                sqlcmd.Parameters.AddWithValue("@cust_regno", data.cust_regno);
                // @cust_location is filled from cust_location, so each column keeps its own
                // value.
                sqlcmd.Parameters.AddWithValue("@cust_location", data.cust_location);
                sqlcmd.Parameters.AddWithValue("@cust_gstno", data.cust_gstno);
                sqlcmd.Parameters.AddWithValue("@cust_status", data.cust_status);
                sqlcmd.Parameters.AddWithValue("@cust_remark1", data.cust_remark1);
                sqlcmd.Parameters.AddWithValue("@cust_remark2", data.cust_remark2);
                sqlcmd.Parameters.AddWithValue("@cust_remark3", data.cust_remark3);
                sqlcmd.Parameters.AddWithValue("@cust_remark4", data.cust_remark4);
               
                // The connection is opened after every parameter is set, so a null data argument
                // fails at the first AddWithValue before any connection is opened.
                objConnection.Open();
                objtransaction = objConnection.BeginTransaction();
                // Without this assignment, SqlClient throws when executing on a connection that
                // has a pending local transaction.
                sqlcmd.Transaction = objtransaction;
                
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                // Commits on both results of ExecuteQuery; a false result is returned to the
                // caller after the commit, not rolled back.
                objtransaction.Commit();
                return Result;
            }
            catch (Exception ex)
            {
                // If Open or BeginTransaction threw, objtransaction is null and there is nothing
                // to roll back.
                if (objtransaction != null) objtransaction.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on every path, including after the rethrow, so the connection is closed and
                // disposed whatever happened.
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
        /// Looks up records by company and cust_id; no match yields an empty table rather than
        /// null, since Fill adds only the rows returned.
        /// </summary>
        public static DataTable SelectCustomer(string company_id, string customerId)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_serviceCustomer_by_custid", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@cust_id", customerId);
                myData.SelectCommand = objcommand;
                // Fill opens the closed connection for the call and closes it again, which is why
                // the read methods never call Open.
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

        public static DataTable SelectCustomer(string company_id,string status,string searchText)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_ServicecustomerSearch", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id ", company_id);
                objcommand.Parameters.AddWithValue("@cust_status", status);
                objcommand.Parameters.AddWithValue("@text", searchText);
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

        public static DataTable SelectCustomerinfoByType(string company_id,string cust_type, string status)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_ServiceCustomerByType", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id ", company_id);
                objcommand.Parameters.AddWithValue("@cust_type", cust_type);
                objcommand.Parameters.AddWithValue("@cust_status", status);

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


        public static DataTable SelectCustomerType(string company_id, string status)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("v2_select_customer_type", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id", company_id);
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
                // Releases the adapter, command and connection on success and on error alike.
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }
    }
}
