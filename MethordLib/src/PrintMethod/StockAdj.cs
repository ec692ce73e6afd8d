/*
 * Supplies three DataTables for one stock adjustment printout: its info, its purchase data and its
 * sales data. Each comes from its own rip_ procedure, keyed by the same stock_info_id and company
 * id. Each method creates and disposes its own connection and lets SqlDataAdapter.Fill open and
 * close it. They share no state, so they can be called in any order or separately.
 */
using DataLib;
using MethordLib.Data;
using System;
using System.Data;
using System.Data.SqlClient;

namespace MethordLib.PrintMethod
{
    /// <summary>
    /// A static-only class with no fields.
    /// </summary>
    public class StockAdj
    {
        /// <summary>
        /// Returns the rows rip_Stock_Adjustment_info_select yields for the stock info id and
        /// company id, or an empty table when none match. The DataTable disposed in finally is the
        /// same instance returned, and disposal does not clear its rows.
        /// </summary>
        public static DataTable Info(string stock_info_id, string company_id)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("rip_Stock_Adjustment_info_select", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@stock_info_id", stock_info_id);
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
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Same pattern as Info, but against rip_Stock_purchase_data_select.
        /// </summary>
        public static DataTable PurchaseData(string stock_info_id, string company_id)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("rip_Stock_purchase_data_select", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@stock_info_id", stock_info_id);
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
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conCommon.Dispose();
            }


        }
        /// <summary>
        /// Same pattern as Info, but against rip_Stock_Sales_data_select. Database errors surface
        /// as exceptions, not as an empty table.
        /// </summary>
        public static DataTable SalesData(string stock_info_id, string company_id)
        {
            SqlConnection conCommon = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("rip_Stock_Sales_data_select", conCommon);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@stock_info_id", stock_info_id);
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
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conCommon.Dispose();
            }


        }
    }
}
