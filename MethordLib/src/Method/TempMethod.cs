/*
 * Writes and reads through the insert_temp, delete_temp and sp_get_itembalance stored procedures.
 * Insert sends one line built from a SalesDataData object, Delete sends a company id and an
 * employee id, and Select_ItemBalance reads rows for an item as of a date. Both writes follow the
 * same order: open, begin a transaction, attach it to the command, execute, then commit. Commit
 * happens whatever ExecuteQuery returns, and only an exception leads to a rollback.
 */
using System;
using DataLib;
using System.Data.SqlClient;
using System.Data;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class TempMethod
    {
        public static bool Insert(SalesDataData data)
        {
            // A null data argument throws on the first property read, before Open, so the finally
            // block only has to dispose an unopened connection and command.
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("insert_temp", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@item_id", data.item_id);
                cmd.Parameters.AddWithValue("@itemName ", data.itemName);
                cmd.Parameters.AddWithValue("@qty", data.qty);
                cmd.Parameters.AddWithValue("@rate", data.rate);
                cmd.Parameters.AddWithValue("@tax_id", data.tax_id);
                cmd.Parameters.AddWithValue("@slNos", data.slNos);
                cmd.Parameters.AddWithValue("@taxper", data.taxper);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@batch ", data.batch);
                cmd.Parameters.AddWithValue("@landingprice", data.landingprice);
                cmd.Parameters.AddWithValue("@MRP", data.MRP);
                cmd.Parameters.AddWithValue("@emp_id", data.emp_id);
                cmd.Parameters.AddWithValue("@row_index", data.row_index);
                cn.Open();
                // The transaction has to start after Open, because BeginTransaction throws on a
                // closed connection.
                trans = cn.BeginTransaction();
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless the command's Transaction property is set.
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Reached for both a true and a false result, so a false result from ExecuteQuery
                // is still committed.
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                // trans is still null when the failure came before BeginTransaction, for example
                // in Open, and then there is nothing to roll back.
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
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Sends companyID and emp_id to delete_temp, using the same open, transaction, commit and
        /// rollback sequence as Insert.
        /// </summary>
        public static bool Delete(string companyID,string emp_id)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("delete_temp", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", companyID);
                cmd.Parameters.AddWithValue("@emp_id", emp_id);
                cn.Open();
                trans = cn.BeginTransaction();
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
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// date_ is bound as a DateTime parameter, so its time portion is sent to the procedure as
        /// well.
        /// </summary>
        public static DataTable Select_ItemBalance(string company_id, string item_id, DateTime date_)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_get_itembalance", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
                cmd.Parameters.AddWithValue("@date", date_);
                Sda.SelectCommand = cmd;
                Sda.Fill(Dt);

                return Dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dt.Dispose();
                Sda.Dispose();
                cmd.Dispose();
                con.Dispose();
            }

        }
    }
}
