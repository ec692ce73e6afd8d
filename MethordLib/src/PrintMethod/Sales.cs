/*
 * Fetches data for printed sales documents and sales reports from stored procedures, and each
 * method returns one DataTable. The document methods (info, line items, special lines, tax,
 * payment, group text) all take a sales info id and a company id. The report methods take date
 * ranges and filter values instead. Every call builds its own connection from
 * DataLib.Method.StartConnection, binds parameters by name, lets SqlDataAdapter.Fill open and
 * close that connection, and disposes the command, adapter and connection before returning. Errors
 * are rethrown to the caller.
 */
using MethordLib.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.PrintMethod
{
    public class Sales
    {
        /// <summary>
        /// Returns the Sales_Info  by SalesId or Select_all
        /// </summary>
        public static System.Data.DataTable Info(string sales_info_Id, string company_id)
        {
            // Both ids go to the procedure as strings. Nothing here branches on an empty or
            // missing id, so the procedure alone decides how that case is handled.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_info_select", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id",sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                // Fill opens the closed connection, runs the procedure and closes it again, so
                // these methods have no Open call.
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }


         /// <summary>
        /// Returns the Sales_Data by SalesId or Select_all
        /// </summary>
        public static System.Data.DataTable Data(string sales_info_Id,string company_id, string token)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_data_select", conn);
            // The first command is built for the standard procedure and replaced when token is
            // "0". For example, token "0" runs rip_sales_data_select_ (with the trailing
            // underscore), while "1", an empty string or null all run rip_sales_data_select.
            // String == compares by value, so a null token does not throw.
            if (token == "0")
            {
                cmd = new SqlCommand("rip_sales_data_select_", conn);
            }
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                // CommandType is set after the swap so that it applies to whichever command was
                // chosen. Both procedures receive the same parameters.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                // An empty result still yields a table with the returned columns but no rows.
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }


        /// <summary>
        /// Takes the same inputs as Data but always runs the Special variant of the line-item
        /// procedure, with no token switch.
        /// </summary>
        public static System.Data.DataTable DataSpecial(string sales_info_Id, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_data_select_Special", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }

        /// <summary>
        /// Returns the Sales Tax by SalesId or Select_all
        /// </summary>
        public static System.Data.DataTable Tax(string sales_info_Id, string company_id)
        {
            // Uses the same parameter pair as Info, so a caller printing one sale passes identical
            // ids to each of the document methods.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_data_tax_select", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }


        /// <summary>
        /// Returns the Sales Payment by SalesId or Select_all
        /// </summary>
        public static System.Data.DataTable Payment(string sales_info_Id, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            // This procedure name carries the dbo schema prefix. The other calls give a bare name,
            // which SQL Server resolves through the login's default schema.
            SqlCommand cmd = new SqlCommand("dbo.rip_sales_payment_select", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }


        /// <summary>
        /// Returns the Sales Group text by SalesId
        /// </summary>
        public static System.Data.DataTable SalesGroup(string sales_info_Id, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            // If the procedure returns no rows, Fill leaves the table empty without throwing, so
            // callers should check Rows.Count.
            SqlCommand cmd = new SqlCommand("select_SalesGroupText", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_Id", sales_info_Id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }
       

        //This Part For Rip report

        public static System.Data.DataTable SalesDetailed(int sales,int salesReturn,string cust_dlr_id , DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_detailed", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // sales and salesReturn are sent as int parameters alongside cust_dlr_id and the
                // two dates. What each flag value selects is decided inside rip_sales_detailed.
                cmd.Parameters.AddWithValue("@sales", sales);
                cmd.Parameters.AddWithValue("@salesReturn", salesReturn);
                cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                // AddWithValue infers SqlDbType.DateTime from a DateTime, and that type's range
                // starts in 1753. A default DateTime (year 1) passed as date1 or date2 fails when
                // the command is sent.
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }



        /// <summary>
        /// ItemGroup is an Int64, so AddWithValue sends it as bigint, while Input, ItemOrGroup and
        /// CD_ID go as strings. The seven values are matched to the procedure by name, so their
        /// order in the list has no effect.
        /// </summary>
        public static System.Data.DataTable SalesRegister(string Input,string ItemOrGroup, Int64 ItemGroup, DateTime date1, DateTime date2, string company_id, string CD_ID)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_register", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Input", Input);
                cmd.Parameters.AddWithValue("@ItemOrGroup", ItemOrGroup);
                cmd.Parameters.AddWithValue("@ItemGroup", ItemGroup);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@CD_ID", CD_ID);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }


        /// <summary>
        /// Uses the same flag pair and date range as SalesDetailed but sends no cust_dlr_id, so
        /// only the dates, flags and company reach rip_sales_general.
        /// </summary>
        public static System.Data.DataTable SalesGeneralReport(int sales, int salesReturn, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_general", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales", sales);
                cmd.Parameters.AddWithValue("@salesReturn", salesReturn);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Exceptions from connecting or from the procedure propagate out, and the finally
                // block still disposes everything first.
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
    }
}
