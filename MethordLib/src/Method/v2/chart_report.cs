/*
 * Reads chart data for a company and date range from stored procedures: one for sales, one for
 * purchases, and one for pie slices chosen by side and grouping. Each method fills a DataTable
 * through a SqlDataAdapter, which opens and closes the connection itself, and returns it. Errors
 * propagate to the caller while the finally block releases the adapter, command and connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;


namespace MethordLib.Method.v2
{
    public class chart_report
    {

        public static DataTable Get_sales_chart_Report(DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_sales_chart_amnt", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();

            try
            {

                comm.CommandType = CommandType.StoredProcedure;

                // DateTime values go as SQL datetime, which starts in 1753, so an unset
                // DateTime.MinValue date throws when the fill runs, and any time of day on date2
                // is sent as is rather than cut to midnight.
                comm.Parameters.AddWithValue("@fromdate", date1);
                comm.Parameters.AddWithValue("@todate", date2);
                comm.Parameters.AddWithValue("@company_id", comp_id);

                adapter.SelectCommand = comm;
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Same as the sales chart but from sp_select_Purchse_chart_values, with the same date and
        /// company parameters.
        /// </summary>
        public static DataTable Get_Purchase_chart_Report(DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_Purchse_chart_values", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();

            try
            {

                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@fromdate", date1);
                comm.Parameters.AddWithValue("@todate", date2);
                comm.Parameters.AddWithValue("@company_id", comp_id);
                adapter.SelectCommand = comm;
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposing the DataTable leaves its rows intact, so the caller still receives the
                // filled table.
                ds.Dispose();
                adapter.Dispose();
             
                comm.Dispose();
                con.Dispose();
            }

        }

        /// <summary>
        /// Sales or purchase amounts (@side "Sales" / "Purchase") between the dates, a row a product
        /// or a tax rate (@by "Product" / "Tax"): name, amount.
        /// </summary>
        public static DataTable Get_pie_chart_Report(string side, string by, DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("sp_select_pie_chart_values", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();

            try
            {
                comm.CommandType = CommandType.StoredProcedure;

                // side and by are sent as given, with no check here, so a misspelled value reaches
                // the procedure unchanged.
                comm.Parameters.AddWithValue("@side", side);
                comm.Parameters.AddWithValue("@by", by);
                comm.Parameters.AddWithValue("@fromdate", date1);
                comm.Parameters.AddWithValue("@todate", date2);
                comm.Parameters.AddWithValue("@company_id", comp_id);
                adapter.SelectCommand = comm;
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                con.Dispose();
            }

        }

    }

}
