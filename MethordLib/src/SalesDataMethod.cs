/*
 * Wraps a set of SQL Server stored procedures for sales records. Each read method builds a
 * SqlCommand of type StoredProcedure on a connection from DataLib.Method.StartConnection, binds
 * its arguments by name, and lets a SqlDataAdapter fill the DataTable it returns. The three write
 * methods (Delete, Insert, SalesinfoStatusDelete) instead open the connection and run one
 * procedure inside a local transaction through DataLib.Method.ExecuteQuery. They commit and return
 * that call's bool. No state is shared between calls: every method creates its own connection and
 * command, disposes them in a finally block, and rethrows any exception after cleanup (and
 * rollback, for the writes).
 */
using System;
using System.Data.SqlClient;
using System.Data;

using DataLib;

namespace MethordLib
{
    namespace Method
    {
       /// <summary>
       /// A static-only class with no fields, so callers use the methods directly and nothing
       /// carries over from one call to the next.
       /// </summary>
       public class SalesDataMethod
       {
          /// <summary>
          /// Returns rows from sp_select_salesSinfo_billsearch_date for one company between two
          /// dates. The DateTime values go over unchanged, so whether the range includes its end
          /// points or the time of day is decided in the procedure, not here.
          /// </summary>
          public static DataTable SalesSinfo_billsearch_bydate(string company_id,DateTime date1,DateTime date2)

          {
              // The read methods never open the connection themselves, because SqlDataAdapter.Fill
              // opens a closed connection for the call and closes it again. That is why no Open or
              // Close appears before the finally block.
              SqlConnection cn = DataLib.Method.StartConnection();

              SqlCommand cmd = new SqlCommand("sp_select_salesSinfo_billsearch_date", cn);
              SqlDataAdapter da = new SqlDataAdapter();

              DataTable dataTbl = new DataTable();

              try
              {
                  // StoredProcedure makes the command text a procedure name and binds parameters
                  // by name. The order of the AddWithValue calls therefore does not matter, but
                  // each name must match the procedure's declaration.
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.Parameters.AddWithValue("@company_id", company_id);
                  // AddWithValue infers the SQL type from the .NET value, so these two are sent as
                  // date-time parameters, while string arguments elsewhere in this class are sent
                  // as Unicode strings.
                  cmd.Parameters.AddWithValue("@date1", date1);
                  cmd.Parameters.AddWithValue("@date2", date2);

                  da.SelectCommand = cmd;
                  // When nothing matches, the method returns a table with zero rows rather than
                  // null, so callers should check the row count.
                  da.Fill(dataTbl);

                  return dataTbl;
              }
              catch (Exception ex)
              {
                  // Failures reach the caller as the same exception object, and the finally block
                  // below still runs as it propagates.
                  throw ex;
              }
              finally
              {
                  // Cleanup runs on both the return path and the exception path, and the
                  // connection is disposed last, after the command that uses it.
                  dataTbl.Dispose();
                  da.Dispose();
                  cmd.Dispose();
                  cn.Dispose();
               }
         }
          
         
          /// <summary>
          /// Calls sp_last_sale with the item, company and cust_dlr_id values. It differs from
          /// SelectLastRate below only in the procedure name.
          /// </summary>
          public static DataTable SelectLastRateOld(string item_id,string company_id,string cust_dlr_id)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("sp_last_sale", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@item_id", item_id);
                 cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                
                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }

         /// <summary>
         /// Takes the same three named parameters as SelectLastRateOld but runs sp_last_sale_ (with
         /// a trailing underscore). A caller switching between the two changes only which procedure
         /// runs.
         /// </summary>
         public static DataTable SelectLastRate(string item_id, string company_id, string cust_dlr_id)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("sp_last_sale_", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@item_id", item_id);
                 cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                 

                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }
         

          /// <summary>
          /// Despite the method name, the procedure called is sp_last_salesRate, and it is looked
          /// up by item and company id only.
          /// </summary>
          public static DataTable SelectProductInfo(string item_id,string company_id)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("sp_last_salesRate", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@item_id", item_id);
    
                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }

