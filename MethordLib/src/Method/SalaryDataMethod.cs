/*
 * Stores and reads salary records through stored procedures, one static method per procedure.
 * Insert and both Update overloads run their procedure through DataLib.Method.ExecuteQuery inside
 * a local transaction, commit whenever no exception occurs, roll back before rethrowing when one
 * does, and return ExecuteQuery's boolean. The select methods bind their filters to a
 * SqlDataAdapter and return the filled DataTable. Each call gets and disposes its own connection,
 * so there is no shared state or required call order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DataLib;


using MethordLib.Data;


namespace MethordLib.Method
{
    public class SalaryDataMethod
    {
        /// <summary>
        /// Sends eight fields from data plus acc_id, which comes as a separate argument rather than
        /// from the SalaryDataData object.
        /// </summary>
        public static bool Insert(SalaryDataData data, string acc_id)
        {
            bool Status = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_insert_salaryData", conn);

            // Stays null until BeginTransaction succeeds; catch and finally check it before
            // rollback or dispose.
            SqlTransaction sqlTrans = null;

            try
            {
                // Parameters are bound by name for stored procedures, so their order is free; a
                // null field leaves its parameter unsupplied, since only DBNull.Value is sent as
                // SQL NULL.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@salary_data_id", data.salary_data_id);
                cmd.Parameters.AddWithValue("@emp_id", data.emp_id);
                cmd.Parameters.AddWithValue("@fromdate", data.fromdate);
                cmd.Parameters.AddWithValue("@todate", data.todate);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@amount", data.amount);
                cmd.Parameters.AddWithValue("@status", data.status);
                cmd.Parameters.AddWithValue("@acc_id", acc_id);

                // Opening must come before BeginTransaction, and the command must carry the
                // transaction or SqlClient refuses to execute it.
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    Status = true;
                }
                else
                {
                    Status = false;
                }

                // Commit runs even when ExecuteQuery returns false; only an exception triggers the
                // rollback.
                sqlTrans.Commit();
                
                return Status;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Cleanup order: transaction, command, then the connection is closed and disposed,
                // on every path.
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }


        /// <summary>
        /// Looks up one record by company and salary_data_id; an unmatched id yields an empty
        /// table, not null.
        /// </summary>
        public static DataTable  select_salaryData_by_companyid_salaryDataId( string company_id,  string salary_data_id )
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salaryData_by_companyid_salaryDataId", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@salary_data_id", salary_data_id);

                // Fill opens and closes the connection itself, so no Open call is made.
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
                // Disposing the DataTable does not clear it, so the returned table keeps its rows.
                dt.Dispose();
                da.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }       
        }


        /// <summary>
        /// Sends only company_id and status; no employee value is passed to the procedure from
        /// here.
        /// </summary>
        public static DataTable select_salaryData_by_companyid_empId_status(string company_id, string status)
        {
                    SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salaryData_by_companyid_empId_status", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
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
                conn.Dispose();
            }       
        }


        public static DataTable select(DateTime date1, DateTime date2, string company_id, string status, string emp_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salaty_byDatesEmpStatus", conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@status", status);
                cmd.Parameters.AddWithValue("@emp_id", emp_id);
               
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
                conn.Dispose();
            }       
        }

        
        /// <summary>
        /// Sends five fields: company, date range, amount and salary_data_id as the key; emp_id,
        /// date and status are not sent, so this overload cannot change them.
        /// </summary>
        public static bool Update( SalaryDataData data )
        {
            bool Status = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_salary", conn);

            SqlTransaction sqlTrans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@fromdate", data.fromdate);
                cmd.Parameters.AddWithValue("@todate", data.todate);
                cmd.Parameters.AddWithValue("@amount", data.amount);
                cmd.Parameters.AddWithValue("@salary_data_id", data.salary_data_id);
               
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    Status = true;
                }
                else
                {
                    Status = false;
                }

                // A false result from ExecuteQuery is still committed.
                sqlTrans.Commit();
                
                return Status;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Changes only the status of one record; the string parameter Status is the new value,
        /// while the local status_ holds the boolean result, and the two differ only by case and
        /// underscore.
        /// </summary>
        public static bool Update( string salary_data_id, string Status, string company_id)
        {
            bool status_ = false;
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_salary_by_status", conn);

            SqlTransaction sqlTrans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@salary_data_id", salary_data_id);
                cmd.Parameters.AddWithValue("@status", Status);
                
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                cmd.Transaction = sqlTrans;

                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    status_ = true;
                }
                else
                {
                    status_ = false;
                }

                // Commits on both outcomes of ExecuteQuery; rollback happens only in the catch.
                sqlTrans.Commit();
                
                return status_;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Dispose();
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
    }
}
