/*
 * Wraps salary-record stored procedures in static methods, each creating its connection with
 * DataLib.Method.StartConnection and releasing it in a finally block. Insert and the two Update
 * overloads run their command inside a local transaction and return the Boolean from
 * DataLib.Method.ExecuteQuery after committing. When an exception occurs, the transaction is
 * rolled back if one was begun and the exception is rethrown. The three read methods let
 * SqlDataAdapter.Fill open and close the connection and return the rows as a DataTable. Nothing is
 * shared between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using DataLib;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class SalaryData_Method
    {
        /// <summary>
        /// Sends company_id, salary_data_id, emp_id, fromdate, todate, date, amount and status from
        /// SalaryDataData; the id comes from the caller, not from this method.
        /// </summary>
        public static Boolean Insert(SalaryDataData data)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_insert_salaryData_", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;


                // Parameters are bound by name, so this order need not match the procedure's
                // declaration.
                sqlcmd.Parameters.AddWithValue("@company_id", data.company_id);
                sqlcmd.Parameters.AddWithValue("@salary_data_id", data.salary_data_id);
                sqlcmd.Parameters.AddWithValue("@emp_id", data.emp_id);

                // AddWithValue infers the SQL types of fromdate, todate and date from whatever
                // types those SalaryDataData properties hold.
                sqlcmd.Parameters.AddWithValue("@fromdate", data.fromdate);
                sqlcmd.Parameters.AddWithValue("@todate", data.todate);
                sqlcmd.Parameters.AddWithValue("@date", data.date);
                sqlcmd.Parameters.AddWithValue("@amount", data.amount);
                sqlcmd.Parameters.AddWithValue("@status", data.status);

                objConnection.Open();

                objtransaction = objConnection.BeginTransaction();

                // Needed because the connection now has a pending transaction; SqlClient refuses
                // to execute a command on it without this assignment.
                sqlcmd.Transaction = objtransaction;

                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                // Reached whether ExecuteQuery returned true or false, so a false result is
                // committed too; only exceptions roll back.
                objtransaction.Commit();
                return Result;

            }
            catch (Exception ex)
            {
                // Reached with objtransaction null when opening the connection fails; rollback is
                // then skipped.
                if (objtransaction != null)
                {
                    objtransaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Cleanup runs even when the catch rethrows: the transaction if it was begun, then
                // the command, then the connection.
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }

        }

        /// <summary>
        /// Reads by company and salary_data_id; an unmatched id gives an empty table, since Fill
        /// adds only the rows returned.
        /// </summary>
        public static DataTable select_salaryData_by_companyid_salaryDataId(string company_id, string salary_data_id)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_salaryData_by_companyid_salaryDataId_", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@salary_data_id", salary_data_id);

                myData.SelectCommand = objcommand;
                // Fill opens the still-closed connection and closes it afterwards, which is why
                // this method never calls Open.
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Sends only company_id and status; no emp_id parameter is added, so this call does not
        /// narrow results by employee.
        /// </summary>
        public static DataTable select_salaryData_by_companyid_empId_status(string company_id, string status)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_salaryData_by_companyid_empId_status_", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@status", status);

                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }

        /// <summary>
        /// Filters by a date range plus company, status and emp_id. The dates go in as DateTime,
        /// which AddWithValue maps to SQL datetime, so DateTime.MinValue or any date before 1753
        /// makes Fill throw.
        /// </summary>
        public static DataTable select(DateTime date1, DateTime date2, string company_id, string status, string emp_id)
        {
            SqlConnection objConnction = DataLib.Method.StartConnection();
            SqlCommand objcommand = new SqlCommand("sp_select_salaty_byDatesEmpStatus_", objConnction);
            SqlDataAdapter myData = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                objcommand.CommandType = CommandType.StoredProcedure;
                objcommand.Parameters.AddWithValue("@date1", date1);
                objcommand.Parameters.AddWithValue("@date2", date2);

                objcommand.Parameters.AddWithValue("@company_id", company_id);
                objcommand.Parameters.AddWithValue("@status", status);
                objcommand.Parameters.AddWithValue("@emp_id", emp_id);

                myData.SelectCommand = objcommand;
                myData.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releases the adapter, command and connection whether Fill succeeded or threw.
                dt.Dispose();
                myData.Dispose();
                objcommand.Dispose();
                objConnction.Dispose();
            }
        }


        /// <summary>
        /// Sends company_id and salary_data_id with fromdate, todate and amount only; emp_id, date
        /// and status are not sent, and status has its own overload.
        /// </summary>
        public static Boolean Update(SalaryDataData data)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_update_salary_", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;


                sqlcmd.Parameters.AddWithValue("@company_id", data.company_id);

                sqlcmd.Parameters.AddWithValue("@fromdate", data.fromdate);
                sqlcmd.Parameters.AddWithValue("@todate", data.todate);
                
                sqlcmd.Parameters.AddWithValue("@amount", data.amount);
                sqlcmd.Parameters.AddWithValue("@salary_data_id", data.salary_data_id);

                // Opened only after the parameters are built, so a null data argument throws at
                // the first AddWithValue while objtransaction is still null.
                objConnection.Open();

                objtransaction = objConnection.BeginTransaction();

                sqlcmd.Transaction = objtransaction;

                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                objtransaction.Commit();
                return Result;

            }
            catch (Exception ex)
            {
                if (objtransaction != null)
                {
                    objtransaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }

        }


        /// <summary>
        /// The argument order is salary_data_id, Status, company_id, unlike CustomerDealerMethod's
        /// two-argument status overload; callers must pass the id first and the company last.
        /// </summary>
        public static Boolean Update(string salary_data_id, string Status,string company_id)
        {
            Boolean Result = false;
            SqlConnection objConnection = DataLib.Method.StartConnection();
            SqlCommand sqlcmd = new SqlCommand("sp_update_salary_by_status_", objConnection);
            SqlTransaction objtransaction = null;
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;


                sqlcmd.Parameters.AddWithValue("@company_id", company_id);
                
                sqlcmd.Parameters.AddWithValue("@salary_data_id", salary_data_id);
                sqlcmd.Parameters.AddWithValue("@status", Status);
                objConnection.Open();
                objtransaction = objConnection.BeginTransaction();
                // Attaches the transaction so ExecuteQuery runs inside it; the commit below
                // follows whether that call returned true or false.
                sqlcmd.Transaction = objtransaction;
                if (DataLib.Method.ExecuteQuery(sqlcmd))
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
                objtransaction.Commit();
                return Result;

            }
            catch (Exception ex)
            {
                // Null if Open or BeginTransaction failed; rollback is then skipped.
                if (objtransaction != null)
                {
                    objtransaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                // As in the other write methods, disposal runs in finally, so the command and
                // connection are released on every path.
                if (objtransaction != null)
                {
                    objtransaction.Dispose();
                }
                sqlcmd.Dispose();
                objConnection.Close();
                objConnection.Dispose();
            }

        }
    }
}
