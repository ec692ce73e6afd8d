/*
 * Runs SQL Server stored procedures for account, sales, purchase, tax, stock, user-activity and
 * customer or dealer reports, and returns each result as a DataTable. Every method has the same
 * shape. It gets a connection from DataLib.Method.StartConnection and wraps it in a SqlCommand of
 * type StoredProcedure. It binds its arguments as named parameters with AddWithValue, and a
 * SqlDataAdapter fills a new table from the result. Calls share nothing: each builds its own
 * connection, command and adapter and disposes them in a finally block, so methods can run in any
 * order and database exceptions reach the caller.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MethordLib.ReportMethod
{
    /// <summary>
    /// Has no fields, only static methods, so no instance is ever created and no state carries from
    /// one report call to the next. Two callers running reports at the same moment each get their
    /// own connection, command and adapter objects from their own call.
    /// </summary>
    public class SalesMethod
    {
        /// <summary>
        /// Runs RPT_AccountStatement for one account of one company over a date window. The four
        /// arguments pass straight through. Nothing here checks that date1 is not after date2, that
        /// the ids are non-empty, or that the account belongs to the company, so any such rule is
        /// applied, if at all, by the procedure. For example, passing the first and last day of a
        /// month with an account id returns whatever rows that procedure yields for that window, or
        /// an empty table.
        /// </summary>
        public static DataTable GetAccountStatement(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            // The connection is obtained before the try block. If StartConnection throws, the
            // exception leaves this method at once and the finally block below never runs, which
            // is consistent because none of this method's objects exist yet.
            SqlConnection con = DataLib.Method.StartConnection();
            // The command text is only the procedure name. It is sent as a stored-procedure call
            // rather than as SQL text because CommandType is set below, before the adapter
            // executes it.
            SqlCommand com = new SqlCommand("RPT_AccountStatement", con);

            // The adapter is created without a command and receives one just before Fill. Creating
            // it outside the try block is what lets the finally block reach and dispose it on both
            // the success path and the exception path.
            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                // With CommandType.StoredProcedure, SqlClient sends parameters by name, not by
                // position. The order of the AddWithValue calls below therefore does not have to
                // match the order in which the procedure declares them, but each name must match
                // exactly.
                com.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers the SQL type from the CLR type, and a DateTime becomes a
                // datetime parameter whose range starts in the year 1753. Passing
                // DateTime.MinValue or another earlier date fails with an overflow exception when
                // Fill executes the command, not at this line.
                com.Parameters.AddWithValue("@fromdate", date1);
                com.Parameters.AddWithValue("@todate", date2);
                // String arguments become nvarchar parameters sized from the value. A null string
                // leaves the parameter value null, which SqlClient treats as not supplied, so the
                // procedure uses its declared default or raises a missing-parameter error. An
                // empty string is sent as an actual empty value.
                com.Parameters.AddWithValue("@Acc_id", acc_id);
                com.Parameters.AddWithValue("@company_id", comp_id);

                // Fill opens the connection itself if it is closed and restores its earlier state
                // afterwards, so this call works whether StartConnection returns an open or a
                // closed connection.
                adp.SelectCommand = com;
                // Only the first result set returned by the procedure is loaded into dt. If the
                // procedure returns no result set, dt comes back with no columns and no rows, not
                // null. The row count that Fill returns is not used.
                adp.Fill(dt);
                // The finally block runs after this return value has been evaluated and before
                // control passes back to the caller.
                return dt;
            }
            catch (Exception ex)
            {
                // A SqlException, a command timeout or a date overflow raised during Fill arrives
                // here and is thrown again to the caller. No partial table is returned on failure.
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                // The connection is disposed last, after the command and adapter that refer to it.
                // Disposing closes it, and when pooling is enabled in the connection string,
                // closing returns the physical connection to the pool rather than tearing it down.
                con.Dispose();
            }
        }
        /// <summary>
        /// Takes the same four arguments as GetAccountStatement, with identical parameter names,
        /// but calls V2_RPT_AccountStatementForSum. The procedure name is the only difference in
        /// this code. Any difference in columns or totals comes from the procedure, so code that
        /// reads columns by name from one statement variant cannot assume the same columns here.
        /// </summary>
        public static DataTable GetAccountStatementNoTotal(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // The procedure name must match the database object exactly as written, including its
            // prefix and casing rules on the server. SqlClient sends it unchanged as the command
            // text.
            SqlCommand com = new SqlCommand("V2_RPT_AccountStatementForSum", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The parameter names @fromdate, @todate, @Acc_id and @company_id match those of
                // the other account-statement methods. A caller can therefore move between these
                // variants by changing only which method it calls.
                com.Parameters.AddWithValue("@fromdate", date1);
                com.Parameters.AddWithValue("@todate", date2);
                com.Parameters.AddWithValue("@Acc_id", acc_id);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Takes the same arguments and parameter names as GetAccountStatementNoTotal, but runs the
        /// procedure with the _dealer suffix. The account id is typed as a string here as well, so
        /// a numeric id has to be converted by the caller before the call, and leading zeros or
        /// spacing in the text are sent exactly as given.
        /// </summary>
        public static DataTable GetAccountStatementNoTotal_dealer(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("V2_RPT_AccountStatementForSum_dealer", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The dates are passed as full DateTime values, time of day included. For example,
                // a todate of midnight on the last day stays midnight when sent, and whether rows
                // from later in that day are included is decided by the procedure's comparison.
                com.Parameters.AddWithValue("@fromdate", date1);
                com.Parameters.AddWithValue("@todate", date2);
                com.Parameters.AddWithValue("@Acc_id", acc_id);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        public static DataTable AccountBook(DateTime date, string company_id, int isMasterAcc, int isDealerAcc, int isUserAcc, int isCustomerAcc, int isEmployeeAcc)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_acBook_byDate", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // This is the only date parameter. It is a single point in time, unlike the
                // fromdate and todate pair used by the statement methods.
                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@company_id", company_id);
                // The int arguments map to SQL int parameters. They are added in the order of the
                // method signature, but because binding is by name the order does not matter. Only
                // the exact spelling of each name must agree with the procedure.
                com.Parameters.AddWithValue("@isMasterAcc", isMasterAcc);
                com.Parameters.AddWithValue("@isDealerAcc", isDealerAcc);
                com.Parameters.AddWithValue("@isUserAcc", isUserAcc);
                com.Parameters.AddWithValue("@isCustomerAcc", isCustomerAcc);
                com.Parameters.AddWithValue("@isEmployeeAcc", isEmployeeAcc);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_AccountStatementBasic with the same four arguments and parameter names as
        /// GetAccountStatement. Only the procedure name differs in this code, so the shape of the
        /// returned table is whatever that procedure selects.
        /// </summary>
        public static DataTable GetAccountStatementBasic(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_AccountStatementBasic", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The argument named date1 is bound to @fromdate and date2 to @todate. Swapping
                // the two arguments in a call is not detected here and is sent to the procedure as
                // given.
                com.Parameters.AddWithValue("@fromdate", date1);
                com.Parameters.AddWithValue("@todate", date2);
                com.Parameters.AddWithValue("@Acc_id", acc_id);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_AccountStatementAdv with the same four arguments and parameter names as
        /// GetAccountStatement and GetAccountStatementBasic. The procedure name is the only
        /// difference visible in this method.
        /// </summary>
        public static DataTable GetAccountStatementAdv(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_AccountStatementAdv", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                // The command type must be set before Fill runs. Without it, SqlClient would send
                // the bare procedure name as SQL text and the named parameters would not be bound
                // to the procedure's parameters.
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@fromdate", date1);
                com.Parameters.AddWithValue("@todate", date2);
                com.Parameters.AddWithValue("@Acc_id", acc_id);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable TrailBalance(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // The command text is sent exactly as spelled, so it has to keep matching the name of
            // the object in the database.
            SqlCommand com = new SqlCommand("RPT_Trailbalnce", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs credit_History_payment_dealer over a date window for one company. It takes the same
        /// three arguments and parameter names as GetCreditReport and differs from it only in the
        /// procedure it calls.
        /// </summary>
        public static DataTable GetCreditReportDealer(DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("credit_History_payment_dealer", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // Dates come first in this signature and the company id last. The parameters are
                // bound by name, so the positional order used in the call to AddWithValue has no
                // effect on the procedure.
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs credit_History_payment_customer, the customer-side counterpart of
        /// GetCreditReportDealer, with identical arguments. Any row filter for paid, unpaid or
        /// partly paid entries is applied by the procedure, not by this code.
        /// </summary>
        public static DataTable GetCreditReport(DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("credit_History_payment_customer", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        public static DataTable GetDailyReportSimple(DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_DailyReportSimple", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                // @comp_id is the parameter name this procedure receives. Changing it to match the
                // @company_id used elsewhere would break the binding unless the procedure is
                // changed too.
                com.Parameters.AddWithValue("@comp_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable GetDailywiseReportSimple(DateTime date1, DateTime date2, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_SpecialDailyStatement", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_SalesReport with the company id and a date window. This is the pattern shared
        /// by SalesReturnRegister, PurchaseRegister, PurchaseReturnRegister and the tax summary
        /// methods below: company first, then date1 and date2. Only the procedure name changes
        /// among them.
        /// </summary>
        public static DataTable SalesRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_SalesReport", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The company id is passed as text. For example, "12" and "012" are sent as two
                // different strings, and whether the procedure treats them as equal depends on how
                // it compares them.
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_SalesReturnReport with the same three arguments and parameter names as
        /// SalesRegister. The two can be called with one set of inputs to put sales and returns for
        /// the same window side by side.
        /// </summary>
        public static DataTable SalesReturnRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_SalesReturnReport", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_PurchaseReport with company id, date1 and date2. It has the same parameter set
        /// as SalesRegister, so the purchase and sales registers for a period can share one set of
        /// caller inputs.
        /// </summary>
        public static DataTable PurchaseRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_PurchaseReport", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_PurchaseReturnReport, the return-side counterpart of PurchaseRegister, with
        /// identical arguments and parameter names.
        /// </summary>
        public static DataTable PurchaseReturnRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_PurchaseReturnReport", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_SalesTax_Report with company id and a date window. The result is whatever
        /// columns that procedure selects, and any grouping by tax rate happens there.
        /// </summary>
        public static DataTable SalesTaxReportRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_SalesTax_Report", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_DayBook_ for a single date and a company. The trailing underscore is part of
        /// the procedure name and is sent as written. The full DateTime, time of day included, is
        /// passed, so trimming the time to a day boundary is left to the caller or the procedure.
        /// </summary>
        public static DataTable GetDayBook(DateTime date, string comp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_DayBook_", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // A time component in date is not removed here. For example, a value of the chosen
                // day at 15:30 is sent as 15:30, not midnight.
                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@company_id", comp_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_sales_register with an item group, two strings named ItemOrGroup and Input, a
        /// date window, a company id and CD_ID. ItemGroup is a long, so AddWithValue sends it as a
        /// bigint. GetPurchaseRegister takes the same value as an int, which changes the range a
        /// caller can pass.
        /// </summary>
        public static DataTable GetSalesRegister(long ItemGroup, string ItemOrGroup, string Input, DateTime date1, DateTime date2, string company_id,string CD_ID)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_sales_register", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // A long maps to a bigint parameter. For example, 3000000000 is accepted here,
                // although it would not fit the int ItemGroup of GetPurchaseRegister.
                com.Parameters.AddWithValue("@ItemGroup", ItemGroup);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@ItemOrGroup ", ItemOrGroup);
                com.Parameters.AddWithValue("@Input ", Input);
                // CD_ID is passed as a string with no check. A null value means the parameter is
                // treated as not supplied, so the procedure falls back to its default or raises an
                // error.
                com.Parameters.AddWithValue("@CD_ID ", CD_ID);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable GetSalesGeneral(int sales, int salesReturn, DateTime date1, DateTime date2, string company_id, string c_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_sales_general", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The selector parameters are named @sales and @salesReturn here. The purchase
                // counterpart uses @Purchase and @PurchaseReturn, so the two methods cannot share
                // a parameter list.
                com.Parameters.AddWithValue("@sales", sales);
                com.Parameters.AddWithValue("@salesReturn", salesReturn);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@c_id ", c_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_sales_detailed with the two int selectors, a customer or dealer id string, a
        /// date window and a company id. Unlike GetSalesGeneral, the party id comes third, before
        /// the dates, so positional calls between the two methods do not line up.
        /// </summary>
        public static DataTable GetSalesDetailed(int sales, int salesReturn, string cust_dlr_id, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_sales_detailed", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@sales", sales);
                com.Parameters.AddWithValue("@salesReturn", salesReturn);
                // cust_dlr_id is sent as text under @cust_dlr_id. An empty string is a real value,
                // while null counts as not supplied.
                com.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Takes exactly the same arguments and parameter names as GetSalesDetailed, but runs
        /// v2_RPT_sales_detailed_all. Callers can swap between the two without changing their
        /// inputs.
        /// </summary>
        public static DataTable v2_GetSalesDetaileda_all(int sales, int salesReturn, string cust_dlr_id, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // The square brackets are T-SQL identifier quoting. The server resolves the bracketed
            // name to the same procedure name without the brackets.
            SqlCommand com = new SqlCommand("[v2_RPT_sales_detailed_all]", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@sales", sales);
                com.Parameters.AddWithValue("@salesReturn", salesReturn);
                com.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_Purchase_register with the same parameter names as GetSalesRegister, but
        /// ItemGroup is an int here, so it is sent as an SQL int. A group id above 2147483647 can
        /// be passed to the sales register but cannot be represented in this signature.
        /// </summary>
        public static DataTable GetPurchaseRegister(int ItemGroup, string ItemOrGroup, string Input, DateTime date1, DateTime date2, string company_id, string CD_ID)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Purchase_register", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // An int maps to an SQL int parameter. This matters only if the procedure declares
                // a wider type, in which case the server widens the value on receipt.
                com.Parameters.AddWithValue("@ItemGroup", ItemGroup);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@ItemOrGroup ", ItemOrGroup);
                com.Parameters.AddWithValue("@Input ", Input);
                com.Parameters.AddWithValue("@CD_ID ", CD_ID);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_Purchase_general with Purchase and PurchaseReturn int selectors, a date window,
        /// a company id and c_id. It mirrors GetSalesGeneral, but with differently named selector
        /// parameters.
        /// </summary>
        public static DataTable GetPurchaseGeneral(int Purchase, int PurchaseReturn, DateTime date1, DateTime date2, string company_id, string c_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Purchase_general", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The selectors are bound as @Purchase and @PurchaseReturn, and they must match
                // those names in the procedure exactly.
                com.Parameters.AddWithValue("@Purchase", Purchase);
                com.Parameters.AddWithValue("@PurchaseReturn", PurchaseReturn);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@c_id ", c_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable GetPurchaseDetailed(int Purchase, int PurchaseReturn, string dealer_id, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Purchase_detailed", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Purchase", Purchase);
                com.Parameters.AddWithValue("@PurchaseReturn", PurchaseReturn);
                // dealer_id is passed as a string and is not checked for being empty or null
                // before it is sent.
                com.Parameters.AddWithValue("@dealer_id", dealer_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_salesTaxSummery_InvoiceWise with company id and dates. It is one of a set of
        /// summary methods with identical arguments that differ only in the procedure called. Here
        /// the procedure name indicates one row set per invoice, and the exact grouping comes from
        /// the procedure.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryInvoice(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            // The procedure name, including its casing and suffix, is passed exactly as written.
            SqlCommand com = new SqlCommand("RPT_salesTaxSummery_InvoiceWise", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_salesTaxSummery with company id, date1 and date2. Its arguments are identical
        /// to the invoice-wise and month-wise variants, so one set of inputs can feed all three.
        /// </summary>
        public static DataTable SalesRegisterTaxSummery(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_salesTaxSummery", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs v2test_salesTaxSummery with the same three arguments as SalesRegisterTaxSummery.
        /// The method name ends in tst, and it is selected over the other summary by calling it by
        /// name.
        /// </summary>
        public static DataTable SalesRegisterTaxSummerytst(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("v2test_salesTaxSummery", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_salesCessSummery with company id and a date window. Its arguments and parameter
        /// names match the tax summary methods.
        /// </summary>
        public static DataTable SalesRegisterCessSummery(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_salesCessSummery", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_salesTaxSummery_MonthWise. The two dates are sent with their full time of day,
        /// so a window that ends at midnight on the last day of a month stops at that instant,
        /// unless the procedure rounds the date itself.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryMonth(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_salesTaxSummery_MonthWise", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Despite the SalesRegister prefix in the method name, the procedure called is
        /// RPT_purchaseTaxSummery. It takes the same company id and date window as the sales tax
        /// summaries.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryPurchase(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_purchaseTaxSummery", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_PurchaseTaxSummery_MonthWise, the purchase counterpart of
        /// SalesRegisterTaxSummeryMonth, with identical arguments and parameter names.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryMonthPurchase(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_PurchaseTaxSummery_MonthWise", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_PurchaseTaxSummery_InvoiceWise, the purchase counterpart of
        /// SalesRegisterTaxSummeryInvoice. Only the procedure name differs from the sales version.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryInvoicePurchase(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_PurchaseTaxSummery_InvoiceWise", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        public static DataTable GetProfitStatement(string company_id, DateTime date1, DateTime date2,string tax)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_profitSataement", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id", company_id);
                // @tax is an nvarchar parameter because the argument is a string. The procedure
                // receives text even if it compares it with numbers.
                com.Parameters.AddWithValue("@tax", tax);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_selectReorder for a company and an item group. It is one of the few methods
        /// here with no date at all, so the result reflects whatever state the procedure reads when
        /// it runs.
        /// </summary>
        public static DataTable GetReOrder(string company_id, string item_grp_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_selectReorder", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The item group id is added before the company id. This order has no effect
                // because the procedure receives parameters by name.
                com.Parameters.AddWithValue("@item_grp_id", item_grp_id);
                com.Parameters.AddWithValue("@company_id", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_due with a company id and a single due date. It shares its arguments and
        /// parameter names with GetRecevable, which differs only in calling RPT_due_, with a
        /// trailing underscore.
        /// </summary>
        public static DataTable GetPayable(string company_id, DateTime due)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_due", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // @due is a single DateTime, not a range. Which entries count as due relative to
                // it is decided by the procedure.
                com.Parameters.AddWithValue("@due", due);
                com.Parameters.AddWithValue("@company_id", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_due_, the procedure whose name differs from GetPayable's by a trailing
        /// underscore. Both names must exist in the database for these two methods to work.
        /// </summary>
        public static DataTable GetRecevable(string company_id, DateTime due)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_due_", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@due", due);
                com.Parameters.AddWithValue("@company_id", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        

        /// <summary>
        /// Runs RPT_VAT_Purchase_Report with a company id and a date window, using the same
        /// three-argument pattern as the register methods.
        /// </summary>
        public static DataTable VATDetailedPurchaseReport(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_VAT_Purchase_Report", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_stock_register with a date window, a company id and three int arguments named
        /// amount, from and to. None of the ints is checked, so a from larger than to is sent
        /// unchanged. For example, from = 10 and to = 5 reach the procedure exactly as 10 and 5.
        /// </summary>
        public static DataTable GetStockRegister(DateTime date1, DateTime date2, string company_id, int amount, int from, int to)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_stock_register", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);
                // amount, from and to become SQL int parameters. Their meaning and allowed range
                // are defined by the procedure, not by this code.
                com.Parameters.AddWithValue("@amount", amount);
                com.Parameters.AddWithValue("@from", from);
                com.Parameters.AddWithValue("@to", to);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_stock_balanceOnly for a single date, with a company id, a group id and book_no
        /// as strings, plus from and to as ints. The date is a cut-off point rather than a window.
        /// GetStockBalanceOnly2 takes exactly the same inputs.
        /// </summary>
        public static DataTable GetStockBalanceOnly(string company_id, DateTime date, string group_id, string book_no, int from, int to)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_stock_balanceOnly", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@company_id", company_id);
                // book_no and group_id are both strings. A caller that holds numeric ids must
                // convert them, and the text form chosen is what the procedure compares against.
                com.Parameters.AddWithValue("@book_no", book_no);
                com.Parameters.AddWithValue("@group_id", group_id);
                com.Parameters.AddWithValue("@from", from);
                com.Parameters.AddWithValue("@to", to);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Identical in arguments and parameter names to GetStockBalanceOnly, but runs
        /// RPT_stock_balanceOnly2. The choice between the two is made only by which method the
        /// caller uses.
        /// </summary>
        public static DataTable GetStockBalanceOnly2(string company_id, DateTime date, string group_id, string book_no, int from, int to)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_stock_balanceOnly2", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@book_no", book_no);
                com.Parameters.AddWithValue("@group_id", group_id);
                com.Parameters.AddWithValue("@from", from);
                com.Parameters.AddWithValue("@to", to);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        public static DataTable ItemsAll(string company_id, string item_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_stock_History_report", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                // A null item_id means the parameter is not supplied, so the procedure's default
                // decides the result. An empty string is sent as an actual empty item id.
                com.Parameters.AddWithValue("@item_id", item_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_Stock_Summery for a single date and a company, with from and to as ints. It has
        /// the same argument list as GetStockAgedReport.
        /// </summary>
        public static DataTable GetStockSummery(DateTime date, string company_id, int from, int to)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Stock_Summery", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@company_id ", company_id);
                // from and to are sent as ints with no check that from is less than or equal to
                // to.
                com.Parameters.AddWithValue("@from ", from);
                com.Parameters.AddWithValue("@to ", to);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_Stock_Aged_Report with the same date, company and from and to arguments as
        /// GetStockSummery. The single date is the point the procedure works from, and any age
        /// bands come from the procedure.
        /// </summary>
        public static DataTable GetStockAgedReport(DateTime date, string company_id, int from, int to)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Stock_Aged_Report", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@date", date);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@from ", from);
                com.Parameters.AddWithValue("@to ", to);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }


        public static DataTable select_print_userlogin(string n, string uid, string comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_user_loginReport", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                // n is sent as nvarchar text. Any value, including an empty string, reaches
                // @AllUser unchanged.
                com.Parameters.AddWithValue("@AllUser", n);
                com.Parameters.AddWithValue("@company_id", comp_id);
                com.Parameters.AddWithValue("@user_id", uid);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);


                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_user_editReport with exactly the same arguments and parameter bindings as
        /// select_print_userlogin. Only the procedure name differs.
        /// </summary>
        public static DataTable select_print_useredit(string n, string uid, string comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_user_editReport", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@AllUser", n);
                com.Parameters.AddWithValue("@company_id", comp_id);
                com.Parameters.AddWithValue("@user_id", uid);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);


                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_errorlog_selectprint for a company over a date window. It is the only
        /// user-activity method here without a user argument.
        /// </summary>
        public static DataTable selectprint_errorlog(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_errorlog_selectprint", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@company_id", company_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        public static DataTable select_SalesReportByUSER(string comp_id, DateTime date1, DateTime date2, string user_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_user_sales_history", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@comp_id", comp_id);
                com.Parameters.AddWithValue("@user_id", user_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable select_SalesUserSummaryReport(string comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_user_sales_Summary", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@comp_id", comp_id);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_Customer_Search with eight strings: name, company, address, phone, Gstin, cst,
        /// regno and type. Every value is sent as text and none is trimmed or checked. Whether
        /// empty values widen the search is decided by the procedure. A null in any argument leaves
        /// that parameter unsupplied.
        /// </summary>
        public static DataTable GetCustomerDetailed(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno, string type)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Customer_Search", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@cust_name", cust_name);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@cust_address", cust_address);
                com.Parameters.AddWithValue("@cust_phone ", cust_phone);
                // Gstin, cst and regno are passed exactly as the caller gives them. For example, a
                // value with surrounding spaces keeps those spaces when it is sent.
                com.Parameters.AddWithValue("@Gstin", Gstin);
                com.Parameters.AddWithValue("@cst ", cst);
                com.Parameters.AddWithValue("@regno ", regno);
                com.Parameters.AddWithValue("@type ", type);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable GetCustomerSalesSearch(string name, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_CustomerNameOrPhone", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@name", name);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_CustomerProductSearch with the same four arguments as GetCustomerSalesSearch.
        /// The single name argument is sent unchanged, and the product matching happens in the
        /// procedure.
        /// </summary>
        public static DataTable GetCustomerSalesProductSearch(string name, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_CustomerProductSearch", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@name", name);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        public static DataTable GetCustomerStatement(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_customer_statement_", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@cust_name", cust_name);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@cust_address", cust_address);
                com.Parameters.AddWithValue("@cust_phone ", cust_phone);
                com.Parameters.AddWithValue("@Gstin", Gstin);
                com.Parameters.AddWithValue("@cst ", cst);
                com.Parameters.AddWithValue("@regno ", regno);
                // Dates are bound after the seven text fields. Because binding is by name, moving
                // them earlier in the list would not change the call.
                com.Parameters.AddWithValue("@date1 ", date1);
                com.Parameters.AddWithValue("@date2 ", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs RPT_Dealer_Search with the same eight string arguments and parameter names as
        /// GetCustomerDetailed. Dealer fields are therefore bound under names beginning with cust_,
        /// and those names must stay as the procedure declares them.
        /// </summary>
        public static DataTable GetDealerDetailed(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno,string type)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_Dealer_Search", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                // The dealer's name is sent under @cust_name, the same parameter name the customer
                // search uses.
                com.Parameters.AddWithValue("@cust_name", cust_name);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@cust_address", cust_address);
                com.Parameters.AddWithValue("@cust_phone ", cust_phone);
                com.Parameters.AddWithValue("@Gstin", Gstin);
                com.Parameters.AddWithValue("@cst ", cst);
                com.Parameters.AddWithValue("@regno ", regno);
                com.Parameters.AddWithValue("@type ", type);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_DealerNameOrPhone, the dealer counterpart of GetCustomerSalesSearch, with an
        /// identical name, date window and company id.
        /// </summary>
        public static DataTable GetDealerPurchaseSearch(string name, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_DealerNameOrPhone", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@name", name);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_DealerProductSearch, the dealer counterpart of GetCustomerSalesProductSearch,
        /// with the same four arguments and parameter names.
        /// </summary>
        public static DataTable GetDealerPurchaseProductSearch(string name, DateTime date1, DateTime date2, string company_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_DealerProductSearch", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@name", name);
                com.Parameters.AddWithValue("@date1", date1);
                com.Parameters.AddWithValue("@date2", date2);
                com.Parameters.AddWithValue("@company_id ", company_id);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }
        /// <summary>
        /// Runs RPT_dealer_statement_ with the same nine arguments and parameter names as
        /// GetCustomerStatement. The dealer fields are bound under cust_ names, and the date window
        /// is added last.
        /// </summary>
        public static DataTable GetDealerStatement(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand com = new SqlCommand("RPT_dealer_statement_", con);

            SqlDataAdapter adp = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@cust_name", cust_name);
                com.Parameters.AddWithValue("@company_id ", company_id);
                com.Parameters.AddWithValue("@cust_address", cust_address);
                com.Parameters.AddWithValue("@cust_phone ", cust_phone);
                com.Parameters.AddWithValue("@Gstin", Gstin);
                com.Parameters.AddWithValue("@cst ", cst);
                com.Parameters.AddWithValue("@regno ", regno);
                com.Parameters.AddWithValue("@date1 ", date1);
                com.Parameters.AddWithValue("@date2 ", date2);

                adp.SelectCommand = com;
                adp.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The same finally sequence as the other methods runs here on both the return path
                // and the exception path, so no connection from this call remains open after it
                // ends.
                dt.Dispose();
                adp.Dispose();
                com.Dispose();
                con.Dispose();
            }
        }

    }
}
