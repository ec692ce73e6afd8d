/*
 * Wraps the employee stored procedures in static calls. There is an insert, a full update and a
 * status-only update, each run through DataLib.Method.ExecuteQuery inside a transaction of its
 * own. There are also lookups by company and id or by company and status, and two salary report
 * reads over a date range. Each method builds its own connection, command and, for reads, adapter,
 * and disposes them in finally, so calls share no state and need no set-up order. A write failure
 * is rolled back and rethrown, so a false return only carries ExecuteQuery's own result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    /// <summary>
    /// Stored-procedure wrappers for employees. Writes run inside a transaction per call, and reads
    /// go through SqlDataAdapter.Fill.
    /// </summary>
    public class EmployeeMethod
    {
        #region Save Edit Delete

        #region Insert
        /// <summary>
        /// Inserts one employee with every field, including company and status.
        /// </summary>
        public static bool Insert(EmployeeData data)
        {
            // b ends up equal to ExecuteQuery's result. On an exception the catch rethrows, so b
            // is never returned.
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_employee", cn);
            // It stays null until BeginTransaction succeeds. This lets the catch and finally skip
            // rollback and disposal when Open failed first.
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                

                // Parameters are matched by name. An unknown name, or a missing one that the
                // procedure gives no default, makes the server reject the call, and that lands in
                // the catch.
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@emp_id", data.emp_id);
                cmd.Parameters.AddWithValue("@emp_name", data.emp_name);
                // dob and doj are passed as the data object's values. Their SQL types are inferred
                // from those values by AddWithValue.
                cmd.Parameters.AddWithValue("@dob", data.dob);
                cmd.Parameters.AddWithValue("@adrs", data.adrs);
                cmd.Parameters.AddWithValue("@phone", data.phone);
                cmd.Parameters.AddWithValue("@qualification", data.qualification);
                cmd.Parameters.AddWithValue("@doj", data.doj);
                cmd.Parameters.AddWithValue("@designation", data.designation);
                // The salary amount is sent as held in EmployeeData. Any conversion or rounding is
                // left to the procedure.
                cmd.Parameters.AddWithValue("@salary_amt", data.salary_amt); 
                // Status is set here on insert. Later the full Update leaves it out, and
                // Update(emp_id, Status) is the call that changes it.
                cmd.Parameters.AddWithValue("@status", data.status);
                
                
                // The connection must be open before BeginTransaction, which throws on a closed
                // connection.
                cn.Open();
                sqltran = cn.BeginTransaction();
                // SqlClient will not run the command on a connection with a pending local
                // transaction unless Transaction is set to that transaction.
                cmd.Transaction = sqltran;
                // Example: true gives b = true, a commit and a return of true. False gives b =
                // false, a commit all the same and a return of false. An exception skips the
                // commit and goes to the rollback.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                // The rollback discards partial writes. The exception then goes on to the caller,
                // so a database error is never returned as false.
                if (sqltran != null) sqltran.Rollback();
                throw ex;
            }
            finally
            {
                // Cleanup runs on every path. The null check covers the case where the transaction
                // was never started.
                if (sqltran != null)
                    sqltran.Dispose();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        #endregion

        #region select_employee_by_companyId_EmpId

        /// <summary>
        /// Returns the employee rows matching both the company and the employee id.
        /// </summary>
        public static DataTable select_employee_by_companyId_EmpId(string company_id,string emp_id)
        {
            SqlConnection cn =DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_employee_by_companyId_EmpId", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure; 
                // Both ids are sent, so an emp_id that exists only under another company returns a
                // table with no rows.
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@emp_id", emp_id);
                da.SelectCommand = cmd;
                // The rows come from the procedure's result set. When nothing matches, dt has zero
                // rows rather than being null, so callers should check Rows.Count.
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        #endregion

        #endregion

        #region select_employee_by_companyId_status

        /// <summary>
        /// Lists a company's employees that have the given status.
        /// </summary>
        public static DataTable select_employee_by_companyId_status(string company_id, string status)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_employee_by_companyId_status", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The status text is sent unchanged and must equal what Update(emp_id, Status)
                // stored for those employees to be listed.
                cmd.Parameters.AddWithValue("@status", status);
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        #endregion

        #region update
        /// <summary>
        /// Full update through sp_update_employeeall, keyed by emp_id. Company and status are not
        /// passed, so they stay as stored.
        /// </summary>
        public static bool Update(EmployeeData data)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_employeeall", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure; 
                // The row is keyed by emp_id alone, with no company filter, so emp_id alone has to
                // identify the employee.
                cmd.Parameters.AddWithValue("@emp_id", data.emp_id);
                cmd.Parameters.AddWithValue("@emp_name", data.emp_name);
                // Every editable field is sent on each call. A caller changing one field must
                // still fill the others from the stored row, because whatever values EmployeeData
                // holds are passed.
                cmd.Parameters.AddWithValue("@dob", data.dob);
                cmd.Parameters.AddWithValue("@adrs", data.adrs);
                cmd.Parameters.AddWithValue("@phone", data.phone);
                cmd.Parameters.AddWithValue("@qualification", data.qualification);
                cmd.Parameters.AddWithValue("@doj", data.doj);
                cmd.Parameters.AddWithValue("@designation", data.designation);
                cmd.Parameters.AddWithValue("@salary_amt", data.salary_amt);
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                // The commit runs whether ExecuteQuery returned true or false. Only an exception
                // causes a rollback.
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (sqltran != null) sqltran.Rollback();
                throw ex;
            }
            finally
            {
                if (sqltran != null)
                    sqltran.Dispose();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Status-only change through sp_update_employee. Note that the name differs from the full
        /// update's sp_update_employeeall.
        /// </summary>
        public static bool Update(string emp_id,string Status)
        {
            bool b = false;
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_employee", cn);
            SqlTransaction sqltran = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the id and the new status are sent. The other columns are not part of this
                // procedure call.
                cmd.Parameters.AddWithValue("@emp_id", emp_id);
                cmd.Parameters.AddWithValue("@status", Status);
                cn.Open();
                sqltran = cn.BeginTransaction();
                cmd.Transaction = sqltran;
                // Same flow as the other writes: the result of ExecuteQuery is committed and
                // returned, and an exception is rolled back and rethrown.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
                sqltran.Commit();
                return b;
            }
            catch (Exception ex)
            {
                if (sqltran != null) sqltran.Rollback();
                throw ex;
            }
            finally
            {
                if (sqltran != null)
                    sqltran.Dispose();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Salary statement rows for one employee between date1 and date2. Whether the range bounds
        /// are inclusive is decided by the procedure.
        /// </summary>
        public static DataTable selectprint_salary(string comp_id, string id, DateTime date1, DateTime date2)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_EMPLOYEEsettlement", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The report is limited to one company and one employee. Both ids go to the
                // procedure as plain strings.
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@emp_id", id);
                // Both dates are passed with their time parts. A caller wanting whole days must
                // set the times before calling.
                cmd.Parameters.AddWithValue("@date1", date1);
                // date2 is sent as the second bound. This method does not check that date1 is on
                // or before date2, so a reversed range is passed as it is.
                cmd.Parameters.AddWithValue("@date2", date2);
                da.SelectCommand = cmd;
                // The result set of rip_EMPLOYEEsettlement becomes dt's columns and rows. A period
                // with no entries gives a table with zero rows.
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Credit and debit totals for the same employee and date range as selectprint_salary. Pass
        /// identical arguments so the totals match the listed rows.
        /// </summary>
        public static DataTable employeesalaryprinttotals_dates(string comp_id, string id, DateTime date1, DateTime date2)
        {
            SqlConnection cn = DataLib.Method.StartConnection();
            // This is a separate round trip on its own connection with no transaction shared with
            // selectprint_salary. Data written between the two calls can therefore make the totals
            // and the listed rows differ.
            SqlCommand cmd = new SqlCommand("rip_employeestatement_credit_debit_sum", cn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@emp_id", id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2); 

                da.SelectCommand = cmd;
                // The credit and debit sums come back as whatever columns the procedure returns,
                // and callers read them from dt's first row when one exists.
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                cn.Dispose();
            }
        }
    }
}
