/*
 * Reads and writes customer master rows through stored procedures, every method getting its own
 * connection from DataLib.Method.StartConnection and releasing it in a finally block. The two
 * selects bind a company id plus a status or a customer id and let a SqlDataAdapter fill a
 * DataTable. Updatecustomermaster sends only company id, customer id and status, while
 * InsertCustomermaster and UpdateCustomermaster send the full field set of a ServiceCustomerData.
 * All three writes run one command in a local transaction that commits once
 * DataLib.Method.ExecuteQuery returns and rolls back if anything throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

using MethordLib.Data;

namespace MethordLib.Method
{
    public class CustomerMasterMethod
    {

        public static DataTable SelectCustomermaster(string company_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_serviceCustomerMaster", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@cust_status", status);
                // Fill opens the still-closed connection itself and closes it afterwards, so no
                // explicit Open is needed.
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }
            
        }
        public static DataTable SelectCustomermasterByID(string company_id,string id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_serviceCustomerMaster_byid", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@cust_id", id);
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static bool Updatecustomermaster(string company_id, string id, string Status)
        {
            bool output = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_update_ServiceMasterStatus", con);
            SqlTransaction trans = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@cust_id", id);
                com.Parameters.AddWithValue("@cust_status", Status);
                //Open the connection
                con.Open();
                // Open must come first, because BeginTransaction throws on a closed connection.
                trans = con.BeginTransaction();
                // Without this assignment SqlCommand refuses to execute on a connection that has a
                // pending local transaction.
                com.Transaction = trans;

                //Exceute the Query
                if (DataLib.Method.ExecuteQuery(com))
                {
                    output = true;

                }
                else
                {
                    output = false;
                }

                // Committed whether ExecuteQuery returned true or false; only an exception avoids
                // the commit.
                trans.Commit();
                return output;
            }
            catch (Exception ex)
            {
                // trans is null if the failure happened before BeginTransaction, such as in Open,
                // so the check avoids a second exception.
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on every path, disposing transaction and command before closing the
                // connection.
                if (trans != null)
                {
                    trans.Dispose();
                }
                com.Dispose();
                con.Close();
                con.Dispose();
            }
           
        }
        /// <summary>
        /// Inserts a customer from a ServiceCustomerData, binding fifteen fields, including cust_id
        /// as supplied by the caller.
        /// </summary>
        public static bool InsertCustomermaster(ServiceCustomerData data)
        {
            bool output = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_insert_CustomerMaster", con);
            SqlTransaction trans = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // A null field gives a parameter with a null Value, which SqlClient omits from the
                // call; the procedure then uses its default for that parameter or fails if it has
                // none.
                com.Parameters.AddWithValue("@cust_id", data.cust_id);
                com.Parameters.AddWithValue("@company_id", data.company_id);
                com.Parameters.AddWithValue("@cust_name", data.cust_name);
                com.Parameters.AddWithValue("@cust_type", data.cust_type);
                com.Parameters.AddWithValue("@cust_address", data.cust_address);
                com.Parameters.AddWithValue("@cust_phone1", data.cust_phone1);
                com.Parameters.AddWithValue("@cust_phone2", data.cust_phone2);
                com.Parameters.AddWithValue("@cust_regno", data.cust_regno); 
                com.Parameters.AddWithValue("@cust_location", data.cust_location);
                com.Parameters.AddWithValue("@cust_gstno", data.cust_gstno);
                com.Parameters.AddWithValue("@cust_status", data.cust_status);
                com.Parameters.AddWithValue("@cust_remark1", data.cust_remark1);
                com.Parameters.AddWithValue("@cust_remark2", data.cust_remark2);
                com.Parameters.AddWithValue("@cust_remark3", data.cust_remark3);
                com.Parameters.AddWithValue("@cust_remark4", data.cust_remark4);
                //Open the connection
                con.Open();
                trans = con.BeginTransaction();
                com.Transaction = trans;

                //Exceute the Query
                if (DataLib.Method.ExecuteQuery(com))
                {
                    output = true;

                }
                else
                {
                    output = false;
                }

                trans.Commit();
                return output;
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                com.Dispose();
                con.Close();
                con.Dispose();
            }

        }
        /// <summary>
        /// Sends the same fifteen fields as InsertCustomermaster in a different order; the order is
        /// irrelevant because stored procedure parameters are bound by name.
        /// </summary>
        public static bool UpdateCustomermaster(ServiceCustomerData data)
        {
            bool output = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_update_CustomerMaster", con);
            SqlTransaction trans = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@cust_id", data.cust_id);
                com.Parameters.AddWithValue("@company_id", data.company_id);
                com.Parameters.AddWithValue("@cust_name", data.cust_name);
                com.Parameters.AddWithValue("@cust_address", data.cust_address);
                com.Parameters.AddWithValue("@cust_phone1", data.cust_phone1);
                com.Parameters.AddWithValue("@cust_phone2", data.cust_phone2);
                com.Parameters.AddWithValue("@cust_gstno", data.cust_gstno);
                com.Parameters.AddWithValue("@cust_location", data.cust_location);
                com.Parameters.AddWithValue("@cust_regno", data.cust_regno);
                com.Parameters.AddWithValue("@cust_status", data.cust_status);
                com.Parameters.AddWithValue("@cust_remark1", data.cust_remark1);
                com.Parameters.AddWithValue("@cust_remark2", data.cust_remark2);
                com.Parameters.AddWithValue("@cust_remark3", data.cust_remark3);
                com.Parameters.AddWithValue("@cust_remark4", data.cust_remark4);
                com.Parameters.AddWithValue("@cust_type", data.cust_type);
                //Open the connection
                con.Open();
                trans = con.BeginTransaction();
                com.Transaction = trans;

                //Exceute the Query
                if (DataLib.Method.ExecuteQuery(com))
                {
                    output = true;

                }
                else
                {
                    output = false;
                }

                // As in the other writes, a false result from ExecuteQuery is committed too.
                trans.Commit();
                return output;
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                com.Dispose();
                con.Close();
                con.Dispose();
            }
        }
    }
}
