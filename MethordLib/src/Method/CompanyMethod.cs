/*
 * Reads and writes company rows through SQL Server stored procedures, each static method getting
 * its own connection from DataLib.Method.StartConnection and releasing it in a finally block.
 * Insert and Update bind the company fields by name, open the connection, run the command inside a
 * local transaction through DataLib.Method.ExecuteQuery, and commit; an exception rolls the
 * transaction back and is rethrown. The lookup methods share one shape: bind a company id, plus
 * one or two more filters in five of the six, then let a SqlDataAdapter fill a DataTable and
 * return it. The class holds no fields, so calls share no state and need no order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

using MethordLib.Data;

namespace MethordLib.Method
{
    public class CompanyMethod
    {

        /// <summary>
        /// Sends every company field plus user_type, username and passsword to sp_insert_company in
        /// one command, so all of them fall under the same transaction. The return value is
        /// whatever ExecuteQuery reports; a false result is still committed, and only an exception
        /// leads to rollback.
        /// </summary>
        public static bool Insert(CompanyData data,string user_type,string username,string passsword)
        {
            bool output = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_insert_company", con);
            SqlTransaction trans = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // Stored procedure parameters are matched by name, so their order here does not
                // matter. A null property gives a parameter whose Value is null, which SqlClient
                // leaves out of the call; the procedure then uses its default for it or fails if
                // it has none.
                com.Parameters.AddWithValue("@company_id", data.company_id);
                com.Parameters.AddWithValue("@company_name", data.company_name);
                com.Parameters.AddWithValue("@company_date", data.company_date);
                com.Parameters.AddWithValue("@company_desc", data.company_desc);
                com.Parameters.AddWithValue("@billing_t1", data.billing_t1);
                com.Parameters.AddWithValue("@billing_t2", data.billing_t2);
                com.Parameters.AddWithValue("@billing_t3", data.billing_t3);
                com.Parameters.AddWithValue("@billing_t4", data.billing_t4);
                com.Parameters.AddWithValue("@billing_t5", data.billing_t5);
                com.Parameters.AddWithValue("@pro_code", data.pro_code);
                com.Parameters.AddWithValue("@pro_id", data.pro_id);
                com.Parameters.AddWithValue("@act_code", data.act_code);
                com.Parameters.AddWithValue("@status", data.status);
                com.Parameters.AddWithValue("@TIN", data.TIN);
                com.Parameters.AddWithValue("@CST", data.CST);
                com.Parameters.AddWithValue("@REG", data.REG);
           

                // The login values ride on the same command as the company fields; their names
                // must match the procedure's parameter names exactly.
                com.Parameters.AddWithValue("@username", username);
                com.Parameters.AddWithValue("@passsword", passsword);
                com.Parameters.AddWithValue("@user_type", user_type);



                //Open the connection
                con.Open();
                // BeginTransaction throws on a closed connection, so it has to follow Open.
                trans = con.BeginTransaction();
                // SqlCommand will not execute on a connection with a pending local transaction
                // unless its Transaction property points at that transaction, so this must be set
                // before ExecuteQuery.
                com.Transaction = trans;

                //Exceute the Query
                if (DataLib.Method.ExecuteQuery(com))
                {
                    output = true;

                }
                else
                {
                    output = false;
                }

                // Commit runs after both a true and a false result from ExecuteQuery; only an
                // exception skips it.
                trans.Commit();
                return output;
            }
            catch (Exception ex)
            {
                // trans is still null when the failure came before BeginTransaction, for example
                // in Open, and then there is nothing to roll back.
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, releasing transaction, command and connection
                // in that order so the connection is closed on every path.
                if (trans != null)
                {
                    trans.Dispose();
                }
                com.Dispose();
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Insert, against sp_update_company, with the sixteen company fields and no
        /// login values; company_id travels alongside the other fields and the procedure decides
        /// which row it affects.
        /// </summary>
        public static bool Update(CompanyData data)
        {
            bool output = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_update_company", con);
            SqlTransaction trans = null;
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", data.company_id);
                com.Parameters.AddWithValue("@company_name", data.company_name);
                com.Parameters.AddWithValue("@company_date", data.company_date);
                com.Parameters.AddWithValue("@company_desc", data.company_desc);
                com.Parameters.AddWithValue("@billing_t1", data.billing_t1);
                com.Parameters.AddWithValue("@billing_t2", data.billing_t2);
                com.Parameters.AddWithValue("@billing_t3", data.billing_t3);
                com.Parameters.AddWithValue("@billing_t4", data.billing_t4);
                com.Parameters.AddWithValue("@billing_t5", data.billing_t5);
                com.Parameters.AddWithValue("@pro_code", data.pro_code);
                com.Parameters.AddWithValue("@pro_id", data.pro_id);
                com.Parameters.AddWithValue("@act_code", data.act_code);
                com.Parameters.AddWithValue("@status", data.status);
                com.Parameters.AddWithValue("@TIN", data.TIN);
                com.Parameters.AddWithValue("@CST", data.CST);
                com.Parameters.AddWithValue("@REG", data.REG);
            
                //Open the connection
                con.Open();
                trans = con.BeginTransaction();
                com.Transaction = trans;

                //Exceute the Query
                if (DataLib.Method.ExecuteQuery(com))
                {
                    output = true;

                }
                else
                {
                    output = false;
                }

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


        /// <summary>
        /// Runs sp_select_company for one company id and returns its result set; an id with no
        /// match gives a table with no rows, not null.
        /// </summary>
        public static DataTable company_by_companyid(string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_company", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);

                // The connection is never opened here: Fill opens a closed connection itself and
                // closes it again when done.
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Passes company_id and status to sp_select_company_by_companyid_status and returns the
        /// rows it yields.
        /// </summary>
        public static DataTable company_by_companyid_status(string company_id,string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_company_by_companyid_status", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@status", status);
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Filters by pro_code through its own procedure; a null pro_code is left out of the call
        /// like any null parameter.
        /// </summary>
        public static DataTable company_by_companyid_procode(string company_id, string pro_code)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_company_by_companyid_procode", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@pro_code", pro_code);
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Same shape as the pro_code lookup, with pro_id bound instead.
        /// </summary>
        public static DataTable company_by_companyid_proid(string company_id, string pro_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_company_by_companyid_proid", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@pro_id", pro_id);
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Sends both pro_code and pro_id to one procedure; for a single filter use the pro_code or
        /// pro_id lookup, each backed by its own procedure.
        /// </summary>
        public static DataTable company_by_companyid_procode_proid(string company_id, string pro_code,string pro_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_company_by_companyid_procode_proid", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@pro_code", pro_code);
                com.Parameters.AddWithValue("@pro_id", pro_id);
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }

        }
        /// <summary>
        /// Same shape again, with act_code as the second filter.
        /// </summary>
        public static DataTable company_by_companyid_actcode(string company_id, string act_code)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("sp_select_company_by_companyid_actcode", con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable tb = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@act_code", act_code);
                da.SelectCommand = com;
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tb.Dispose();
                da.Dispose();
                com.Dispose();
                con.Dispose();
            }

        }
       
    }
}
