/*
 * Looks up products for a company through two stored procedures, each filling and returning a
 * DataTable through an adapter that opens and closes the connection itself. ProductSearch passes a
 * name and ProductList an item id; database errors propagate to the caller while the finally block
 * releases the adapter, command and connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MethordLib.Method
{
    public class ProductMethod
    {
        public static DataTable ProductSearch(string company_id, string item_name)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("rip_ProductSearch", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {

                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                // item_name is passed unchanged; any matching rules belong to rip_ProductSearch.
                comm.Parameters.AddWithValue("@item_name", item_name);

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
                // Disposing the returned DataTable does not empty it, so the caller still gets the
                // rows.
                ds.Dispose();
                adapter.Dispose();
                comm.Dispose();
                con.Dispose();

            }

        }
        public static DataTable ProductList(string company_id, string item_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand comm = new SqlCommand("rip_ProductList", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable ds = new DataTable();
            try
            {

                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@company_id", company_id);
                // The item_id argument is sent under the @item_name parameter name, so
                // rip_ProductList receives the id in that parameter.
                comm.Parameters.AddWithValue("@item_name", item_id);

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
