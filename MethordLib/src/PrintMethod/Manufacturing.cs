/*
 * Reads three views of one manufacturing record. Info runs rip_manufacture_info_select,
 * PurchaseData runs rip_Manufacture_purchase_data_select and SalesData runs
 * rip_Manufacture_Sales_data_select, each keyed by the same id and company. The methods share no
 * state and each gets its own connection, which Fill opens as needed, so they can be called in any
 * order. They do not share a transaction, so a record changed between calls can yield tables read
 * at different moments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;





namespace MethordLib.PrintMethod
{
    public class Manufacturing
    {
        public static System.Data.DataTable Info(string pur_info_Id, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("rip_manufacture_info_select", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@manufact_info_id", pur_info_Id);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Uses the same id and company as Info; only the procedure differs.
        /// </summary>
        public static System.Data.DataTable PurchaseData(string pur_info_Id, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("rip_Manufacture_purchase_data_select", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@manufact_info_id", pur_info_Id);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Again takes the same inputs; the result is whatever rip_Manufacture_Sales_data_select
        /// selects, with zero rows when it selects none.
        /// </summary>
        public static System.Data.DataTable SalesData(string pur_info_Id, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("rip_Manufacture_Sales_data_select", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@manufact_info_id", pur_info_Id);
                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                da.SelectCommand = sqlcmd;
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
                sqlcmd.Dispose();
                con.Dispose();
            }
        }
    }
}
