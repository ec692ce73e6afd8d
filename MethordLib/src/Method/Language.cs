/*
 * Reads every row returned by the select_language stored procedure into a DataTable. The procedure
 * gets no parameters here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
namespace MethordLib.Method
{
    public class Language
    {
        public static DataTable  GetLanguage()
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("select_language", conn);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                
                adapter.SelectCommand = cmd;
                // Fill opens the connection when it is closed and closes it again afterwards,
                // which is why there is no explicit Open call.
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
    }
}