          /// <summary>
          /// Binds the same two ids as SelectProductInfo but calls v2_sp_get_batch_product. The
          /// name is held in x with no alternative, unlike the NOSTOCK-switched methods below.
          /// </summary>
          public static DataTable SelectitemsInfo(string item_id, string company_id)
         {
             SqlConnection cn = DataLib.Method.StartConnection();
             string x = "v2_sp_get_batch_product";

             SqlCommand cmd = new SqlCommand(x, cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@item_id", item_id);

                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }


         public static DataTable SelectBatchDetails(string item_id, string company_id,string data_idList,string NOSTOCK)
          {
              SqlConnection cn = DataLib.Method.StartConnection();
              string x = "sp_get_batch_product";
              // Only the exact string "1" selects the _xxx variant, so NOSTOCK = "1" runs
              // sp_get_batch_product_xxx. Null, "0", " 1" or any other value keeps
              // sp_get_batch_product.
              if (NOSTOCK == "1")
              {
                  x = "sp_get_batch_product_xxx";
              }

              // The command is created only after the name is chosen, because its text is fixed by
              // this constructor call.
              SqlCommand cmd = new SqlCommand(x, cn);
              SqlDataAdapter da = new SqlDataAdapter();

              DataTable dataTbl = new DataTable();

              try
              {
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.Parameters.AddWithValue("@company_id", company_id);
                  cmd.Parameters.AddWithValue("@item_id", item_id);
                  cmd.Parameters.AddWithValue("@data_id", data_idList);

                  da.SelectCommand = cmd;
                  da.Fill(dataTbl);

                  return dataTbl;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  dataTbl.Dispose();
                  da.Dispose();
                  cmd.Dispose();
                  cn.Dispose();
              }
          }


          /// <summary>
          /// Works like SelectBatchDetails without the id filter: only company and item are bound.
          /// NOSTOCK picks between sp_get_batch_productX and sp_get_batch_productX_xxx.
          /// </summary>
          public static DataTable SelectBatchDetailsAll(string item_id, string company_id, string NOSTOCK)
          {
              SqlConnection cn = DataLib.Method.StartConnection();
              string x = "sp_get_batch_productX";
              if (NOSTOCK == "1")
              {
                  x = "sp_get_batch_productX_xxx";
              }

              SqlCommand cmd = new SqlCommand(x, cn);
              SqlDataAdapter da = new SqlDataAdapter();

              DataTable dataTbl = new DataTable();

              try
              {
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.Parameters.AddWithValue("@company_id", company_id);
                  cmd.Parameters.AddWithValue("@item_id", item_id);
 
                  da.SelectCommand = cmd;
                  da.Fill(dataTbl);

                  return dataTbl;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  dataTbl.Dispose();
                  da.Dispose();
                  cmd.Dispose();
                  cn.Dispose();
              }
          }

         /// <summary>
         /// Takes the same parameters as SelectBatchDetails but runs the sp_get_batch_product_true
         /// pair. NOSTOCK = "1" selects sp_get_batch_product_true_xxx, and anything else selects
         /// the plain name.
         /// </summary>
         public static DataTable SelectBatchDetailsInlist(string item_id, string company_id, string data_idList, string NOSTOCK)
          {
              SqlConnection cn = DataLib.Method.StartConnection();
              string x = "sp_get_batch_product_true";

              if (NOSTOCK == "1")
              {
                  x = "sp_get_batch_product_true_xxx";
              }

              SqlCommand cmd = new SqlCommand(x, cn);
              SqlDataAdapter da = new SqlDataAdapter();

              DataTable dataTbl = new DataTable();

              try
              {
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.Parameters.AddWithValue("@company_id", company_id);
                  cmd.Parameters.AddWithValue("@item_id", item_id);
                  cmd.Parameters.AddWithValue("@data_id", data_idList);
     
                  da.SelectCommand = cmd;
                  da.Fill(dataTbl);

                  return dataTbl;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  dataTbl.Dispose();
                  da.Dispose();
                  cmd.Dispose();
                  cn.Dispose();
              }
          }

         /// <summary>
         /// Removes a sale through sp_delete_sale inside a transaction and returns the bool from
         /// DataLib.Method.ExecuteQuery. A false result is still committed, not rolled back.
         /// </summary>
         public static bool Delete( string company_id, string sales_info_id)
         {
             bool result = false;
             SqlConnection conn = DataLib.Method.StartConnection();
             SqlCommand cmd = new SqlCommand("sp_delete_sale", conn);
             // Starts as null so the catch and finally blocks can tell whether the transaction was
             // ever begun. If Open or BeginTransaction throws, there is nothing to roll back or
             // dispose.
             SqlTransaction trans = null;

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                 cmd.Parameters.AddWithValue("@company_id", company_id);

                 // Unlike the read methods, the connection must be opened explicitly here, because
                 // BeginTransaction needs an open connection.
                 conn.Open();
                 trans = conn.BeginTransaction();
                 // SqlClient refuses to run a command on a connection with a pending local
                 // transaction unless the command's Transaction is set to it, so this line must
                 // stay before the execute call.
                 cmd.Transaction = trans;

                 result = DataLib.Method.ExecuteQuery(cmd) ? true : false;

                 // Commit happens only after ExecuteQuery returns. If it throws, control goes to
                 // the catch and the work is rolled back instead.
                 trans.Commit();
                 return result;
             }
             catch (Exception ex)
             {
                 if (trans != null)
                     trans.Rollback();
                 throw ex;
             }
             finally
             {
                 // Cleanup runs in this order: the transaction, then the command, then the
                 // connection is closed and disposed.
                 if (trans != null)
                     trans.Dispose();
                 cmd.Dispose();
                 conn.Close();
                 conn.Dispose();
             }
         }

