/*
 * Fetches GST and VAT report data for one company over a date range, with one stored procedure per
 * report. The reports cover purchase and sales registers and their returns, tax summaries overall
 * and month-wise, detailed VAT reports and the GSTR1 sections. Every method gets a connection from
 * DataLib.Method.StartConnection, marks the command as a stored procedure and binds @company_id,
 * @date1 and @date2. It lets a SqlDataAdapter fill a new DataTable and disposes the adapter,
 * command and connection in finally. No state survives between calls, so reports can be requested
 * in any order or combination; only GSTR1Sales takes extra arguments.
 */
using DataLib;
using System;
using System.Data;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    public class GSTMethod
    {
        /// <summary>
        /// Runs gstPurchaseReport and returns its first result set as a table; an empty table comes
        /// back when the procedure selects no rows for the period.
        /// </summary>
        public static DataTable PurchaseRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstPurchaseReport", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            // The table is declared before try so the finally block can reach it; Fill creates its
            // columns from the schema of the result set.
            DataTable dataSet = new DataTable();
            try
            {
                // StoredProcedure makes the command text a procedure name; with the default Text
                // type the bound parameters would not be passed on to the procedure.
                command.CommandType = CommandType.StoredProcedure;
                // company_id is a string, so AddWithValue types it as NVarChar and any conversion
                // to the column's type happens on the server.
                command.Parameters.AddWithValue("@company_id", company_id);
                // AddWithValue sends the full DateTime including its time of day, so a date1 whose
                // time is 14:30 reaches the procedure as 14:30, not as the start of that day; how
                // the bounds are compared is decided inside the procedure.
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
                dataAdapter.SelectCommand = command;
                // Fill opens the connection when it finds it closed and closes it again when done,
                // so no explicit Open is needed.
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                // Errors from the connection, the procedure or Fill propagate to the caller after
                // the finally block below has run.
                throw ex;
            }
            finally
            {
                // Runs both after a successful return and after the rethrow, so the connection is
                // released whether or not Fill succeeded.
                dataSet.Dispose();
                dataAdapter.Dispose();
                command.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same flow as PurchaseRegister, but against gstPurchaseReturnReport, giving the
        /// purchase-return register for the company and period.
        /// </summary>
        public static DataTable PurchaseReturnRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstPurchaseReturnReport", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Runs gstSalesTax_Report with the usual company and date parameters; it is a different
        /// procedure from the gstSalesReport used by SalesRegister, so the two tables need not
        /// share columns.
        /// </summary>
        public static DataTable SalesTaxReportRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstSalesTax_Report", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
                dataAdapter.SelectCommand = command;
                // Rows arrive under the column names the procedure selects, so callers index the
                // returned table by those names.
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
        /// <summary>
        /// Returns the sales register from gstSalesReport; SalesReturnRegister takes identical
        /// arguments and runs gstSalesReturnReport instead.
        /// </summary>
        public static DataTable SalesRegister(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstSalesReport", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Despite the Sales prefix in its name, this calls rip_PurchaseTaxSummery_MonthWise; the
        /// whole date1 to date2 span is sent in one call, and any grouping by month happens inside
        /// the procedure.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryMonthPurchase(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_PurchaseTaxSummery_MonthWise", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Sales counterpart of the month-wise summary, calling rip_salesTaxSummery_MonthWise with
        /// the same three parameters.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryMonth(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_salesTaxSummery_MonthWise", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Despite its Sales prefix this calls rip_purchaseTaxSummery, the purchase summary
        /// procedure without the _MonthWise suffix; how it groups rows is defined by that
        /// procedure.
        /// </summary>
        public static DataTable SalesRegisterTaxSummeryPurchase(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_purchaseTaxSummery", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Sales counterpart of SalesRegisterTaxSummeryPurchase, calling rip_salesTaxSummery with
        /// identical parameters.
        /// </summary>
        public static DataTable SalesRegisterTaxSummery(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_salesTaxSummery", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        public static DataTable SalesReturnRegister(string company_id, DateTime date1,DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstSalesReturnReport", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1",date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Detailed VAT purchase report from rip_VAT_Purchase_Report; it calls a rip_ procedure
        /// instead of a gst-prefixed one, but the parameter contract is the same.
        /// </summary>
        public static DataTable VATDetailedPurchaseReport(string company_id, DateTime date1,DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_VAT_Purchase_Report", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Detailed VAT sales report from rip_VAT_Sales_Report, mirroring
        /// VATDetailedPurchaseReport.
        /// </summary>
        public static DataTable VATDetailedSalesReport(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_VAT_Sales_Report", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Calls rip_VAT_Sales_Report_sum, a procedure separate from the detailed sales report;
        /// callers needing both tables make two calls, each on its own connection.
        /// </summary>
        public static DataTable VATDetailedSalesReportSum(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("rip_VAT_Sales_Report_sum", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        public static DataTable GSTR1Sales(string company_id, DateTime date1, DateTime date2, string level, string invNo)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstr_sales", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
                // These are added after the date parameters, but order is irrelevant because
                // SqlClient matches stored-procedure parameters by name.
                command.Parameters.AddWithValue("@level", level);
                command.Parameters.AddWithValue("@invNo",invNo);
                dataAdapter.SelectCommand = command;
                // Fill loads only the first result set into the table; if gstr_sales returns more
                // than one, the rest are not kept.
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

        /// <summary>
        /// Reads the GSTR1 section returned by gstr_cdb2b for the company and period, using the
        /// standard three parameters.
        /// </summary>
        public static DataTable GSTR1CDB2B(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstr_cdb2b", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Calls gstr_cdb2cl; the method name reads CDBCL while the procedure is named cdb2cl, so
        /// search by the procedure name when tracing it in the database.
        /// </summary>
        public static DataTable GSTR1CDBCL(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstr_cdb2cl", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Reads the GSTR1 HSN data from gstr_hsn with the standard three parameters.
        /// </summary>
        public static DataTable GSTR1HSN(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("gstr_hsn", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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

        /// <summary>
        /// Unlike its gstr_ siblings, this runs sp_gstcount; the rows are whatever counts that
        /// procedure returns for the company and period.
        /// </summary>
        public static DataTable GSTR1DOC(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand command = new SqlCommand("sp_gstcount", con);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataTable dataSet = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@company_id", company_id);
                command.Parameters.AddWithValue("@date1", date1);
                command.Parameters.AddWithValue("@date2", date2);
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
