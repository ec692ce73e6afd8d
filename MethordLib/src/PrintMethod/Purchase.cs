/*
 * Runs purchase stored procedures and returns each result as a DataTable. Info and Data call
 * rip_purchase_info_select and rip_purchase_data_select for one purchase by pur_info_Id and
 * company_id, while PurchaseDetailed, PurchaseRegister and PurchaseGeneralReport run procedures
 * over the range given by date1 and date2. Every method builds its own connection, lets
 * SqlDataAdapter.Fill open and close it, and disposes all objects in finally, so no state is
 * shared and the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.PrintMethod
{
    public class Purchase
    {
        /// <summary>
        /// Returns the rows rip_purchase_info_select yields for one pur_info_Id within a company.
        /// </summary>
        public static DataTable Info(string pur_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_purchase_info_select", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pur_info_Id", pur_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Takes the same two keys as Info and calls rip_purchase_data_select, so the two tables
        /// refer to the same purchase when given one pair.
        /// </summary>
        public static DataTable Data(string pur_info_Id, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_purchase_data_select", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pur_info_Id", pur_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Purchase and PurchaseReturn are passed to rip_Purchase_detailed as int values, not
        /// bools; what each value selects is decided inside that procedure.
        /// </summary>
        public static DataTable PurchaseDetailed(int Purchase, int PurchaseReturn, string dealer_id, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_Purchase_detailed", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR type, so these two go out as int
                // parameters rather than bit.
                cmd.Parameters.AddWithValue("@Purchase", Purchase);
                cmd.Parameters.AddWithValue("@PurchaseReturn", PurchaseReturn);
                cmd.Parameters.AddWithValue("@dealer_id", dealer_id);
                // The dates are sent as full DateTime values, so any time-of-day part on date1 or
                // date2 is sent along with the date.
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// All seven values go to rip_Purchase_register unchanged; Input, ItemOrGroup and CD_ID are
        /// strings and ItemGroup is a long, and what each one selects is settled by the procedure.
        /// </summary>
        public static DataTable PurchaseRegister(string Input, string ItemOrGroup, long ItemGroup, DateTime date1, DateTime date2, string company_id, string CD_ID)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_Purchase_register", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Input", Input);
                cmd.Parameters.AddWithValue("@ItemOrGroup", ItemOrGroup);
                // Because ItemGroup is a long, AddWithValue infers a bigint parameter for it.
                cmd.Parameters.AddWithValue("@ItemGroup", ItemGroup);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@CD_ID", CD_ID);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Same inputs as PurchaseDetailed minus dealer_id: the two int values, the date range and
        /// company_id go to rip_Purchase_general.
        /// </summary>
        public static DataTable PurchaseGeneralReport(int Purchase, int PurchaseReturn, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_Purchase_general", cn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Purchase", Purchase);
                cmd.Parameters.AddWithValue("@PurchaseReturn", PurchaseReturn);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
    }
}