         public static bool Insert(Data.SalesDataData data, string IStoken)
         {
             bool result = false;
             SqlConnection conn = DataLib.Method.StartConnection();
             SqlCommand cmd = new SqlCommand("sp_insert_salesData", conn);
             SqlTransaction trans = null;

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", data.company_id);
                 cmd.Parameters.AddWithValue("@sales_data_id", data.sales_data_id);
                 cmd.Parameters.AddWithValue("@sales_info_id ", data.sales_info_id);
                 cmd.Parameters.AddWithValue("@item_id", data.item_id);
                 cmd.Parameters.AddWithValue("@qty", data.qty);
                 cmd.Parameters.AddWithValue("@rate", data.rate);
                 cmd.Parameters.AddWithValue("@tax_id", data.tax_id);
                 cmd.Parameters.AddWithValue("@taxper", data.taxper);
                 cmd.Parameters.AddWithValue("@remark", data.remark);
                 cmd.Parameters.AddWithValue("@status ", data.status);
                 cmd.Parameters.AddWithValue("@slNos", data.slNos);
                 cmd.Parameters.AddWithValue("@MRP", data.MRP);
                 cmd.Parameters.AddWithValue("@ISIGST", data.ISIGST);
                 cmd.Parameters.AddWithValue("@batch", data.batch);
                 cmd.Parameters.AddWithValue("@landingprice", data.landingprice);
                 cmd.Parameters.AddWithValue("@rate1", data.rate1);
                 cmd.Parameters.AddWithValue("@exp_date", data.exp_date);
                 cmd.Parameters.AddWithValue("@free", data.free);
                 cmd.Parameters.AddWithValue("@token", IStoken);
                 cmd.Parameters.AddWithValue("@cess", data.cess);
                 // SqlClient treats a parameter whose Value is null as not supplied, so the
                 // procedure would report a missing argument; replacing it with DBNull.Value sends
                 // SQL NULL instead. This loop must run after all parameters are added and before
                 // execution.
                 foreach (SqlParameter p in cmd.Parameters)
                     if (p.Value == null)
                         p.Value = DBNull.Value;

                 // The transaction is begun only after every parameter is bound, so an error while
                 // building the command needs no rollback.
                 conn.Open();
                 trans = conn.BeginTransaction();
                 cmd.Transaction = trans;

                 result = DataLib.Method.ExecuteQuery(cmd) ? true : false;

                 trans.Commit();
                 return result;
             }
             catch (Exception ex)
             {
                 if (trans != null)
                     trans.Rollback();
                 throw ex;
             }
             finally
             {
                 if (trans != null)
                     trans.Dispose();
                 cmd.Dispose();
                 conn.Close();
                 conn.Dispose();

             }
         }

