/*
 * Fetches the parts of an order as separate DataTables, each keyed by the same sales_info_Id and
 * company_id pair. OrderGroup, Info, Data and Tax differ only in the stored procedure they call:
 * select_OrderGroupText, rip_order_info_select, rip_order_data_select and
 * rip_order_data_tax_select. Each call creates its own connection, lets SqlDataAdapter.Fill open
 * and close it, and disposes the command, adapter and connection before returning. A caller that
 * needs all four parts therefore makes four separate round trips to the server.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DataLib;

namespace MethordLib.PrintMethod
{
    public class Order
    {
        /// <summary>
        /// Both ids arrive as strings, so AddWithValue sends them as nvarchar parameters whatever
        /// types the procedure declares.
        /// </summary>
        public static DataTable OrderGroup(string sales_info_Id,string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("select_OrderGroupText", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                Sda.SelectCommand = cmd;
                // Fill opens the closed connection and closes it again afterwards, so no explicit
                // Open call is needed.
                Sda.Fill(Dt);

                return Dt;
            }
            catch (Exception ex)
            {
                // A failure in Fill, such as a SqlException, reaches the caller only after the
                // finally block has disposed everything.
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

        /// <summary>
        /// Returns whatever rows rip_order_info_select yields; when there are none, the caller gets
        /// an empty table rather than null.
        /// </summary>
        public static DataTable Info(string sales_info_Id,string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_order_info_select", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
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

        /// <summary>
        /// Identical flow to Info, with rip_order_data_select as the procedure.
        /// </summary>
        public static DataTable Data(string sales_info_Id,string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_order_data_select", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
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

        /// <summary>
        /// Identical flow to Info, with rip_order_data_tax_select as the procedure.
        /// </summary>
        public static DataTable Tax(string sales_info_Id,string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_order_data_tax_select", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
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
