/*
 * Calls the stored procedure sp_alter_datatype with one integer, decimaldata, inside a local
 * transaction on a connection from DataLib.Method.StartConnection. The transaction is committed
 * once ExecuteQuery returns and rolled back if anything throws, and the command and connection are
 * released in a finally block.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Method;
using MethordLib.Data;

namespace MethordLib.Method.v2
{
    public class prefixlenght
    {
        public static bool prefixlenghtdefine(int decimaldata)
        {
            bool output = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_alter_datatype", con);
            SqlTransaction trans = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers SqlDbType.Int from the int argument, so the procedure
                // receives a 32-bit integer.
                com.Parameters.AddWithValue("@decimaldata",decimaldata);
               
                //Open the connection
                con.Open();
                trans = con.BeginTransaction();
                com.Transaction = trans;

                //Exceute the Query
                if (DataLib.Method.ExecuteQuery(com))
                {
                    output = false;

                }
                else
                {
                    output = true;
                }

                // Commit follows either ExecuteQuery result; only an exception reaches the
                // rollback.
                trans.Commit();
                return output;
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                com.Dispose();
                con.Close();
                con.Dispose();
            }
        }
    }
}