         /// <summary>
         /// Reads a single sales line by company and sales_data_id, and returns a table with no
         /// rows when nothing matches.
         /// </summary>
         public static DataTable salesData_by_companyId_salesDataId(string company_id,string sales_data_id)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("sp_select_salesData_by_companyId_salesDataId", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@sales_data_id", sales_data_id);

                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }


         /// <summary>
         /// Reads the lines of one sales record that carry the given status. Status is passed as a
         /// string, so its format must match what the procedure compares against.
         /// </summary>
         public static DataTable salesData_by_companyId_salesinfoId_status(string company_id, string sales_info_id, string status)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("sp_select_salesData_by_companyId_salesInfoId_status", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                 cmd.Parameters.AddWithValue("@status", status);
                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }

         public static DataTable SelectSalesReturnInfoByBillNo(string company_id, string book_id, string salesGroup, string bill_nos)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("sp_Sales_info_select_byBillNo", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@book_no", book_id);
                 cmd.Parameters.AddWithValue("@sales_ret_no", bill_nos);
                 cmd.Parameters.AddWithValue("@sg_id", salesGroup);

                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }

         public static DataTable Select_SalesReturnSalesData( string company_id,string sales_info_id)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("rip_salesS_data_selectsales", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@sales_ret_info_id", sales_info_id);
                
                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }

         /// <summary>
         /// Looks up sales info by company and bill_no through V2_sp_Sales_info_select_byBillNo.
         /// Because bill_no is a string, a numeric bill number must be formatted by the caller.
         /// </summary>
         public static DataTable SelectPrevNextSalesInfoByBillNo(string company_id, string bill_no)
         {
             SqlConnection cn = DataLib.Method.StartConnection();

             SqlCommand cmd = new SqlCommand("V2_sp_Sales_info_select_byBillNo", cn);
             SqlDataAdapter da = new SqlDataAdapter();

             DataTable dataTbl = new DataTable();

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@company_id", company_id);
                 cmd.Parameters.AddWithValue("@bill_no", bill_no);

                 da.SelectCommand = cmd;
                 da.Fill(dataTbl);

                 return dataTbl;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             finally
             {
                 dataTbl.Dispose();
                 da.Dispose();
                 cmd.Dispose();
                 cn.Dispose();
             }
         }

         /// <summary>
         /// Follows the same transactional pattern as Delete but runs
         /// V2_sp_Sales_info_Status_Delete. Whatever the procedure changes is committed even when
         /// ExecuteQuery returns false.
         /// </summary>
         public static bool SalesinfoStatusDelete(string company_id, string sales_info_id)
         {
             bool result = false;
             SqlConnection conn = DataLib.Method.StartConnection();
             SqlCommand cmd = new SqlCommand("V2_sp_Sales_info_Status_Delete", conn);
             SqlTransaction trans = null;

             try
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                 cmd.Parameters.AddWithValue("@company_id", company_id);

                 conn.Open();
                 trans = conn.BeginTransaction();
                 cmd.Transaction = trans;

                 result = DataLib.Method.ExecuteQuery(cmd) ? true : false;

                 trans.Commit();
                 return result;
             }
             catch (Exception ex)
             {
                 if (trans != null)
                     trans.Rollback();
                 throw ex;
             }
             finally
             {
                 if (trans != null)
                     trans.Dispose();
                 cmd.Dispose();
                 conn.Close();
                 conn.Dispose();
             }
         }
       }
    }
}
