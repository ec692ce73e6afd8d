/*
 * Reads conversion rows from the database through three stored procedures. One lists the
 * conversion types, one returns the conversions of a given type, and one returns a single
 * conversion by id. Each method gets its own connection from DataLib.Method.StartConnection and
 * lets a SqlDataAdapter fill a fresh DataTable. It then releases the adapter, command and
 * connection in its finally block, so calls share no state and can run in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
    public class ConvertionMethod
    {
        /// <summary>
        /// Takes no arguments; the procedure's first result set becomes the returned table, which
        /// has no rows when the procedure selects none.
        /// </summary>
        public static DataTable GetConvertionType()
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_convertionType", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                dataAdapter.SelectCommand = command;
                // Fill opens the closed connection itself and closes it again afterwards, which is
                // why no explicit Open appears here.
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        public static DataTable GetConvertionByType(string c_type)
        { 
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_convertionbyType", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@c_type", c_type);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        public static DataTable GetConvertionByID(string c_id)
        { 
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_select_convertionbyid", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@c_id", c_id);
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }
    }
}
