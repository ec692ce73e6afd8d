/*
 * Wraps each purchase-related stored procedure of a SQL Server database in its own static method,
 * so callers pass plain strings, dates or a PurchaseInfoData object and get back a DataTable or a
 * Boolean. Each method builds its own connection from DataLib.Method.StartConnection, a
 * StoredProcedure command and named parameters, and releases them in a finally block. No state is
 * shared between calls, so they can be made in any order. The methods that return a DataTable fill
 * it through SqlDataAdapter.Fill, writes included. Cancel instead opens the connection itself,
 * runs the command inside a transaction through DataLib.Method.ExecuteQuery and commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib;
using MethordLib.Data;
using System.Windows.Forms;

namespace MethordLib.Method
{
    public class PurchaseInfoMethod
    {
        /// <summary>
        /// Passes slNos through unchanged as a single string parameter, so if several serial
        /// numbers are meant they must already be packed into that one string. The returned table
        /// holds whatever rows rip_SLNOSearchPurchase selects for the company.
        /// </summary>
        public static DataTable SLnoSearch(string company_id, string slNos)
        {

            // StartConnection is called outside the try, so if it throws, the exception propagates
            // before the command, adapter and table exist and before any finally runs.
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_SLNOSearchPurchase", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                // With CommandType.StoredProcedure the command text is a procedure name and
                // parameters are matched by name, so the order of the AddWithValue calls below
                // does not matter.
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers each SQL type from the .NET type of the value, so these two
                // strings are sent as nvarchar.
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@slNos", slNos);

                adapt.SelectCommand = cmd;
                // Fill opens the connection if it is closed and closes it again when done, which
                // is why this method never calls Open. The table's columns come from the
                // procedure's result set.
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                // Disposing the connection closes it if it is still open, so no separate Close
                // call is made here.
                conn.Dispose();
            }


        }
        /// <summary>
        /// AddWithValue infers a datetime type from each DateTime and sends its time of day along
        /// with the date. Whether the range is inclusive, and whether times are compared at all, is
        /// decided by sp_select_purchaseinfo_billsearch_date.
        /// </summary>
        public static DataTable Purchaseinfo_billsearch_bydate(string company_id, DateTime date1, DateTime date2)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseinfo_billsearch_date", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw(ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        public static Boolean Cancel(string company_id, string sales_info_id)
        {

            Boolean check = false;

            SqlConnection conn = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_cancel_Purchase", conn);
            
            // Declared before the try so that the catch and finally can tell whether
            // BeginTransaction ever returned.
            SqlTransaction tran = null;

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@pur_info_id", sales_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                // The connection must be opened here because BeginTransaction needs an open
                // connection, and no Fill call opens it in this method.
                conn.Open();
                tran = conn.BeginTransaction();
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless the command's Transaction is set to that transaction.
                cmd.Transaction = tran;

                // Both branches only copy ExecuteQuery's result into check. A false result does
                // not roll anything back.
                if (DataLib.Method.ExecuteQuery(cmd))
                {
                    check = true;
                }
                else
                {
                    check = false;
                }

                // Commit runs whether check is true or false. Only an exception thrown inside the
                // try reaches the Rollback below.
                tran.Commit();

                return check;
            }
            catch (Exception ex)
            {
                // A null tran means the failure came before BeginTransaction returned, so there is
                // no transaction to roll back.
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw (ex);
            }
            finally
            {

                // The finally runs after both the return and the rethrow, so the transaction,
                // command and connection are released on either path.
                if (tran != null)
                {
                    tran.Dispose();
                }

                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
        public static DataTable PurchaseInfo_load(string comp_id, string sales_ret_info_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_purchase_info_select", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", comp_id);
                cmd.Parameters.AddWithValue("@pur_info_id", sales_ret_info_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        public static DataTable PurchaseDataby_InfoId(string company_id, string sales_ret_info_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_purchase_data_select", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@pur_info_id", sales_ret_info_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        public static DataTable Select_PurchaseData(string company_id, string sales_info_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("rip_purchase_data_select", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@pur_info_id", sales_info_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Looks a purchase up by company, book, group and bill number through
        /// sp_purchase_info_select_byBillNo. All four arguments are strings, so arguments passed in
        /// the wrong order still compile but bind the wrong values.
        /// </summary>
        public static DataTable SelectPurchaseInfoByBillNo(string company_id, string book_id,
            string salesGroup, string bill_no)
        {

            SqlConnection conn = DataLib.Method.StartConnection();

            SqlCommand cmd = new SqlCommand("sp_purchase_info_select_byBillNo", conn);
            
            SqlDataAdapter adapt = new SqlDataAdapter();
            
            DataTable tbl = new DataTable();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                // Binding by name lets the order here differ from the signature: book_id goes to
                // @book_no, bill_no to @pur_no and salesGroup to @pg_id.
                cmd.Parameters.AddWithValue("@book_no", book_id);
                cmd.Parameters.AddWithValue("@pur_no", bill_no);
                cmd.Parameters.AddWithValue("@pg_id", salesGroup);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Sends sixteen fields of an existing purchase, including pur_info_id and company_id, to
        /// sp_update_purchaseInfo. It returns any rows that procedure selects; if it selects none,
        /// Fill yields an empty table rather than an error.
        /// </summary>
        public static DataTable Update(PurchaseInfoData data)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_update_purchaseInfo", conn);  
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();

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
                cmd.Parameters.AddWithValue("@pur_info_id", data.pur_info_id);
                // purchaseGroup is sent under the name @SalesGroup here but as @purchaseGroup in
                // Insert, so each name must match its own procedure's parameter list.
                cmd.Parameters.AddWithValue("@SalesGroup", data.purchaseGroup);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                cmd.Parameters.AddWithValue("@TIN", data.TIN);
                // Unlike Insert, no @exp_amt or @due is sent, so those two fields of
                // PurchaseInfoData are not passed on by this method.
                cmd.Parameters.AddWithValue("@INVNO", data.invno);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Picks one of two insert procedures from the separate roundoff string, then binds
        /// eighteen fields of data. The returned table holds whatever rows the chosen procedure
        /// selects.
        /// </summary>
        public static DataTable Insert(PurchaseInfoData data, String roundoff)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            // This initial value is always replaced by one of the two branches below.
            string q = "sp_insert_purchaseInfo";
            
            // Only the exact string "0" selects sp_insert_purchaseInfo. Any other value, such as
            // "0.00", "1.50" or null, selects sp_insert_purchaseInfoX, because string == compares
            // ordinally and null never equals "0".
            if (roundoff == "0")
            {

                q = "sp_insert_purchaseInfo";
            }
            else
            {

                q = "sp_insert_purchaseInfoX";
            }

            SqlCommand cmd = new SqlCommand(q, conn);
            
            SqlDataAdapter adapt = new SqlDataAdapter();
            
            DataTable tbl = new DataTable();
            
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
                cmd.Parameters.AddWithValue("@pur_info_id", data.pur_info_id);
                cmd.Parameters.AddWithValue("@exp_amt", data.exp_amt);
                cmd.Parameters.AddWithValue("@purchaseGroup", data.purchaseGroup);
                cmd.Parameters.AddWithValue("@remark", data.remark);
                // data.roundoff is still sent as @roundoff to whichever procedure was chosen. The
                // roundoff argument decides only which procedure runs, so the two values can
                // differ, for example argument "0" with data.roundoff 0.25.
                cmd.Parameters.AddWithValue("@roundoff", data.roundoff);
                cmd.Parameters.AddWithValue("@invno", data.invno);
                cmd.Parameters.AddWithValue("@TIN", data.TIN);
                cmd.Parameters.AddWithValue("@due", data.due);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
              
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        public static DataTable select_lastPurchaseNo(string company_id, string book_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_get_purchase_no_next", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_id", book_id);
                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        /// <summary>
        /// Takes only the company, so sp_select_active_purchase_last alone decides which purchase
        /// counts as the last active one.
        /// </summary>
        public static DataTable select_lastPurchase(string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_active_purchase_last", conn);  
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        /// <summary>
        /// Filters by pur_info_id alone with no company parameter, unlike
        /// purchaseInfo_by_purchaseinfoId_companyId below.
        /// </summary>
        public static DataTable purchaseInfo_by_purchaseinfoId(string pur_info_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseInfo_id", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@pur_info_id", pur_info_id);
                
                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        /// <summary>
        /// The id comes before company_id in this signature, the reverse of most methods in this
        /// class, so callers switching between them must swap argument positions.
        /// </summary>
        public static DataTable purchaseInfo_by_purchaseinfoId_companyId(string pur_info_id, string company_id)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseInfo_id_companyId", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@pur_info_id", pur_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        /// <summary>
        /// Narrows the id and company lookup further by dealer_id. All three arguments are strings,
        /// so swapping them compiles but binds the wrong values.
        /// </summary>
        public static DataTable purchaseInfo_by_purchaseinfoId_companyId_dealerId(string pur_info_id, string company_id, string dealer_id)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseInfo_id_companyId_dealerId", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@pur_info_id", pur_info_id);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@dealer_id", dealer_id);
                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }
        /// <summary>
        /// Passes status as a string alongside the id, with no company parameter.
        /// </summary>
        public static DataTable purchaseInfo_by_purchaseinfoId_status(string pur_info_id, string status)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_purchaseInfo_id_status", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@pur_info_id", pur_info_id);
                cmd.Parameters.AddWithValue("@status", status);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }


        }

        /// <summary>
        /// Takes the same key as the three-argument purchaseInfo_by_companyid_bookno_purchaseno
        /// plus a status, and is served by a separate procedure,
        /// sp_select_companyid_bookno_purno_status.
        /// </summary>
        public static DataTable purchaseInfo_by_companyid_bookno_purchaseno_status(string company_id, string book_no, string pur_no, string status)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_companyid_bookno_purno_status", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@pur_no", pur_no);
                cmd.Parameters.AddWithValue("@status", status);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Overloaded by the four-argument version below. A call with four strings resolves to that
        /// overload, which reads the second argument as dealer_id, not book_no.
        /// </summary>
        public static DataTable purchaseInfo_by_companyid_bookno_purchaseno(string company_id, string book_no, string pur_no)
        {

            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_companyid_bookno_purno", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@pur_no", pur_no);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// dealer_id sits between company_id and book_no, so moving from the three-argument
        /// overload means inserting it as the second argument rather than appending it.
        /// </summary>
        public static DataTable purchaseInfo_by_companyid_bookno_purchaseno(string company_id, string dealer_id, string book_no, string pur_no)
        {
            SqlConnection conn = DataLib.Method.StartConnection();
            SqlCommand cmd = new SqlCommand("sp_select_companyid_dealerid_bookno_purno", conn);
            SqlDataAdapter adapt = new SqlDataAdapter();
            DataTable tbl = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@dealer_id", dealer_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@pur_no", pur_no);

                adapt.SelectCommand = cmd;
                adapt.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                tbl.Dispose();
                adapt.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

    }
}
