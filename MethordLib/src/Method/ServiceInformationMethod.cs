/*
 * Wraps the stored procedures for service records: two inserts, one delete, a next-number lookup
 * and a date-range search. Each write method takes a connection from
 * DataLib.Method.StartConnection and opens it. It then starts a transaction, runs the command
 * through DataLib.Method.ExecuteQuery, commits, and returns that call's boolean. Each read method
 * gives its command to a SqlDataAdapter and returns the filled DataTable. No state is kept between
 * calls, because every method creates and disposes its own connection, command and transaction, so
 * the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class ServiceInformationMethod
    {
        /// <summary>
        /// Sends fifteen values from data to v2_insert_Service_information_Data. The result is
        /// whatever boolean DataLib.Method.ExecuteQuery returns for the command. A database error
        /// does not produce false; it comes back out as the exception.
        /// </summary>
        public static bool InsertServicedata(MethordLib.Data.ServicedataData data)
        {
            Boolean b = false;
            // Open is called on this connection further down, and SqlConnection.Open throws on a
            // connection that is already open, so StartConnection has to hand it back closed.
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("v2_insert_Service_information_Data", conCommon);
            // Starts as null so that the catch and finally blocks can tell whether
            // BeginTransaction was ever reached.
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each SQL type from the runtime type of the property. A
                // property that is a null reference is not sent at all, so the procedure must then
                // supply a default for that parameter.
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@sd_info_id", data.sd_info_id);
                cmd.Parameters.AddWithValue("@sd_data_id", data.sd_data_id);
                cmd.Parameters.AddWithValue("@sd_service_item_id", data.sd_service_item_id);
                cmd.Parameters.AddWithValue("@sd_complaint_description", data.sd_complaint_description);
                cmd.Parameters.AddWithValue("@sd_product_description", data.sd_product_description);
                cmd.Parameters.AddWithValue("@sd_date_of_purchase", data.sd_date_of_purchase);
                cmd.Parameters.AddWithValue("@sd_service_status", data.sd_service_status);
                cmd.Parameters.AddWithValue("@sd_current_condition", data.sd_current_condition);
                cmd.Parameters.AddWithValue("@sd_warranty_information", data.sd_warranty_information);
                cmd.Parameters.AddWithValue("@sd_previous_history", data.sd_previous_history);
                cmd.Parameters.AddWithValue("@sd_sparecost_estimate", data.sd_sparecost_estimate);
                cmd.Parameters.AddWithValue("@sd_labourcost_estimate", data.sd_labourcost_estimate);
                cmd.Parameters.AddWithValue("@sd_taxpercentage", data.sd_taxpercentage);
                cmd.Parameters.AddWithValue("@sd_status", data.sd_status);



                // The order matters: BeginTransaction needs an open connection. SqlCommand also
                // refuses to run on a connection with a pending local transaction unless its
                // Transaction property is set, which is what the next two lines do.
                conCommon.Open();
                transction = conCommon.BeginTransaction();
                cmd.Transaction = transction;
                // The if/else copies ExecuteQuery's result into b unchanged: true gives true and
                // false gives false.
                if (DataLib.Method.ExecuteQuery(cmd) == true)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // Commit runs whether ExecuteQuery returned true or false. Only an exception leads
                // to a rollback.
                transction.Commit();
                return b;
            }
            catch (Exception ex)
            {
                // An exception raised before BeginTransaction, for example while binding
                // parameters or opening the connection, leaves transction null, so there is
                // nothing to roll back.
                if (transction != null)
                {
                    transction.Rollback();
                }
                // The caller gets the exception rather than a false result.
                throw ex;
            }
            finally
            {
                // Runs on both success and failure, after the return value has already been taken,
                // so disposing here does not change what the caller receives.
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
        /// Writes a service header through v2_sp_insert_ServiceInformation, using eighteen values
        /// from data, among them customer details, amounts, discount and status. Its commit,
        /// rollback and return behaviour is the same as InsertServicedata's.
        /// </summary>
        public static bool InsertServiceInfo(MethordLib.Data.ServiceInfoData data)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("v2_sp_insert_ServiceInformation", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@info_id", data.info_id);
                cmd.Parameters.AddWithValue("@info_date", data.info_date);
                cmd.Parameters.AddWithValue("@info_due_date", data.info_due_date);
                cmd.Parameters.AddWithValue("@info_remark", data.info_remark);
                cmd.Parameters.AddWithValue("@info_customerid", data.info_customerid);
                cmd.Parameters.AddWithValue("@info_customername", data.info_customername);
                cmd.Parameters.AddWithValue("@info_address", data.info_address);
                cmd.Parameters.AddWithValue("@info_phone1", data.info_phone1);
                cmd.Parameters.AddWithValue("@info_location", data.info_location);
                cmd.Parameters.AddWithValue("@info_gstno", data.info_gstno);
                cmd.Parameters.AddWithValue("@info_regno", data.info_regno);
                cmd.Parameters.AddWithValue("@info_taxable_amt", data.info_taxable_amt);
                cmd.Parameters.AddWithValue("@info_tax_amt", data.info_tax_amt);
                cmd.Parameters.AddWithValue("@info_discount_percentage", data.info_discount_percentage);
                cmd.Parameters.AddWithValue("@info_discount_amt", data.info_discount_amt);
                cmd.Parameters.AddWithValue("@info_service_status", data.info_service_status);
                cmd.Parameters.AddWithValue("@info_received_by", data.info_received_by);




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
        /// Returns the rows that v2_get_service_information_next yields for one company id. No Open
        /// call is needed, because SqlDataAdapter.Fill opens a closed connection itself and closes
        /// it again afterwards.
        /// </summary>
        public static DataTable select_service_info_no(String company_id)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("v2_get_service_information_next", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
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
                // The caller receives this same DataTable instance. DataTable.Dispose does not
                // remove the table's rows or columns.
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Deletes through v2_delete_service_info using the service id and the company id, with the
        /// same transaction flow as the inserts. The parameters are added in a different order from
        /// the method's arguments, but stored-procedure parameters are matched by name.
        /// </summary>
        public static bool Delete_service_info(String company_id, String sd_info_id)
        {
            Boolean b = false;
            SqlConnection conCommon = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("v2_delete_service_info", conCommon);
            SqlTransaction transction = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sd_info_id", sd_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);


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
        /// Passes both DateTime values to sp_select_serviceinfo_billsearch_date with their time of
        /// day included. Whether a row dated exactly on date1 or date2 is returned depends on the
        /// procedure's comparison.
        /// </summary>
        public static DataTable serviceinfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_select_serviceinfo_billsearch_date", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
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
    }
}
