/*
 * Wraps the stored procedures behind manufacture entries: a header record, its sales and purchase
 * item lines, number lookups, batch and last-rate lookups, barcode searches, date-range searches,
 * cancellation and deletion. Reads build a SqlCommand, hand it to a SqlDataAdapter and return the
 * filled DataTable. Writes open the connection, enlist the command in a transaction and return the
 * boolean from DataLib.Method.ExecuteQuery. InsertInfo instead runs its insert through the
 * adapter, so it returns rows rather than a flag. Every method gets its own connection from
 * DataLib.Method.StartConnection and releases it in finally, so calls share no state and may come
 * in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace MethordLib.Method
{
    /// <summary>
    /// Has only static methods and no fields, so nothing carries over from one call to the next.
    /// </summary>
    public class ManufactureMethod
    {
        #region Select


        /// <summary>
        /// Sends the same two parameters as Barcode further down; the two differ only in running
        /// sp_select_productByBarcodeList instead of sp_select_productByBarcode.
        /// </summary>
        public static DataTable BarcodeList(string barcode, string company_id)
        {
            // The connection is left closed; Fill opens it for the duration of the query and
            // closes it afterwards.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_productByBarcodeList", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@barcode", barcode);
                da.SelectCommand = Command;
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


        #region method select_lastMaunfactureNo
        /// <summary>
        /// The method that handles the select_lastMaunfactureNo.
        /// </summary>
        public static DataTable select_lastMaunfactureNo(string company_id, string book_id, string sales_group)
        {
            // Calls the same procedure as select_ManufatureNextNo but also sends @sales_group. The
            // shorter call leaves that parameter out entirely, so for it the procedure's own
            // default, if any, applies.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_get_Manufacture_no_next", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@book_id", book_id);
                Command.Parameters.AddWithValue("@sales_group", sales_group);
                da.SelectCommand = Command;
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

        #region method select_MaunfactureNo
        /// <summary>
        /// The method that handles the select_MaunfactureNo.
        /// </summary>
        public static DataTable select_MaunfactureNo(string company_id, string manufact_info_id)
        {
            // Looks up the number of an existing entry by its id, unlike the two next-number
            // lookups that work from book and sales group.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_get_Manufacture_no", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@manufact_info_id ", manufact_info_id);

                da.SelectCommand = Command;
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

        #region method select_ManufatureNextNo
        /// <summary>
        /// The method that handles the select_ManufatureNextNo.
        /// </summary>
        public static DataTable select_ManufatureNextNo(string company_id, string book_id)
        {
            // Identical to select_lastMaunfactureNo except that no @sales_group is sent.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_get_Manufacture_no_next", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@book_id", book_id);
                da.SelectCommand = Command;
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


        #region Insert Manufactureinfo
        /// <summary>
        /// Sends the header of one manufacture entry: date, book, description, sales total with
        /// discount, discount percent and rounding, purchase total with discount and rounding,
        /// expense amount, status and sales group. It is not wrapped in a transaction here. The
        /// return value is whatever result set the procedure produces, and an empty table if it
        /// produces none.
        /// </summary>
        public static DataTable InsertInfo(MethordLib.Data.ManufactureInfoData data)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_insert_manufacture_Info", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", data.company_id);
                Command.Parameters.AddWithValue("@manufact_info_id", data.manufact_info_id);
                Command.Parameters.AddWithValue("@date", data.date);
                Command.Parameters.AddWithValue("@manuf_Book", data.manuf_Book);
                Command.Parameters.AddWithValue("@manuf_Description", data.manuf_Description);
                Command.Parameters.AddWithValue("@manuf_salesTotal", data.manuf_salesTotal);
                Command.Parameters.AddWithValue("@manuf_salesDiscount", data.manuf_salesDiscount);
                Command.Parameters.AddWithValue("@manuf_salesDiscPer", data.manuf_salesDiscPer);
                Command.Parameters.AddWithValue("@manuf_salesRound", data.manuf_salesRound);
                Command.Parameters.AddWithValue("@manuf_Remark", data.manuf_Remark);
                Command.Parameters.AddWithValue("@manuf_PurchaseTotal", data.manuf_PurchaseTotal);
                Command.Parameters.AddWithValue("@manuf_Purchasediscount", data.manuf_Purchasediscount);
                Command.Parameters.AddWithValue("@manuf_PurchaseRound", data.manuf_PurchaseRound);
                Command.Parameters.AddWithValue("@manuf_exp_amt", data.manuf_exp_amt);
                Command.Parameters.AddWithValue("@manuf_status", data.manuf_status);
                Command.Parameters.AddWithValue("@sg_id", data.sg_id);
                // Running the insert through Fill is why this write never calls Open, unlike
                // Insert below, which executes through ExecuteQuery on a connection it opens
                // itself.
                da.SelectCommand = Command;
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

        #region Insert Manufacture sales
        /// <summary>
        /// Saves one sales item line linked to an entry by manufact_info_id: quantity, rate, tax id
        /// and percent, remark, status, slNos, MRP, batch, landingprice, rate1, exp_date and free.
        /// It runs in its own transaction and returns ExecuteQuery's boolean.
        /// </summary>
        public static bool Insert(MethordLib.Data.ManufactureSalesData data)
        {
            Boolean flag = false;
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_insert_Manufacture_SalesData", sourceConnection);
            SqlTransaction sqlTrans = null;
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", data.company_id);
                Command.Parameters.AddWithValue("@sales_data_id", data.sales_data_id);
                Command.Parameters.AddWithValue("@manufact_info_id ", data.manufact_info_id);
                Command.Parameters.AddWithValue("@item_id", data.item_id);
                Command.Parameters.AddWithValue("@qty", data.qty);
                Command.Parameters.AddWithValue("@rate", data.rate);
                Command.Parameters.AddWithValue("@tax_id", data.tax_id);
                Command.Parameters.AddWithValue("@taxper", data.taxper);
                Command.Parameters.AddWithValue("@remark", data.remark);
                Command.Parameters.AddWithValue("@status ", data.status);
                Command.Parameters.AddWithValue("@slNos", data.slNos);
                Command.Parameters.AddWithValue("@MRP", data.MRP);
                Command.Parameters.AddWithValue("@batch", data.batch);
                Command.Parameters.AddWithValue("@landingprice", data.landingprice);
                Command.Parameters.AddWithValue("@rate1", data.rate1);
                Command.Parameters.AddWithValue("@exp_date", data.exp_date);
                Command.Parameters.AddWithValue("@free", data.free);
                // The connection must be open before BeginTransaction; parameters were only
                // attached to the command, so building them first touches no database state.
                sourceConnection.Open();
                sqlTrans = sourceConnection.BeginTransaction();
                // Enlisting the command is required by SqlClient once the connection has a pending
                // transaction; executing without it throws InvalidOperationException.
                Command.Transaction = sqlTrans;
                if (DataLib.Method.ExecuteQuery(Command))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                // Commits whether ExecuteQuery reported true or false; only an exception leads to
                // the rollback in catch.
                sqlTrans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // Rollback is skipped when the failure came before BeginTransaction, because
                // sqlTrans is still null then.
                if (sqlTrans != null) sqlTrans.Rollback();
                throw ex;
            }
            finally
            {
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

        #region method Delete
        /// <summary>
        /// The method that handles the Delete.
        /// </summary>
        public static Boolean Delete(string company_id, string sales_info_id)
        {
            // Takes a sales_info_id and sends it as @sales_info_id to sp_delete_manufacture,
            // whereas Cancel keys on manufact_info_id. It runs in a transaction and returns
            // ExecuteQuery's result.
            Boolean flag = false;
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_delete_manufacture", sourceConnection);
            SqlTransaction sqlTrans = null;
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                // SqlClient binds stored-procedure parameters by name, so adding @sales_info_id
                // before @company_id has no effect on how they reach the procedure.
                Command.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                Command.Parameters.AddWithValue("@company_id", company_id);
                sourceConnection.Open();
                sqlTrans = sourceConnection.BeginTransaction();
                Command.Transaction = sqlTrans;
                if (DataLib.Method.ExecuteQuery(Command))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                sqlTrans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null) sqlTrans.Rollback();
                throw ex;
            }
            finally
            {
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

        #region insert Purchase data
        public static bool InsertPurchaseData(MethordLib.Data.ManufacturingPurchaseData data)
        {
            Boolean flag = false;
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_insert_Manufacture_PurchaseData", sourceConnection);
            SqlTransaction sqlTrans = null;
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@pur_data_id", data.pur_data_id);
                Command.Parameters.AddWithValue("@company_id", data.company_id);
                Command.Parameters.AddWithValue("@manufact_info_id ", data.manufact_info_id);
                Command.Parameters.AddWithValue("@item_id", data.item_id);
                Command.Parameters.AddWithValue("@qty", data.qty);
                Command.Parameters.AddWithValue("@rate", data.rate);
                Command.Parameters.AddWithValue("@tax_id", data.tax_id);
                Command.Parameters.AddWithValue("@remark", data.remark);
                Command.Parameters.AddWithValue("@status", data.status);
                Command.Parameters.AddWithValue("@slNos", data.slNos);
                Command.Parameters.AddWithValue("@taxper", data.taxper);
                Command.Parameters.AddWithValue("@mrp", data.mrp);
                Command.Parameters.AddWithValue("@rate1", data.rate1);
                Command.Parameters.AddWithValue("@batch", data.batch);
                Command.Parameters.AddWithValue("@pk", data.pk);
                Command.Parameters.AddWithValue("@date", data.date);
                sourceConnection.Open();
                sqlTrans = sourceConnection.BeginTransaction();
                Command.Transaction = sqlTrans;
                if (DataLib.Method.ExecuteQuery(Command))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                // As in the other writes, the commit happens for a false result too; a caller that
                // needs to undo must react to the returned flag itself.
                sqlTrans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction undoes the purchase line before it is
                // rethrown; an exception earlier has no transaction to roll back.
                if (sqlTrans != null) sqlTrans.Rollback();
                throw ex;
            }
            finally
            {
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

        #region Select Batch
        public static DataTable SelectBatchDetails(string item_id, string company_id, string data_idList,string NOSTOCK)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            
            
            // Selects the procedure before the command is built, because SqlCommand takes its text
            // in the constructor.
            string spname = "sp_get_batch_product";
            // Only the exact string "1" switches procedures: NOSTOCK "1" runs
            // sp_get_batch_product_xxx, while "0", "", null or " 1" all keep sp_get_batch_product.
            // Both procedures receive the same three parameters.
            if (NOSTOCK == "1")
                spname = "sp_get_batch_product_xxx";

            SqlCommand Command = new SqlCommand(spname, sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@item_id", item_id);
                Command.Parameters.AddWithValue("@data_id", data_idList);
                da.SelectCommand = Command;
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

        /// <summary>
        /// Reads rows for one item from sp_last_ManufactureSale; SelectLastRatePurchase is the same
        /// lookup against sp_last_ManufacturePurchase.
        /// </summary>
        public static DataTable SelectLastRate(string item_id, string company_id)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_last_ManufactureSale", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@item_id", item_id);
                da.SelectCommand = Command;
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


        #region barcode

        /// <summary>
        /// Single-barcode lookup; only the procedure it runs sets it apart from BarcodeList.
        /// </summary>
        public static DataTable Barcode(string barcode, string company_id)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_productByBarcode", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@barcode", barcode);
                da.SelectCommand = Command;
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

        #region SelectLastRatePurchase
        /// <summary>
        /// Same shape as SelectLastRate, with item and company as the only filters, but for the
        /// purchase side.
        /// </summary>
        public static DataTable SelectLastRatePurchase(string item_id, string company_id)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_last_ManufacturePurchase", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@item_id", item_id);
                da.SelectCommand = Command;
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


        #region method purchaseGroup_by_pgId_companyId_status
        /// <summary>
        /// The method that handles the purchaseGroup_by_pgId_companyId_status.
        /// </summary>
        public static DataTable purchaseGroup_by_pgId_companyId_status(string company_id, string status)
        {
            // Only company_id and status are sent, so this call filters by those two values alone.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_purchaseGroup_id_companyId_status", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@status", status);
                da.SelectCommand = Command;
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

        #region manufacture information search

        /// <summary>
        /// Both date searches pass date1 and date2 as DateTime values, so AddWithValue types them
        /// as date-time parameters and no date text is built here. This variant runs
        /// sp_select_ManufactureInfo_Date_all.
        /// </summary>
        public static DataTable Manufactureinfo_billsearch_bydate_list(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_ManufactureInfo_Date_all", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@date1", date1);
                Command.Parameters.AddWithValue("@date2", date2);
                da.SelectCommand = Command;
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

        /// <summary>
        /// Same range search as the _list variant above, through sp_select_ManufactureInfo_Date.
        /// </summary>
        public static DataTable Manufactureinfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_select_ManufactureInfo_Date", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@date1", date1);
                Command.Parameters.AddWithValue("@date2", date2);
                da.SelectCommand = Command;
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


        #region method SelectManufactureInfoByBillNo
        /// <summary>
        /// The method that handles the SelectManufactureInfoByBillNo.
        /// </summary>
        public static DataTable SelectManufactureInfoByBillNo(string company_id, string book_id, string salesGroup, string bill_no)
        {
            // Arguments are renamed on the way: book_id goes as @manuf_Book, bill_no as @manuf_No
            // and salesGroup as @sg_id. The book and sales group use the same parameter names
            // InsertInfo writes.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_Manufacture_info_select_byBillNo", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@company_id", company_id);
                Command.Parameters.AddWithValue("@manuf_Book", book_id);
                Command.Parameters.AddWithValue("@manuf_No", bill_no);
                Command.Parameters.AddWithValue("@sg_id", salesGroup);
                da.SelectCommand = Command;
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


        #region method rip_Manufacture_purchase_data_select
        /// <summary>
        /// The method that handles the rip_Manufacture_purchase_data_select.
        /// </summary>
        public static DataTable Select_PurchaseData(string company_id, string manufact_info_id)
        {
            // Reads purchase-line rows for one manufacture entry through
            // rip_Manufacture_purchase_data_select. Select_SalesData below is the sales-side twin
            // with the same two parameters.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("rip_Manufacture_purchase_data_select", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@manufact_info_id", manufact_info_id);
                Command.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = Command;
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

        #region method rip_Manufacture_Sales_data_select
        /// <summary>
        /// The method that handles the rip_Manufacture_Sales_data_select.
        /// </summary>
        public static DataTable Select_SalesData(string company_id, string manufact_info_id)
        {
            // Same as Select_PurchaseData, but through rip_Manufacture_Sales_data_select.
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("rip_Manufacture_Sales_data_select", sourceConnection);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@manufact_info_id", manufact_info_id);
                Command.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = Command;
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

        #region method Cancel
        /// <summary>
        /// The method that handles the Cancel.
        /// </summary>
        public static Boolean Cancel(string company_id, string manufact_info_id)
        {
            // Runs sp_cancel_Manufacture for one entry inside a transaction. What cancelling does
            // to the rows is decided in the procedure; this method only reports ExecuteQuery's
            // boolean. An exception rolls back and reaches the caller.
            Boolean flag = false;
            SqlConnection sourceConnection = DataLib.Method.StartConnection();
            SqlCommand Command = new SqlCommand("sp_cancel_Manufacture", sourceConnection);
            SqlTransaction sqlTrans = null;
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@manufact_info_id", manufact_info_id);
                Command.Parameters.AddWithValue("@company_id", company_id);
                sourceConnection.Open();
                sqlTrans = sourceConnection.BeginTransaction();
                Command.Transaction = sqlTrans;
                if (DataLib.Method.ExecuteQuery(Command))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                // The commit runs on a false result too, matching the other writes in this class.
                sqlTrans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null) sqlTrans.Rollback();
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                Command.Dispose();
                // Close before Dispose returns the connection; both run even when the catch block
                // rethrows.
                sourceConnection.Close();
                sourceConnection.Dispose();
            }
        }
        #endregion







    }
}
