/*
 * Runs account book stored procedures on SQL Server for one date and one company, and returns the
 * first result set of each as a DataTable. Every public static method follows the same fixed
 * sequence: get a connection from DataLib.Method.StartConnection, build a stored-procedure command
 * with @date and @company_id, fill a new DataTable through a SqlDataAdapter, return it, and
 * release the ADO.NET objects in a finally block. The methods differ only in the procedure name
 * they call. Taken together, the 31 methods cover every non-empty combination of the words master,
 * user, customer, dealer and employee found in those names. No state is shared between methods or
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
    /// <summary>
    /// Holds only static methods and no fields. Each call creates and releases its own connection,
    /// command and adapter, so calls do not depend on one another and may be made in any order or
    /// from separate threads without sharing ADO.NET objects.
    /// </summary>
    public class ReportMethod
    {
        //Account book
        public static DataTable selectaccbook_masteracconly(DateTime date, String company_id)
        {
            // Whatever StartConnection returns, this method owns it from here on and disposes it
            // in the finally. Callers never see the connection and cannot reuse it after the
            // method returns.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterOnly_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                // Without StoredProcedure the string would be sent as SQL text, and the two
                // parameters would not be passed as the procedure's named arguments.
                cmd.CommandType = CommandType.StoredProcedure;
                // The full DateTime value, including its time of day, is sent. Any cut to a
                // calendar day is up to the procedure.
                cmd.Parameters.AddWithValue("@date", date);
                // AddWithValue infers the SQL type from the .NET value, so a string becomes an
                // NVarChar sized to its length. If company_id is null, the parameter's Value is
                // null, and SqlClient treats that as not supplied rather than as SQL NULL. The
                // procedure's default then applies, or the call fails.
                cmd.Parameters.AddWithValue("@company_id", company_id);

                // Fill needs SelectCommand set first, or it throws InvalidOperationException. If
                // the connection is closed, Fill opens it itself and then returns it to the state
                // it found it in.
                daP.SelectCommand = cmd;
                // When the procedure returns no rows, the table still gets its columns from the
                // result schema and has zero rows; no exception is raised.
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                // Passes any connection, SQL or adapter exception on to the caller unchanged in
                // type, so callers must handle SqlException themselves. The finally still runs
                // before the exception leaves the method.
                throw ex;
            }
            finally
            {
                // Runs on both the success and the failure path. On success it runs after the
                // return value has already been taken, so the reference handed back is the same
                // dtP instance.
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        public static DataTable selectaccbook_useracconly(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserAccOnly_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_CustomerAccOnly_Date. The method name is spelled custmeronly while
        /// the procedure name says Customer, so callers must use the method name exactly as it
        /// stands.
        /// </summary>
        public static DataTable selectaccbook_custmeronly(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_CustomerAccOnly_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_DealerAccOnly_Date. If the procedure returned more than one result
        /// set, Fill(DataTable) would load only the first; the others would be read past and
        /// dropped.
        /// </summary>
        public static DataTable selectaccbook_dealeronly(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_DealerAccOnly_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_EMPAccOnly_Date. It is the only procedure name here that uses EMP
        /// instead of Employee, so the string must be copied exactly when a new variant is modeled
        /// on this one.
        /// </summary>
        public static DataTable selectaccbook_employeeonly(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_EMPAccOnly_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// First of the two-word combinations. Method names join lower-case words with "and", and
        /// procedure names follow "sp_accountBook_" + words + "Acc_Date". For example, master and
        /// user gives sp_accountBook_masterAndUserAcc_Date.
        /// </summary>
        public static DataTable selectaccbook_masteranduseraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndCustomerAcc_Date. Fill builds the table's columns from
        /// whatever the procedure returns, so the column names and types callers rely on are fixed
        /// by the procedure, not by this code.
        /// </summary>
        public static DataTable selectaccbook_masterandcustomeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndCustomerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndDealerAcc_Date. The row count that Fill returns is
        /// discarded, so callers learn whether anything matched only from the returned table's
        /// Rows.Count.
        /// </summary>
        public static DataTable selectaccbook_masteranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndDealerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndEmployeeAcc_Date. The date parameter is inferred as SQL
        /// DateTime from the .NET DateTime, so a value earlier than the SQL DateTime range would
        /// fail when the command is sent.
        /// </summary>
        public static DataTable selectaccbook_masterandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// First of the three-word combinations, calling
        /// sp_accountBook_masterAndUserandCustomerAcc_Date. From here on, words after the first
        /// "And" use a lower-case "and" in the procedure name, e.g. UserandCustomer.
        /// </summary>
        public static DataTable selectaccbook_masteranduserandcustomeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandCustomerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndUserandDealerAcc_Date. No CommandTimeout is set, so the
        /// SqlCommand default of 30 seconds applies to this procedure as to all the others.
        /// </summary>
        public static DataTable selectaccbook_masteranduseranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandDealerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndUserandEmployeeAcc_Date. The finally releases objects in
        /// reverse order of use (table, adapter, command, then the connection last), so nothing is
        /// disposed while another object still depends on it.
        /// </summary>
        public static DataTable selectaccbook_masteranduserandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndCustomerandDealerAcc_Date. Each call opens its own
        /// connection with no transaction spanning calls. Two different report methods run for the
        /// same date can therefore read data that changed between them.
        /// </summary>
        public static DataTable selectaccbook_masterandcustomeranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndCustomerandDealerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndCustomerandEmployeeAcc_Date. The parameter values are sent
        /// as parameters and not pasted into SQL text, so a company_id containing quotes reaches
        /// the procedure as plain data.
        /// </summary>
        public static DataTable selectaccbook_masterandcustomerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndCustomerandEmployeeAcc_Date", conn); 
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndDealerandEmployeeAcc_Date. This is the last three-word
        /// combination that starts with master; the six such combinations pair master with each two
        /// of user, customer, dealer and employee.
        /// </summary>
        public static DataTable selectaccbook_masteranddealerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndDealerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// First of the four-word combinations, calling
        /// sp_accountBook_masterAndUserandCustomerandDealerAcc_Date. Its signature and return shape
        /// match the single-word methods, so a caller can switch between combinations by choosing
        /// which method to call.
        /// </summary>
        public static DataTable selectaccbook_masteranduserandcustomeranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandCustomerandDealerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndUserandCustomerandEmployeeAcc_Date. If StartConnection
        /// itself throws, the exception leaves before the try is entered, so neither the catch nor
        /// the finally of this method runs.
        /// </summary>
        public static DataTable selectaccbook_masteranduserandcustomerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandCustomerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndUserandDealerandEmployeeAcc_Date. If Fill throws partway
        /// through, the partly filled table is never returned; the caller gets only the exception.
        /// </summary>
        public static DataTable selectaccbook_masteranduseranddealerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandDealerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_masterAndCustomerandDealerandEmployeeAcc_Date. This is the fourth
        /// and last four-word combination starting with master; each one leaves out exactly one of
        /// user, customer, dealer and employee.
        /// </summary>
        public static DataTable selectaccbook_masterandcustomeranddealerandemployeeaccounts(DateTime date, String company_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndCustomerandDealerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
               
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// The only combination that uses all five words, calling
        /// sp_accountBook_masterAndUserandCustomerandDealerandEmployeeAcc_Date. It is also the
        /// longest procedure name in the class, and the string must match the database name
        /// exactly.
        /// </summary>
        public static DataTable selectaccbook_masteranduserandcustomeranddealerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_masterAndUserandCustomerandDealerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// First of the methods that leave out master: user, customer, dealer and employee
        /// together. Here the procedure name starts with "User" instead of "masterAnd".
        /// </summary>
        public static DataTable selectaccbook_userandcustomeranddealerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandCustomerandDealerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_UserandCustomerandDealerAcc_Date. It has the same two inputs as
        /// every other method. A different date or company_id is the only way to change what one
        /// procedure returns from this side.
        /// </summary>
        public static DataTable selectaccbook_userandcustomeranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandCustomerandDealerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_UserandCustomerandEmployeeAcc_Date. Every object is created fresh
        /// on each call, so repeated calls with the same arguments run the procedure again rather
        /// than reusing an earlier table.
        /// </summary>
        public static DataTable selectaccbook_userandcustomerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandCustomerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
               
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_UserandDealerandEmployeeAcc_Date. This is the last of the
        /// three-word combinations without master; together with the three others they cover each
        /// way to pick three of user, customer, dealer and employee.
        /// </summary>
        public static DataTable selectaccbook_useranddealerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandDealerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
               
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }

        }
        /// <summary>
        /// Calls sp_accountBook_UserandCustomerAcc_Date. This is the first of the six two-word
        /// combinations that leave out master.
        /// </summary>
        public static DataTable selectaccbook_userandcustomeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandCustomerAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
               
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_UserandDealerAcc_Date. An empty company_id string is sent as an
        /// empty NVarChar value, not as null, so the procedure receives it as a real value to match
        /// against.
        /// </summary>
        public static DataTable selectaccbook_useranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandDealerAcc_Date", conn); 
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_UserandEmployeeAcc_Date. This is the last two-word combination that
        /// starts with user.
        /// </summary>
        public static DataTable selectaccbook_userandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_UserandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_CustomerandDealerandEmployeeAcc_Date, the only three-word
        /// combination with neither master nor user.
        /// </summary>
        public static DataTable selectaccbook_customeranddealerandemployeeaccounts(DateTime date, String company_id)
        {
             SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_CustomerandDealerandEmployeeAcc_Date", conn); 
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
               
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_CustomerandEmployeeAcc_Date. The remaining methods are the two-word
        /// combinations drawn from customer, dealer and employee.
        /// </summary>
        public static DataTable selectaccbook_customerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_CustomerandEmployeeAcc_Date", conn);
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Calls sp_accountBook_CustomerandDealerAcc_Date. Like every method here, it raises no
        /// error of its own for a missing procedure; SQL Server's error comes back from Fill
        /// through the catch.
        /// </summary>
        public static DataTable selectaccbook_customeranddealeraccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_CustomerandDealerAcc_Date", conn); 
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Last method and last of the 31 combinations, calling
        /// sp_accountBook_DealerandEmployeeAcc_Date. A new combination would mean adding a method
        /// of this exact shape with a new procedure name, since the class has no table or switch
        /// that maps names to procedures.
        /// </summary>
        public static DataTable selectaccbook_dealerandemployeeaccounts(DateTime date, String company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_accountBook_DealerandEmployeeAcc_Date", conn); 
            SqlDataAdapter daP = new SqlDataAdapter();
            DataTable dtP = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                
                daP.SelectCommand = cmd;
                daP.Fill(dtP);
                return dtP;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtP.Dispose();
                daP.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }


    }
}
