/*
 * Writes and clears language text rows through two stored procedures, each run inside its own SQL
 * transaction. Both methods open the connection explicitly, because BeginTransaction needs an open
 * connection. They attach the transaction to the command and report the boolean returned by
 * DataLib.Method.ExecuteQuery. The transaction is committed whatever that boolean is, and is
 * rolled back only when an exception is thrown.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class LanguageMethod
    {
        /// <summary>
        /// Sends the five language strings of data as named parameters. A null data throws on the
        /// first property read, before any transaction exists.
        /// </summary>
        public static bool Insert(LanguageData data)
        {
            bool state = false;
            SqlConnection con = DataLib.Method.StartConnection();

            SqlCommand com = new SqlCommand("insert_language", con);
            SqlTransaction trns = null;

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Arabic", data.Arabic);
                com.Parameters.AddWithValue("@English", data.English);
                com.Parameters.AddWithValue("@Malayalam", data.Malayalam);
                com.Parameters.AddWithValue("@Tamil", data.Tamil);
                com.Parameters.AddWithValue("@Hindi", data.Hindi);

                con.Open();
                trns = con.BeginTransaction();
                // SqlCommand refuses to execute on a connection that has a pending local
                // transaction unless its Transaction property is set to that transaction.
                com.Transaction = trns;
                if (DataLib.Method.ExecuteQuery(com))
                {
                    state = true;
                }
                else
                {
                    state = false;
                }
                // A false result from ExecuteQuery is still committed; only an exception reaches
                // the rollback below.
                trns.Commit();
                return state;
            }
            catch (Exception ex)
            {
                // trns is still null if Open or BeginTransaction failed, so the check avoids a
                // second exception hiding the first.
                if (trns != null) { trns.Rollback(); }
                throw ex;
            }
            finally
            {
                if (trns != null) { trns.Dispose(); }
                com.Dispose();
                con.Close();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs delete_language with no parameters, so nothing on this side narrows which rows the
        /// procedure affects.
        /// </summary>
        public static bool Delete()
        {
            bool state = false;
            SqlConnection con = DataLib.Method.StartConnection();

            SqlCommand com = new SqlCommand("delete_language", con);
            SqlTransaction trns = null;

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                con.Open();
                trns = con.BeginTransaction();
                com.Transaction = trns;
                if (DataLib.Method.ExecuteQuery(com))
                {
                    state = true;
                }
                else
                {
                    state = false;
                }
                trns.Commit();
                return state;
            }
            catch (Exception ex)
            {
                if (trns != null) { trns.Rollback(); }
                throw ex;
            }
            finally
            {
                if (trns != null) { trns.Dispose(); }
                com.Dispose();
                con.Close();
                con.Dispose();
            }
        }
    }
}
