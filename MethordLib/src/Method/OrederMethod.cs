/*
 * Wraps the order procedures of a SQL Server database as static calls, each taking a connection of
 * its own from DataLib.Method.StartConnection and disposing it before it returns. Reads and header
 * writes go through a SqlDataAdapter, whose Fill opens and closes the connection itself, and hand
 * back what the procedure selects as a DataTable. Line inserts, deletes and cancels instead open
 * the connection, run the procedure in a local transaction through DataLib.Method.ExecuteQuery and
 * return its bool. Header and lines are separate calls on separate connections, so no transaction
 * spans an order's header together with its lines. Exceptions are caught only to roll back where a
 * transaction exists and then rethrown after cleanup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
    public class OrederMethod
    {
        public static DataTable InsertOrderInfo(MethordLib.Data.SalesInfoData data,string roundoff)
        {
            string sp = "sp_insert_Orderinfo";
            // Only the exact string "0" gives sp_insert_Orderinfo; any other value, for example
            // "1", "0.00" or an empty string, gives sp_insert_OrderinfoX, so the starting value
            // above is always overwritten.
            if (roundoff == "0") { sp = "sp_insert_Orderinfo"; } else { sp = "sp_insert_OrderinfoX"; }
            return Header(sp, data, true);
        }

        /// <summary>
        /// Does exactly what InsertOrderInfo does, with the same choice of procedure from roundoff
        /// and the same new-bill parameters.
        /// </summary>
        public static DataTable InsertOrderInfo2(MethordLib.Data.SalesInfoData data, string roundoff)
        {
            string sp = "sp_insert_Orderinfo";
            if (roundoff == "0") { sp = "sp_insert_Orderinfo"; } else { sp = "sp_insert_OrderinfoX"; }
            return Header(sp, data, true);
        }

        /// <summary>
        /// Rewrites a saved order's header under its id, keeping its number, and removes its lines
        /// (the caller inserts the grid's lines again). The due date is not changed.
        /// </summary>
        public static DataTable UpdateOrderInfo(MethordLib.Data.SalesInfoData data)
        {
            return Header("sp_update_Orderinfo", data, false);
        }

        /// <summary>
        /// Hands an order header to procedure sp and returns what it selects. A new bill also
        /// takes its book, sales group and due date; an update keeps the ones it has (its due
        /// date is not set on update).
        /// </summary>
        private static DataTable Header(string sp, MethordLib.Data.SalesInfoData data, bool newBill)
        {
            // The connection is not opened here; Fill opens it for the call and closes it
            // afterwards, and the finally block disposes it on every path.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand(sp, con);
            SqlDataAdapter adpt = new SqlDataAdapter();

            DataTable twb = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameters are bound to a stored procedure by name, so their order does not
                // matter, but each name must match one the procedure declares; these thirteen are
                // sent for inserts and updates alike.
                cmd.Parameters.AddWithValue("@Address", data.Address);
                cmd.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@CST", data.CST);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                cmd.Parameters.AddWithValue("@discount", data.discount);
                cmd.Parameters.AddWithValue("@Name", data.Name);
                cmd.Parameters.AddWithValue("@Phone", data.Phone);
                cmd.Parameters.AddWithValue("@sales_info_id", data.sales_info_id);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                cmd.Parameters.AddWithValue("@TIN", data.TIN);
                // Pass newBill as true only for procedures that declare these three parameters,
                // because SQL Server rejects a call that supplies a parameter the procedure does
                // not declare.
                if (newBill)
                {
                    cmd.Parameters.AddWithValue("@book_no", data.book_no);
                    cmd.Parameters.AddWithValue("@SalesGroup", data.salesGroup);
                    cmd.Parameters.AddWithValue("@due", data.due);
                }

                adpt.SelectCommand = cmd;
                // A procedure that selects nothing leaves the table empty rather than null, so
                // callers get a table with no rows.
                adpt.Fill(twb);
                return twb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Returns what the procedure selects for one company between date1 and date2; both go as
        /// full DateTime values with any time part, and how the two bounds are compared is decided
        /// by the procedure.
        /// </summary>
        public static DataTable salesinfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_Orderinfo_billsearch_date", con);
            SqlDataAdapter adpt = new SqlDataAdapter();

            DataTable twb = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);

                cmd.Parameters.AddWithValue("@date1", (date1));
                cmd.Parameters.AddWithValue("@date2", date2);

                adpt.SelectCommand = cmd;
                adpt.Fill(twb);
                return twb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Saves one order line through sp_insert_OrderData in a transaction of its own and returns
        /// the bool that DataLib.Method.ExecuteQuery reports for it.
        /// </summary>
        public static bool Insertorderdata(MethordLib.Data.SalesDataData data)
        {
            bool result = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_OrderData", con);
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
                cmd.Parameters.AddWithValue("@cess", data.cess);
                // BeginTransaction needs an open connection, so these write methods open it
                // explicitly instead of leaving that to an adapter.
                con.Open();
                trans = con.BeginTransaction();
                // SqlClient refuses to run a command on a connection that has a pending local
                // transaction unless the command is enlisted in that transaction.
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Commit runs whichever value ExecuteQuery returned, so a false result is still
                // committed and only the returned bool tells the caller.
                trans.Commit();
                return result;

            }
            catch (Exception ex)
            {
                // If the failure happens before BeginTransaction, for example in Open, trans is
                // still null and there is nothing to roll back.
                if (trans != null) trans.Rollback();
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
        /// Runs sp_delete_order for one order id under company_id in its own transaction; like the
        /// other writes it commits even when ExecuteQuery returns false.
        /// </summary>
        public static bool Deleteorder(string company_id, string sales_info_id)
        {
            bool result = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_delete_order", con);
            SqlTransaction trans = null;

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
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
                // trans is null when Open or BeginTransaction fails, and there is then nothing
                // to roll back.
                if (trans != null) trans.Rollback();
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
        /// Returns what sp_get_order_no_next selects for the given company, book and sales group,
        /// read through the adapter without an explicit Open.
        /// </summary>
        public static DataTable select_lastorderNo(string company_id, string book_id, string sales_group)
        {


            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_get_order_no_next", con);
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable twb = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_id", book_id);
                cmd.Parameters.AddWithValue("@sales_group", sales_group);

                adpt.SelectCommand = cmd;
                adpt.Fill(twb);
                return twb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Reads a saved order by company and id through rip_order_info_select; Select_OrderData
        /// reads with the same two keys through its own procedure.
        /// </summary>
        public static DataTable Select_Order_info(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_order_info_select", con);
            SqlDataAdapter adpt = new SqlDataAdapter();

            DataTable twb = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);

                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);


                adpt.SelectCommand = cmd;
                adpt.Fill(twb);
                return twb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same steps as Select_Order_info but runs rip_order_data_select, so a caller wanting both
        /// result sets makes two calls on two connections.
        /// </summary>
        public static DataTable Select_OrderData(string company_id, string sales_info_id)
        {

            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_order_data_select", con);
            SqlDataAdapter adpt = new SqlDataAdapter();

            DataTable twb = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);

                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);


                adpt.SelectCommand = cmd;
                adpt.Fill(twb);
                return twb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }

        }

        /// <summary>
        /// Runs sp_cancel_Order for one order in a transaction of its own, with the same keys,
        /// return value and commit rule as Deleteorder but a different procedure.
        /// </summary>
        public static bool Cancel(string company_id, string sales_info_id)
        {
            bool result = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_cancel_Order", con);
            SqlTransaction trans = null;

            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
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
                // A failure in Open or BeginTransaction leaves trans null, so the rollback is
                // skipped and the first exception is the one rethrown.
                if (trans != null) trans.Rollback();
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

        public static DataTable SelectSalesInfoByBillNo(string company_id, string book_id, string salesGroup, string bill_no)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_Order_info_select_byBillNo", con);
            SqlDataAdapter adpt = new SqlDataAdapter();

            DataTable twb = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_id);
                cmd.Parameters.AddWithValue("@bill_no", bill_no);
                cmd.Parameters.AddWithValue("@sg_id", salesGroup);

                adpt.SelectCommand = cmd;
                adpt.Fill(twb);
                return twb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                twb.Dispose();
                adpt.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

    }

}
