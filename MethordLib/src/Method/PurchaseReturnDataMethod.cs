/*
 * Wraps product lookups and the purchase return procedures of a SQL Server database as static
 * calls, each with a connection of its own from DataLib.Method.StartConnection. Lookups fill and
 * return a DataTable through a SqlDataAdapter, which opens and closes the connection itself.
 * Insert and Delete open the connection, run their procedure in a local transaction through
 * DataLib.Method.ExecuteQuery, commit and return its bool, or roll back and rethrow on an
 * exception. Insert is keyed by a line's pur_ret_data_id, while Delete is keyed by
 * pur_ret_info_id, and each call runs in a separate connection and transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MethordLib.Method
{
   /// <summary>
   /// Holds no state; every member is static and independent of the others.
   /// </summary>
   public class  PurchaseReturnDataMethod
    {

        /// <summary>
        /// Runs sp_select_productByBarcodeList for one barcode and company; Barcode below takes the
        /// same two values and differs only in calling sp_select_productByBarcode.
        /// </summary>
        public static DataTable BarcodeList(string barcode,string company_id)
       {
            SqlConnection con;
            con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_productByBarcodeList", con);
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable _twb = new DataTable();

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@barcode", barcode);

                adpt.SelectCommand = cmd;

                // The method never returns null: when nothing matches the barcode, the table comes
                // back with no rows.
                adpt.Fill(_twb);
                return _twb;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
            finally
            {
                _twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// Takes item_id first and company_id second, the reverse of the barcode lookups, so
        /// callers passing arguments by position must keep that order.
        /// </summary>
        public static DataTable SelectLastRate(string item_id, string company_id)
        {
            SqlConnection con;
            con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_last_purchase_Return", con);
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable _twb = new DataTable();

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);

                cmd.Parameters.AddWithValue("@item_id", item_id);
                
                adpt.SelectCommand = cmd;

                adpt.Fill(_twb);
                return _twb;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
            finally
            {
                _twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }
        public static DataTable Barcode(string barcode, string company_id)
        {
            SqlConnection con;
            con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_productByBarcode", con);
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable _twb = new DataTable();

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@barcode", barcode);

                adpt.SelectCommand = cmd;

                adpt.Fill(_twb);
                return _twb;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
            finally
            {
                _twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

       /// <summary>
       /// Saves one purchase return line through sp_insert_purchaseRetunData in a transaction of
       /// its own and returns the bool from ExecuteQuery.
       /// </summary>
       public static bool Insert(MethordLib.Data.PurchaseReturnDataData data)
        {
            bool result = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_purchaseRetunData", con);
            SqlTransaction trans = null;

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
              
                // Seventeen values go by name; unlike an order line, this one carries @pk and
                // @date and has no @MRP, @landingprice, @exp_date or @free.
                cmd.Parameters.AddWithValue("@pur_ret_data_id", data.pur_ret_data_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@pur_ret_info_id ", data.pur_ret_info_id);
                cmd.Parameters.AddWithValue("@item_id", data.item_id);
                cmd.Parameters.AddWithValue("@qty", data.qty);
                cmd.Parameters.AddWithValue("@rate", data.rate);
                cmd.Parameters.AddWithValue("@tax_id", data.tax_id);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@status", data.status);
                cmd.Parameters.AddWithValue("@slNos", data.slNos);
                cmd.Parameters.AddWithValue("@taxper", data.taxper);
                cmd.Parameters.AddWithValue("@cess", data.cess);
                cmd.Parameters.AddWithValue("@ISIGST", data.ISIGST);
                cmd.Parameters.AddWithValue("@rate1", data.rate1);
                cmd.Parameters.AddWithValue("@batch", data.batch);
                cmd.Parameters.AddWithValue("@pk", data.pk);
                cmd.Parameters.AddWithValue("@date", data.date);

                con.Open();
                trans = con.BeginTransaction();
                // The command has to be enlisted before it runs, or SqlClient throws because the
                // connection has a pending local transaction.
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Commit runs whatever ExecuteQuery returned, so a false result is still committed
                // and only the bool tells the caller.
                trans.Commit();
                return result;

            }
            catch (Exception ex)
            {
                // trans is null if Open failed, and the rollback is then skipped so the original
                // error is rethrown.
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();

                }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }

       /// <summary>
       /// Runs sp_delete_purchaseRetun for one pur_ret_info_id under company_id, with the same
       /// open, enlist, commit and rollback steps as Insert.
       /// </summary>
       public static bool Delete(string company_id, string pur_ret_info_id)
       {
           bool result = false;
           SqlConnection con = DataLib.Method.StartConnection();
           SqlCommand cmd = new SqlCommand("sp_delete_purchaseRetun", con);
           SqlTransaction trans = null;

           try
           {

               cmd.CommandType = CommandType.StoredProcedure;

               cmd.Parameters.AddWithValue("@pur_ret_info_id", pur_ret_info_id);
               cmd.Parameters.AddWithValue("@company_id", company_id);

               con.Open();
               trans = con.BeginTransaction();
               cmd.Transaction = trans;
               if (DataLib.Method.ExecuteQuery(cmd))
               {
                   result = true;
               }
               else
               {
                   result = false;
               }
               trans.Commit();
               return result;

           }
           catch (Exception ex)
           {
               // When the failure came before BeginTransaction, trans is null and there is
               // nothing to roll back.
               if (trans != null)
                   trans.Rollback();
               throw ex;
           }
           finally
           {
               if (trans != null)
               {
                   trans.Dispose();

               }
               cmd.Dispose();
               // Close and Dispose run on every path, including after a rethrow, so the connection
               // is released whether or not the delete succeeded.
               con.Close();
               con.Dispose();
           }
       }


      
       /// <summary>
       /// Reads purchase return data by company and pur_ret_data_id; the two methods below add a
       /// status filter or switch the key to pg_id.
       /// </summary>
       public static DataTable purchaserReturnData_by_companyId_purchaseReturnDataId(string company_id,string pur_ret_data_id)
       {

           SqlConnection con;
           con = DataLib.Method.StartConnection();
           SqlCommand cmd = new SqlCommand("sp_select_purchaseReturnData_by_companyId_purchaseReturnDataId", con);
           SqlDataAdapter adpt = new SqlDataAdapter();
           DataTable _twb = new DataTable();

           try
           {

               cmd.CommandType = CommandType.StoredProcedure;

               cmd.Parameters.AddWithValue("@company_id", company_id);
               cmd.Parameters.AddWithValue("@pur_ret_data_id", pur_ret_data_id);

               adpt.SelectCommand = cmd;

               adpt.Fill(_twb);
               return _twb;
           }
           catch (Exception ex1)
           {
               throw ex1;
           }
           finally
           {
               _twb.Dispose();
               adpt.Dispose();
               cmd.Dispose();
               con.Dispose();
           }


       }

       /// <summary>
       /// status is passed as a string and matched by the procedure, so the values it accepts are
       /// set on the database side.
       /// </summary>
       public static DataTable purchaserReturnData_by_companyId_purchaseReturnDataId_status(string company_id, string pur_ret_data_id, string status)
       {

           SqlConnection con;
           con = DataLib.Method.StartConnection();
           SqlCommand cmd = new SqlCommand("sp_select_purchaseReturnData_by_companyId_purchaseReturnDataId_status", con);
           SqlDataAdapter adpt = new SqlDataAdapter();
           DataTable _twb = new DataTable();

           try
           {

               cmd.CommandType = CommandType.StoredProcedure;

               cmd.Parameters.AddWithValue("@company_id", company_id);
               cmd.Parameters.AddWithValue("@pur_ret_data_id", pur_ret_data_id);
               cmd.Parameters.AddWithValue("@status", status);

               adpt.SelectCommand = cmd;

               adpt.Fill(_twb);
               return _twb;
           }
           catch (Exception ex1)
           {
               throw ex1;
           }
           finally
           {
               _twb.Dispose();
               adpt.Dispose();
               cmd.Dispose();
               con.Dispose();
           }


       }

       /// <summary>
       /// Like the status lookup above but keyed by pg_id instead of a data id, and run through a
       /// procedure of its own.
       /// </summary>
       public static DataTable purchaserReturnData_by_companyId_pgId_status(string company_id, string pg_id, string status)
       {

           SqlConnection con;
           con = DataLib.Method.StartConnection();
           SqlCommand cmd = new SqlCommand("sp_select_purchaseReturnData_by_companyId_pgId_status", con);
           SqlDataAdapter adpt = new SqlDataAdapter();
           DataTable _twb = new DataTable();

           try
           {
               cmd.CommandType = CommandType.StoredProcedure;

               cmd.Parameters.AddWithValue("@company_id", company_id);
               cmd.Parameters.AddWithValue("@pg_id", pg_id);
               cmd.Parameters.AddWithValue("@status", status);

               adpt.SelectCommand = cmd;

               adpt.Fill(_twb);
               return _twb;
           }
           catch (Exception ex1)
           {
               throw ex1;
           }
           finally
           {
               _twb.Dispose();
               adpt.Dispose();
               cmd.Dispose();
               con.Dispose();
           }


       }

    }
}
