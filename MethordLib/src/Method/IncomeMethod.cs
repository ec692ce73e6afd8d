/*
 * Income entries are written and read through stored procedures, and each call gets its own
 * connection from DataLib.Method.StartConnection and disposes it before returning. Insert and the
 * two Update overloads open the connection, start a transaction, hand the command to
 * DataLib.Method.ExecuteQuery and commit whichever bool it returns; only an exception leads to
 * rollback, and the exception is then rethrown. The read methods fill a new DataTable through a
 * SqlDataAdapter, which opens and closes the connection itself. All methods are static and keep
 * only locals, so nothing is shared between calls and they can be made in any order.
 */
using System;
using DataLib;
using System.Data.SqlClient;
using System.Data;
using MethordLib.Data;

namespace MethordLib.Method
{
    /// <summary>
    /// Wraps the income stored procedures with the same transaction and adapter patterns as the
    /// user account methods.
    /// </summary>
    public class IncomeMethod
    {
        /// <summary>
        /// Sends every field of data, including the account links accCash and accInEx, to
        /// sp_insert_into_income; the bool returned is exactly what DataLib.Method.ExecuteQuery
        /// reported.
        /// </summary>
        public static bool Insert(IncomeData data)
        {
            bool result = false;
            // The connection must come back closed, because Open is called on it below and
            // SqlConnection.Open throws on a connection that is already open.
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_into_income", cn);
            // Starts as null so the catch and finally blocks can tell whether BeginTransaction was
            // ever reached.
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // A null string in data is not turned into DBNull; SqlClient treats a parameter
                // whose Value is null as not supplied, so the procedure's default applies or the
                // server reports the parameter as missing.
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@income_id", data.income_id);
                // data.date is passed as given, with none of the day truncation that the
                // date-filtered queries below apply.
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@income_desc", data.income_desc);
                cmd.Parameters.AddWithValue("@amount", data.amount);
                cmd.Parameters.AddWithValue("@type", data.type);
                cmd.Parameters.AddWithValue("@status", data.status);
                // The refno property is sent under the parameter name @ref, so renaming either
                // side needs the other to match.
                cmd.Parameters.AddWithValue("@ref", data.refno);
                cmd.Parameters.AddWithValue("@accCash", data.accCash);
                cmd.Parameters.AddWithValue("@accInEx", data.accInEx);
                cn.Open();
                // BeginTransaction needs the open connection, and the command has to carry the
                // transaction, because SqlClient will not run a command on a connection with a
                // pending local transaction unless it is enlisted.
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Committed on both the true and the false outcome, so a false result still keeps
                // whatever the procedure wrote.
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                // trans is still null if Open failed, so it is only rolled back when it exists.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                // Close returns the connection to the pool; Dispose would also close it, and
                // calling both has no further effect.
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns the rows for one income entry by company and id; the connection is never opened
        /// here because Fill does that itself.
        /// </summary>
        public static DataTable selectincome(string company_id, string income_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_income_by_companyid_incomeid", con);
            // The adapter starts without a command; SelectCommand is assigned below only after the
            // parameters are in place.
            SqlDataAdapter Sda =new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@income_id", income_id);
                Sda.SelectCommand =cmd;
                // Fill opens the closed connection, runs the procedure, loads its first result set
                // and closes the connection again; no matching rows give an empty table that still
                // has the result columns.
                Sda.Fill(Dt);

                return Dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposing the DataTable does not clear its rows, so the table already returned
                // still reaches the caller filled.
                Dt.Dispose();
                Sda.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
           
        }

        /// <summary>
        /// Only the date part is sent, so entries are matched by calendar day rather than exact
        /// time; for example 14:30 on a day becomes 00:00 of that day.
        /// </summary>
        public static DataTable select_income_by_date_companyid_type_status(DateTime date1, string company_id, string type, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_income_by_date_companyid_type_status", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date1.Date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // This parameter name has no @ prefix; SqlClient adds it when it is missing, so it
                // still binds to @type.
                cmd.Parameters.AddWithValue("type", type);
                cmd.Parameters.AddWithValue("@status", status);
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
        /// Same filters as the method above, but against the procedure that returns the summed
        /// amounts.
        /// </summary>
        public static DataTable select_income_by_date_companyid_type_statusSum(DateTime date1, string company_id, string type, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_income_by_date_companyid_type_statusSum", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // As in the listing query, only the calendar day is sent, so the sum and the
                // listing cover the same rows for the same inputs.
                cmd.Parameters.AddWithValue("@date", date1.Date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // Bound to @type the same way as in the listing query above, since SqlClient adds
                // the missing prefix.
                cmd.Parameters.AddWithValue("type", type);
                cmd.Parameters.AddWithValue("@status", status);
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
        /// Only the date, description and amount can change here; type, status and the account
        /// links are not sent.
        /// </summary>
        public static bool Update(IncomeData data)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_income", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The entry is matched by income_id alone; no company_id is sent, unlike the read
                // methods.
                cmd.Parameters.AddWithValue("@income_id", data.income_id);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@income_desc", data.income_desc);
                cmd.Parameters.AddWithValue("@amount", data.amount);
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Sets the status of an income entry, matched by id and type.
        /// </summary>
        public static bool Update(string income_id,string type,string Status)
        {
            bool result = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_income_by_status", cn);
            SqlTransaction trans = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@income_id", income_id);
                // Here @type is passed with its prefix, and together with @income_id it picks the
                // row whose status is set.
                cmd.Parameters.AddWithValue("@type", type);
                cmd.Parameters.AddWithValue("@status", Status);
                cn.Open();
                trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns the header details of one income entry.
        /// </summary>
        public static DataTable GetIncomeByID(string company_id, string income_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_income_info", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@income_id", income_id);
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
        /// Returns the transaction rows recorded for one income entry.
        /// </summary>
        public static DataTable GetIncomeTransactionByID(string company_id, string income_id)
        {
            // Takes the same two keys as GetIncomeByID but calls the transaction procedure, so the
            // two results together give the header and the transaction rows of one entry.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_income_infoTransaction", con);
            SqlDataAdapter Sda = new SqlDataAdapter();
            DataTable Dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@income_id", income_id);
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
