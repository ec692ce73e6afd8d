/*
 * Reads and writes sale-invoice records in SQL Server through stored procedures, one procedure per
 * call. Most methods follow one path: they take a connection from DataLib.Method.StartConnection,
 * build a StoredProcedure command, bind the arguments by name with AddWithValue, and let
 * SqlDataAdapter.Fill copy the procedure's first result set into a new DataTable that is handed
 * back. Cancel, ReactivateCancel and the two bill-status methods open the connection themselves,
 * run the command inside a local transaction and return the boolean from
 * DataLib.Method.ExecuteQuery. No field is shared between calls, so the methods can be called in
 * any order and each one works on its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MethordLib.Data;
using DataLib;

namespace MethordLib.Method
{
    /// <summary>
    /// Every member is static and keeps nothing between calls. A change to a stored procedure's
    /// parameter list must be matched in the AddWithValue calls of the method that runs it.
    /// </summary>
    public class SalesInfoMethod
    {

        /// <summary>
        /// Runs sp_max_day_no for one company and returns its rows. The columns and the number of
        /// rows are set entirely by the procedure, and if it selects nothing the caller gets an
        /// empty table.
        /// </summary>
        public static DataTable SelectMaxDayNo(string company_id)
        {
            // StartConnection only supplies the connection here. Fill opens it if it is closed and
            // closes it again after reading, so the Fill-based methods never call Open themselves.
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_max_day_no", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                // With CommandType.StoredProcedure, SqlClient treats the command text as a
                // procedure name and sends parameters by name, so the order of the AddWithValue
                // calls below does not matter.
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the .NET value, so a string goes as
                // nvarchar. A null argument is sent as a parameter with no value rather than as
                // SQL NULL, so the procedure's default applies or the call fails.
                cmd.Parameters.AddWithValue("@company_id", company_id);
                adapter.SelectCommand = cmd;
                // Fill loads only the first result set the procedure returns into dt. Any further
                // result sets are not read.
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                // The finally block runs on both the return path and the rethrow path. Disposing
                // the connection also closes it if Fill left it open after an error.
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Looks up sale rows for one company by date and day number through
        /// sp_select_salesIDbyDayNo. date is bound as a DateTime with its time part intact, while
        /// day_no travels as text.
        /// </summary>
        public static DataTable SelectInvoiceByDayNo(string company_id, DateTime date, string day_no)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesIDbyDayNo", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // Any time of day carried in date reaches the procedure unchanged. Nothing here
                // truncates it to midnight.
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@day_no", day_no);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_select_NextCustomerDealer_by_custdlrid with the current cust_dlr_id and the Type
        /// value for one company. select_PrevCustomer takes exactly the same three arguments, so
        /// the two can be driven from the same current id.
        /// </summary>
        public static DataTable select_NextCustomer(string company_id,string cust_dlr_id,string Type)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_NextCustomerDealer_by_custdlrid", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id); 
                // The argument named Type, not System.Type, is the value bound to @type.
                cmd.Parameters.AddWithValue("@type", Type);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same three parameters and the same pattern as select_NextCustomer; only the procedure
        /// differs. A change to one parameter list usually needs the matching change in the other.
        /// </summary>
        public static DataTable select_PrevCustomer(string company_id, string cust_dlr_id, string Type)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_PrevCustomerDealer_by_custdlrid", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                cmd.Parameters.AddWithValue("@type", Type);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Passes slNos to rip_SLNOSealsSearch as a single string. Any splitting of several serial
        /// numbers packed into that string happens in the procedure, not here.
        /// </summary>
        public static DataTable SLnoSearch(string company_id, string slNos)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_SLNOSealsSearch", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@slNos", slNos);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// Sends fifteen fields of a SalesInfoData to sp_update_salesInfo and returns whatever rows
        /// the procedure selects. Fill is used instead of a non-query call so that those rows reach
        /// the caller; if the procedure selects nothing, the result is an empty table.
        /// </summary>
        public static DataTable Update(SalesInfoData data)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_salesInfo", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                // No transaction is set on this command, so the update is grouped only by whatever
                // the procedure itself does.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Address",data.Address);
                cmd.Parameters.AddWithValue("@amt_tot",data.amt_tot);
                cmd.Parameters.AddWithValue("@book_no",data.book_no);
                cmd.Parameters.AddWithValue("@company_id",data.company_id);
                cmd.Parameters.AddWithValue("@CST",data.CST);
                cmd.Parameters.AddWithValue("@date",data.date);
                cmd.Parameters.AddWithValue("@dealer_id",data.dealer_id);
                cmd.Parameters.AddWithValue("@discount",data.discount);
                cmd.Parameters.AddWithValue("@Name", data.Name);
                cmd.Parameters.AddWithValue("@Phone",data.Phone);
                cmd.Parameters.AddWithValue("@sales_info_id", data.sales_info_id);
                // The parameter is @SalesGroup while the property is salesGroup. Only the
                // parameter name has to match the procedure.
                cmd.Parameters.AddWithValue("@SalesGroup", data.salesGroup);
                cmd.Parameters.AddWithValue("@remark",data.remark);
                // @roundoff carries data.roundoff as stored on the object. No rounding is computed
                // in this method.
                cmd.Parameters.AddWithValue("@roundoff",data.roundoff);
                cmd.Parameters.AddWithValue("@TIN",data.TIN);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// Binds the same fifteen fields as Update, but runs sp_update_salesInfo_, the name ending
        /// in an underscore. Keep both parameter lists in step whenever SalesInfoData or either
        /// procedure changes.
        /// </summary>
        public static DataTable Update2(SalesInfoData data)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_salesInfo_", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Address", data.Address);
                cmd.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                cmd.Parameters.AddWithValue("@book_no", data.book_no);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@CST", data.CST);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                cmd.Parameters.AddWithValue("@discount", data.discount);
                cmd.Parameters.AddWithValue("@Name", data.Name);
                cmd.Parameters.AddWithValue("@Phone", data.Phone);
                cmd.Parameters.AddWithValue("@sales_info_id", data.sales_info_id);
                cmd.Parameters.AddWithValue("@SalesGroup", data.salesGroup);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                cmd.Parameters.AddWithValue("@TIN", data.TIN);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        public static DataTable Insert(SalesInfoData data,string roundoff, string user_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            string stproc = "sp_insert_SalesInfo";
            // Only the exact string "0" keeps sp_insert_SalesInfo. Any other value, such as "1",
            // "", "00" or null, selects sp_insert_SalesInfoX; for example, roundoff = "0.5" fails
            // the equality test and runs the X procedure.
            if (roundoff == "0")
            {
                stproc = "sp_insert_SalesInfo";
            }
            else
            {
                stproc = "sp_insert_SalesInfoX";
            }
            // The command is built only after the procedure name is settled, so the parameters
            // below apply to whichever procedure was chosen.
            SqlCommand cmd = new SqlCommand(stproc, con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Address", data.Address);
                cmd.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                cmd.Parameters.AddWithValue("@book_no", data.book_no);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@CST", data.CST);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                cmd.Parameters.AddWithValue("@discount", data.discount);
                cmd.Parameters.AddWithValue("@Name", data.Name);
                cmd.Parameters.AddWithValue("@Phone", data.Phone);
                cmd.Parameters.AddWithValue("@sales_info_id", data.sales_info_id);
                cmd.Parameters.AddWithValue("@SalesGroup", data.salesGroup);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                // This value comes from data.roundoff, not from the roundoff argument. The
                // argument only picks the procedure, so the two can disagree unless the caller
                // sets both.
                cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                // user_id is the only bound value that does not come from data.
                cmd.Parameters.AddWithValue("@user_id", user_id);
                cmd.Parameters.AddWithValue("@TIN", data.TIN);
                // @due is sent by both insert methods but by neither update method.
                cmd.Parameters.AddWithValue("@due", data.due);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Mirrors Insert with the underscore-named procedures. Exactly "0" runs
        /// sp_insert_SalesInfo_, and any other value, null included, runs sp_insert_SalesInfo_X,
        /// with the same seventeen parameters.
        /// </summary>
        public static DataTable Insert2(SalesInfoData data,string roundoff, string user_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            string stproc = "sp_insert_SalesInfo_";
            // The string comparison is ordinal and exact, so " 0" with a space or "0.0" go to the
            // X procedure.
            if (roundoff == "0")
            {
                stproc = "sp_insert_SalesInfo_";
            }
            else
            {
                stproc = "sp_insert_SalesInfo_X";
            }
            SqlCommand cmd = new SqlCommand(stproc, con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Address", data.Address);
                cmd.Parameters.AddWithValue("@amt_tot", data.amt_tot);
                cmd.Parameters.AddWithValue("@book_no", data.book_no);
                cmd.Parameters.AddWithValue("@company_id", data.company_id);
                cmd.Parameters.AddWithValue("@CST", data.CST);
                cmd.Parameters.AddWithValue("@date", data.date);
                cmd.Parameters.AddWithValue("@dealer_id", data.dealer_id);
                cmd.Parameters.AddWithValue("@discount", data.discount);
                cmd.Parameters.AddWithValue("@Name", data.Name);
                cmd.Parameters.AddWithValue("@Phone", data.Phone);
                cmd.Parameters.AddWithValue("@sales_info_id", data.sales_info_id);
                cmd.Parameters.AddWithValue("@SalesGroup", data.salesGroup);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                // As in Insert, @roundoff is taken from data and not from the roundoff argument
                // that chose the procedure.
                cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                cmd.Parameters.AddWithValue("@user_id", user_id);
                cmd.Parameters.AddWithValue("@TIN", data.TIN);
                cmd.Parameters.AddWithValue("@due", data.due);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_cancel_sale for one sale inside its own transaction and returns the boolean
        /// reported by DataLib.Method.ExecuteQuery. ReactivateCancel, update_billno_bookno and
        /// update_billcancel_date repeat this same sequence with other procedures.
        /// </summary>
        public static bool Cancel(string company_id, string sales_info_id)
        {
            // chk starts false and is overwritten with ExecuteQuery's result before being
            // returned.
            Boolean chk = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_cancel_sale", con);
            SqlTransaction trans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                // BeginTransaction needs an open connection, so unlike the Fill-based methods this
                // one opens it explicitly. The finally block closes it again.
                con.Open();
                trans = con.BeginTransaction();

                // SqlClient refuses to run a command on a connection that has a pending local
                // transaction unless the command's Transaction is set to it. This assignment must
                // therefore stay before ExecuteQuery.
                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd)) { chk = true; }
                else { chk = false; }

                // The commit happens whether chk is true or false. Only an exception skips it and
                // reaches the Rollback in the catch, which then rethrows.
                trans.Commit();
                return chk;
            }
            catch (Exception ex) { if (trans != null) { trans.Rollback(); } throw ex; }
            finally
            {
                // trans is still null if Open or BeginTransaction threw, which is why Dispose is
                // guarded. Close then Dispose ends the connection on every path.
                if (trans != null) { trans.Dispose(); }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_cancel_sale_cancel with the same two parameters and the same transaction
        /// handling as Cancel. It returns ExecuteQuery's result and commits even when that result
        /// is false.
        /// </summary>
        public static bool ReactivateCancel(string company_id, string sales_info_id)
        {
            Boolean chk = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_cancel_sale_cancel", con);
            SqlTransaction trans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                // The connection is opened here for the transaction, as in Cancel. An exception
                // from Open leaves trans null, so neither Rollback nor Dispose is attempted on it.
                con.Open();
                trans = con.BeginTransaction();

                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd)) { chk = true; }
                else { chk = false; }

                // Commit follows the ExecuteQuery call unconditionally, so a false result still
                // leaves whatever the procedure did committed.
                trans.Commit();
                return chk;
            }
            catch (Exception ex) { if (trans != null) { trans.Rollback(); } throw ex; }
            finally
            {
                if (trans != null) { trans.Dispose(); }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Fetches rows for one sales_info_id of a company from rip_sales_info_select.
        /// Select_Sales_infoMin takes the same arguments and differs only in the procedure it runs.
        /// </summary>
        public static DataTable Select_Sales_info(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_info_select", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same two arguments as Select_Sales_info, run against rip_sales_info_selectMin. The shape
        /// of the returned table depends only on that procedure.
        /// </summary>
        public static DataTable Select_Sales_infoMin(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_info_selectMin", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_get_sales_no_next for a company, book and sales group and returns its rows.
        /// Nothing is held open after the call, and no lock or transaction spans it and a later
        /// Insert.
        /// </summary>
        public static DataTable select_lastsaleseNo(string company_id, string book_id, string sales_group)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_get_sales_no_next", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_id", book_id);
                // sales_group goes to @sales_group here, while SelectSalesInfoByBillNo sends a
                // sales group as @sg_id. Each procedure's own parameter name is used.
                cmd.Parameters.AddWithValue("@sales_group", sales_group);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }




        /// <summary>
        /// Runs sp_select_salesGroup_by_companyId_salesinfoId for one company and sale id. It is
        /// the sale-id counterpart of salesGroup_by_companyId_custDlrId.
        /// </summary>
        public static DataTable salesGroup_by_companyId_salesInfoId(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesGroup_by_companyId_salesinfoId", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        




        public static DataTable SelectSalesInfoByBillNo(string company_id, string book_id, string salesGroup, string bill_no)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_sales_info_select_byBillNo", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_id);
                cmd.Parameters.AddWithValue("@bill_no", bill_no);
                // @sg_id is bound last, but because parameters are sent by name this has no effect
                // on which value the procedure receives.
                cmd.Parameters.AddWithValue("@sg_id", salesGroup);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        public static DataTable SelectSalesInfoByInfo_Id(string company_id, string info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_sales_info_select_byid", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@info_id", info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// token only picks the procedure. Exactly "0" switches to rip_sales_data_select_, and any
        /// other value, null included, keeps rip_sales_data_select; for example, token "1" runs the
        /// procedure without the trailing underscore.
        /// </summary>
        public static DataTable Select_SalesData(string company_id, string sales_info_id, string token)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_data_select", con);
            if (token == "0")
            {
                // The replacement command is the one that gets the parameters and is passed to the
                // adapter below, so only the chosen procedure runs.
                cmd = new SqlCommand("rip_sales_data_select_", con);
            }
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs rip_sales_data_selectMin with the same company and sale id as Select_SalesData. It
        /// has no token, so it always uses this one procedure.
        /// </summary>
        public static DataTable Select_SalesDataMin_(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_sales_data_selectMin", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_sales_data_select, a different procedure from the rip_ ones used by
        /// Select_SalesData, with the same company and sale id parameters.
        /// </summary>
        public static DataTable Select_SalesDataCanceled(string company_id, string sales_info_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_sales_data_select", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", sales_info_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// Finds rows by item and batch within a company through sp_sales_data_idFind. The batch
        /// value is sent as nvarchar text, exactly as the caller supplies it.
        /// </summary>
        public static DataTable Select_SalesDataDid_FromBatch(string company_id, string item_id, string batch)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_sales_data_idFind", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);
                cmd.Parameters.AddWithValue("@batch", batch);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }


        /// <summary>
        /// Runs a company-wide bill search between two dates. date1 and date2 are passed as given,
        /// so a date1 later than date2 reaches the procedure unchanged and its result depends on
        /// the procedure alone.
        /// </summary>
        public static DataTable salesinfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesinfo_billsearch_date", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // Both bounds keep their time of day. A caller wanting whole days must set the
                // times before calling.
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Searches a company's bills by name and phone through
        /// sp_select_salesinfo_billsearch_phoneName. Both values are always sent: an empty string
        /// arrives as an empty value, while null is sent with no value at all.
        /// </summary>
        public static DataTable salesinfo_billsearch_PhoneName(string company_id, string name, string phone)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesinfo_billsearch_phoneName", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@phone", phone);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same two-date search as salesinfo_billsearch_bydate, with the same parameter names, run
        /// against sp_select_salesinfo_billsearch_date_canceled.
        /// </summary>
        public static DataTable salesinfo_billsearch_bydateCanceled(string company_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesinfo_billsearch_date_canceled", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }
        public static DataTable customer_sales_billsearch_date(string company_id, string id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("select_customer_billsearch_date_list", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sales_info_id", id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_select_salesGroup_by_companyId_custdlrId for one company and cust_dlr_id. The
        /// status-filtered form is salesGroup_by_companyId_custDlrId_status.
        /// </summary>
        public static DataTable salesGroup_by_companyId_custDlrId(string company_id, string cust_dlr_id)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesGroup_by_companyId_custdlrId", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Adds a status filter to salesGroup_by_companyId_custDlrId. status is passed as text, so
        /// the caller's string must match what the procedure compares it with.
        /// </summary>
        public static DataTable salesGroup_by_companyId_custDlrId_status(string company_id, string cust_dlr_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesGroup_by_companyId_custdlrId_status", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
                cmd.Parameters.AddWithValue("@status", status);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Same status filter as the cust_dlr_id form, but keyed by sg_id through
        /// sp_select_salesGroup_by_companyId_sgId_status.
        /// </summary>
        public static DataTable salesGroup_by_companyId_sgId_status(string company_id, string sg_id, string status)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_salesGroup_by_companyId_sgId_status", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@sg_id", sg_id);
                cmd.Parameters.AddWithValue("@status", status);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs sp_delete_salesinfo_billno with company, book number, bill number and Status inside
        /// a transaction, the same way Cancel does. The boolean returned is ExecuteQuery's result.
        /// </summary>
        public static bool update_billno_bookno(string company_id, string bookno, string billno, string Status)
        {
            Boolean chk = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_delete_salesinfo_billno", con);
            SqlTransaction trans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", bookno);
                cmd.Parameters.AddWithValue("@bill_no", billno);
                cmd.Parameters.AddWithValue("@status", Status);

                // Opening here is required before BeginTransaction, as in Cancel.
                con.Open();
                trans = con.BeginTransaction();

                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd)) { chk = true; }
                else { chk = false; }

                // Commits regardless of chk. A false result does not roll anything back; only an
                // exception does.
                trans.Commit();
                return chk;
            }
            catch (Exception ex) { if (trans != null) { trans.Rollback(); } throw ex; }
            finally
            {
                if (trans != null) { trans.Dispose(); }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }

        public static bool update_billcancel_date(string comp_id, string id, string Status)
        {
            Boolean chk = false;
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_delete_salesinfo_date", con);
            SqlTransaction trans = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@id ", id);
                cmd.Parameters.AddWithValue("@status", Status);

                // The connection is opened only after all parameters are bound, so a failure while
                // building the command never leaves an open connection or transaction behind.
                con.Open();
                trans = con.BeginTransaction();

                cmd.Transaction = trans;
                if (DataLib.Method.ExecuteQuery(cmd)) { chk = true; }
                else { chk = false; }

                // Commits whether ExecuteQuery reported true or false. The rollback path is
                // reached only through an exception.
                trans.Commit();
                return chk;
            }
            catch (Exception ex) { if (trans != null) { trans.Rollback(); } throw ex; }
            finally
            {
                if (trans != null) { trans.Dispose(); }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }


        public static DataTable select_customer_billsearch(string company_id, string bookno, string billno)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("select_customer_billsearch", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", bookno);
                cmd.Parameters.AddWithValue("@bill_no", billno);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

        public static DataTable select_SalesUserSummaryReport(string comp_id, DateTime date1, DateTime date2)
        {
            SqlConnection con = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("get_user_sales_Summary", con);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@comp_id", comp_id);
                // The two dates are sent with their time parts, exactly as in the bill searches,
                // and are not reordered or trimmed here.
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                dt.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                con.Dispose();
            }
        }

    }
}
