/*
 * Reads and writes purchase line data for a company through stored procedures, with each call
 * taking a fresh connection from DataLib.Method.StartConnection and releasing it in finally. The
 * lookup methods fill a DataTable through an adapter that opens and closes the connection itself.
 * Insert and Delete open the connection, begin a transaction, run one procedure through
 * DataLib.Method.ExecuteQuery and commit. Insert sends a purchase line and its batch record in one
 * procedure call, so one transaction covers whatever the procedure writes for both. No state is
 * kept between calls, and every exception is re-thrown to the caller.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class PurchaseDataMethod
    {
        /// <summary>
        /// Returns the rows of sp_last_purchase for one item and company. Stored procedure
        /// parameters are bound by name, so the order in which they are added does not matter.
        /// </summary>
        public static DataTable SelectLastRate(string item_id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_last_purchase", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
                da.SelectCommand = cmd;
                // Fill opens the closed connection for the query and closes it again afterwards,
                // which is why no read method in this class calls Open.
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Looks up products by barcode through sp_select_productByBarcode. When the procedure
        /// returns no rows, the caller gets an empty table rather than null, because dt is created
        /// before the query runs.
        /// </summary>
        public static DataTable Barcode(string barcode, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_productByBarcode", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@barcode", barcode);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Takes the same inputs and follows the same flow as Barcode but runs
        /// sp_select_productByBarcodeList, so the two methods differ only in what their procedures
        /// return.
        /// </summary>
        public static DataTable BarcodeList(string barcode, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_productByBarcodeList", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@barcode", barcode);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Follows the same flow with sp_select_productByBarcodeSerial, and passes the barcode
        /// string through unchanged, with no trimming or checks here.
        /// </summary>
        public static DataTable BarcodeSerialNos(string barcode, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_productByBarcodeSerial", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@barcode", barcode);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Saves one purchase line, its batch record and the item_update value in a single call to
        /// sp_insert_purchaseData, and returns the bool that ExecuteQuery reports.
        /// </summary>
        public static bool Insert(PurchaseDataData data, BatchData batch, string item_update)
        {
            //to control execution of query
            bool flag = false;
            //Calling start connection from Method class in DataLib
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_purchaseData", cn);
            SqlTransaction trans = null;
            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                // Reading the properties of data or batch throws NullReferenceException when
                // either is null. This happens before the connection opens, so the catch finds no
                // transaction and only re-throws.
                cmd.Parameters.AddWithValue("@pur_data_id", data.pur_data_id);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@pur_info_id ", data.pur_info_id);
                cmd.Parameters.AddWithValue("@item_id", data.item_id);
                // A property left null becomes a parameter with no value, which SqlClient sends as
                // a request for the procedure's default rather than as SQL NULL, so a procedure
                // parameter that has no default then makes the call fail.
                cmd.Parameters.AddWithValue("@qty", data.qty);
                cmd.Parameters.AddWithValue("@rate", data.rate);
                cmd.Parameters.AddWithValue("@tax_id", data.tax_id);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@status", data.status);
                cmd.Parameters.AddWithValue("@slNos", data.slNos);
                cmd.Parameters.AddWithValue("@taxper", data.taxper);
                cmd.Parameters.AddWithValue("@mrp", data.MRP);
                cmd.Parameters.AddWithValue("@ISIGST", data.ISIGST);
                cmd.Parameters.AddWithValue("@rate1", data.rate1);
                cmd.Parameters.AddWithValue("@batch", data.batch);
                cmd.Parameters.AddWithValue("@pk", data.pk);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@cess", data.cess);

                // The batch values go under names ending in an underscore, which keeps them apart
                // from the purchase line's own parameters, such as @company_id, @item_id and
                // @batch, that share the same base name.
                cmd.Parameters.AddWithValue("@company_id_", batch.company_id);
                cmd.Parameters.AddWithValue("@data_id_", batch.data_id);
                cmd.Parameters.AddWithValue("@info_id_", batch.info_id);
                cmd.Parameters.AddWithValue("@item_id_", batch.item_id);
                cmd.Parameters.AddWithValue("@batch_", batch.batch);
                cmd.Parameters.AddWithValue("@exp_date_", batch.exp_date);
                cmd.Parameters.AddWithValue("@man_date_", batch.man_date);
                cmd.Parameters.AddWithValue("@best_before_", batch.best_before);
                cmd.Parameters.AddWithValue("@m_p1_", batch.m_p1);
                cmd.Parameters.AddWithValue("@m_p2_", batch.m_p2);
                cmd.Parameters.AddWithValue("@m_p3_", batch.m_p3);
                cmd.Parameters.AddWithValue("@m_p4_", batch.m_p4);
                cmd.Parameters.AddWithValue("@m_p5_", batch.m_p5);
                cmd.Parameters.AddWithValue("@m_r1_", batch.m_r1);
                cmd.Parameters.AddWithValue("@m_r2_", batch.m_r2);
                cmd.Parameters.AddWithValue("@m_r3_", batch.m_r3);
                cmd.Parameters.AddWithValue("@m_r4_", batch.m_r4);
                cmd.Parameters.AddWithValue("@m_r5_", batch.m_r5);
                cmd.Parameters.AddWithValue("@m_rt1_", batch.m_rt1);
                cmd.Parameters.AddWithValue("@m_rt2_", batch.m_rt2);
                cmd.Parameters.AddWithValue("@m_rt3_", batch.m_rt3);
                cmd.Parameters.AddWithValue("@m_rt4_", batch.m_rt4);
                cmd.Parameters.AddWithValue("@m_rt5_", batch.m_rt5);
                cmd.Parameters.AddWithValue("@disc_0_", batch.disc_0);
                cmd.Parameters.AddWithValue("@disc_1_", batch.disc_1);
                cmd.Parameters.AddWithValue("@disc_2_", batch.disc_2);
                cmd.Parameters.AddWithValue("@disc_3_", batch.disc_3);
                cmd.Parameters.AddWithValue("@disc_4_", batch.disc_4);
                cmd.Parameters.AddWithValue("@disc_5_", batch.disc_5);
                cmd.Parameters.AddWithValue("@item_update", item_update);

                // Open must come before BeginTransaction, and cmd.Transaction must be set,
                // otherwise SqlClient rejects a command run on a connection that has a pending
                // local transaction.
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }

                // The commit happens for a false result too, and only an exception rolls back, so
                // a false from ExecuteQuery still keeps what the procedure did.
                trans.Commit();
                return flag;
            }
            catch (Exception ex)
            {
                // If StartConnection, Open or BeginTransaction throws, trans is still null here
                // and there is nothing to roll back, so the first error is re-thrown as is.
                if (trans != null)
                {
                    // If the rollback fails, its exception is the one that reaches the caller,
                    // because the throw below is skipped.
                    trans.Rollback();
                }
                //Re-throw exception
                throw ex;
            }
            finally
            {
                // finally also runs after the return above, so the caller gets the flag only after
                // the transaction is disposed and the connection is closed.
                if (trans != null)
                {
                    trans.Dispose();
                }
                //Closing the connections
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Deletes by pur_info_id and company through sp_delete_purchase inside a transaction,
        /// following the same result, commit and rollback rules as Insert.
        /// </summary>
        public static bool Delete(string company_id, string pur_info_id)
        {
            //to control execution of query
            bool flag = false;
            //Calling start connection from Method class in DataLib
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_delete_purchase", cn);
            SqlTransaction trans = null;
            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pur_info_id", pur_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;

                if (DataLib.Method.ExecuteQuery(cmd))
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
                //Re-throw exception
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                //Closing the connections
                cmd.Dispose();
                // Close and Dispose both release the connection, and calling Close on a connection
                // that never opened, as when an earlier step threw, does not throw.
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Takes no dealer id, sending company_id, pur_info_id and status as strings to
        /// sp_select_purchaseData_by_companyid_purInfoId_status and returning the rows that
        /// procedure yields.
        /// </summary>
        public static DataTable purchaseInfo_by_purchaseinfoId_companyId_dealerId(string company_id, string pur_info_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseData_by_companyid_purInfoId_status", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@pur_info_id", pur_info_id);
                cmd.Parameters.AddWithValue("@status", status);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Takes only company_id and pur_data_id, with no purchase info id, and returns the rows of
        /// sp_select_purchaseData_by_companyid_purDataId for that pair.
        /// </summary>
        public static DataTable purchaseInfo_by_purchaseinfoId_companyId_purchaseDataId(string company_id, string pur_data_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseData_by_companyid_purDataId", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@pur_data_id", pur_data_id);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// This overload narrows by batch as well as company and item, using get_batch_data. Its
        /// parameter order differs from the other overload, with batch first.
        /// </summary>
        public static DataTable GetPurchaseBatch(string batch, string company_id, string item_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("get_batch_data", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@batch", batch);
                cmd.Parameters.AddWithValue("@item_id", item_id);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// This overload has no batch and calls get_batch_data2 with company and item only. The
        /// overloads differ in parameter count, so a call with two strings always resolves here.
        /// </summary>
        public static DataTable GetPurchaseBatch(string company_id, string item_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("get_batch_data2", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                //Re-throw exception
                throw ex;
            }
            finally
            {
                //Closing the connections
                dt.Dispose();
                // Disposal runs in finally even when the query throws, so the adapter, command and
                // connection are released before the exception reaches the caller.
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
    }
}
