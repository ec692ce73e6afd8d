/*
 * Fetches a profit statement for one company over a date range by running a single stored
 * procedure and returning its rows as a DataTable. Each call uses its own connection, which the
 * adapter's Fill opens and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;


namespace MethordLib.AdvancedReport
{
    public class ProfitStatement
    {
        /// <summary>
        /// date1 and date2 go to the procedure as DateTime parameters and tax as a string, and the
        /// procedure decides how the bounds and the tax value are applied. Any exception is
        /// re-thrown while finally disposes the table, adapter, command and connection.
        /// </summary>
        public static DataTable GetProfitStatement(string company_id, DateTime date1, DateTime date2, string tax)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_profitSataement", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                //Executing the SqlCommand
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@tax", tax);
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
    }
}
