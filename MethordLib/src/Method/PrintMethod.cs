/*
 * Fetches report and search data for print and lookup screens by running one named SQL Server
 * stored procedure per method and returning its rows as a new DataTable. Every method follows the
 * same path: take a connection from DataLib.Method.StartConnection, build a SqlCommand of type
 * StoredProcedure, add the caller's arguments as named parameters, and let a SqlDataAdapter fill
 * the table. There is no shared state between calls, since each call creates its own connection,
 * command and adapter and disposes them in a finally block, and any database error travels on to
 * the caller. A few methods first pick between procedure names using string flags equal to "1".
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DataLib;

namespace MethordLib.Method
{
    /// <summary>
    /// Declares no fields and only static methods, each independent of the others, so they can be
    /// called in any order.
    /// </summary>
    public class PrintMethod
    {
        #region REORDER
        #region SELECT: USED ON QUERY GENERATOR
        /// <summary>
        /// Returns reorder rows for one company and item group from sp_selectReorder. Both ids are
        /// strings, so AddWithValue sends them as nvarchar and any conversion to the procedure's
        /// declared types happens on the server.
        /// </summary>
        public static DataTable GetReOrder(string company_id, string item_grp_id)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("sp_selectReorder", conn);

            // The adapter and table are declared before the try so the finally block can reach
            // them on both the success and failure paths.
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable reOrder = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                // SqlClient binds stored procedure arguments by name, not by position, so adding
                // @item_grp_id before @company_id makes no difference; only the name strings must
                // match the procedure's declared parameters.
                cmd.Parameters.AddWithValue("@item_grp_id", item_grp_id);

                cmd.Parameters.AddWithValue("@company_id", company_id);


                // The command, with its connection and parameters, becomes the adapter's select
                // command; no insert or update commands are set, so this adapter can only read.
                adapter.SelectCommand = cmd;
                // Fill opens the connection itself if it is closed and closes it again afterwards;
                // if StartConnection already returned it open, Fill leaves it open and the Dispose
                // in finally closes it.
                adapter.Fill(reOrder);
                return reOrder;
            }
            catch (Exception ex)
            {
                // The finally block still runs before the exception leaves the method, so a failed
                // query does not keep the command or connection held.
                throw ex;
            }
            finally
            {   //release the connection
                reOrder.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                // The connection is disposed last, after the adapter and command that use it, on
                // both the success and the exception path.
                conn.Dispose();
            }
        }
        #endregion
        #endregion

        #region ITEM SEARCH
        public static DataTable GetItemSearch(string company_id, string searchVal,string simple_search)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            string sr = "get_items_search";
            // Only the exact string "1" selects get_items_searchX; "0", null, " 1" or "true" all
            // fall to the else branch, because string == is an ordinal comparison that accepts
            // null on either side.
            if (simple_search == "1")
            {
                 sr = "get_items_searchX";
            }
            else
            {
                sr = "get_items_search";
            }
            // At this point sr holds exactly one of the two procedure names, and the command is
            // built with it.
            SqlCommand cmd = new SqlCommand(sr, conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable reOrder = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                                
                // simple_search itself is not sent to the server; it only chose which procedure
                // runs.
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // searchVal is sent unchanged, with no wildcards added, so partial matching is up
                // to the procedure. A null string gives the parameter a null Value, which
                // SqlClient treats as not supplied, so the procedure's default applies or the call
                // fails if it has none.
                cmd.Parameters.AddWithValue("@searchVal", searchVal);

                adapter.SelectCommand = cmd;
                // When the search matches nothing, Fill still adds the result's columns, so the
                // caller gets a table with a schema and zero rows rather than null.
                adapter.Fill(reOrder);
                return reOrder;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                reOrder.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        #endregion

        #region STOCK REGISTER
        /// <summary>
        /// Fetches the stock balance of one item as of a date from rip_stock_balanceitem, scoped by
        /// company.
        /// </summary>
        public static DataTable GetStockBalanceItem(string company_id, DateTime date, string item_id)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            string nmae = "rip_stock_balanceitem";
            // The procedure name here is fixed; nmae only carries it into the constructor.
            SqlCommand cmd = new SqlCommand(nmae, conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable stock = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue maps DateTime to SQL datetime, whose range starts centuries after
                // year 1, so an unset DateTime (DateTime.MinValue) fails with an overflow when the
                // command executes, not when the parameter is added.
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@item_id", item_id);

                adapter.SelectCommand = cmd;
                adapter.Fill(stock);
                // The table holds whatever columns rip_stock_balanceitem returns; this method
                // neither renames nor adds any.
                return stock;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                stock.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Searches stock balances by text, with two switches, addon and simple_search, each
        /// counting as on only when it equals "1". addon picks the names ending in an underscore
        /// and simple_search picks the names containing X, which gives four possible procedures.
        /// </summary>
        public static DataTable GetStockBalanceSearch(string company_id, DateTime date, string book_no, string searchVal,string simple_search,string addon)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            string nmae = "rip_stock_balanceSearch";
            // Trace: addon "1" with simple_search "0" goes through the outer if and the inner else
            // to rip_stock_balanceSearch_. addon null with simple_search "1" gives
            // rip_stock_balanceSearchX. The initial value is overwritten on every path.
            if (addon == "1")
            {
                if (simple_search == "1")
                {
                    nmae = "rip_stock_balanceSearchX_";
                }
                else
                {
                    nmae = "rip_stock_balanceSearch_";
                }
            }
            else
            {
                if (simple_search == "1")
                {
                    nmae = "rip_stock_balanceSearchX";
                }
                else
                {
                    nmae = "rip_stock_balanceSearch";
                }
            }
            // Every one of the four procedures receives the same four parameters below, so each
            // must declare all of them; SQL Server rejects a named argument that the procedure
            // does not have.
            SqlCommand cmd = new SqlCommand(nmae, conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable stock = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);

                // addon and simple_search are not sent to the server; they only chose the
                // procedure.
                cmd.Parameters.AddWithValue("@searchVal", searchVal);

                adapter.SelectCommand = cmd;
                // Fill(DataTable) loads only the first result set, and its columns come from the
                // procedure that ran, so the four variants may return differently shaped tables.
                adapter.Fill(stock);
                return stock;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                stock.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns stock balances as of a date for one group and book number from
        /// rip_stock_balance. Its inputs match GetStockBalanceOnly minus the from and to integers.
        /// </summary>
        public static DataTable GetStockBalance(string company_id, DateTime date, string group_id, string book_no)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_stock_balance", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable stock = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                // group_id is the third argument in the signature but is added last; with named
                // binding its position in this list does not matter.
                cmd.Parameters.AddWithValue("@group_id", group_id);

                adapter.SelectCommand = cmd;
                adapter.Fill(stock);
                return stock;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                stock.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Same inputs as GetStockBalance plus an integer from and to pair sent to
        /// rip_stock_balanceOnly. This method does not check that from is at most to, so the
        /// procedure decides what any ordering of the pair means.
        /// </summary>
        public static DataTable GetStockBalanceOnly(string company_id, DateTime date, string group_id, string book_no, int from, int to)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_stock_balanceOnly", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable stock = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@group_id", group_id);

                // from and to go as SQL int exactly as given: from 0 and to 50 reach the procedure
                // as 0 and 50, with no offset or count conversion here.
                cmd.Parameters.AddWithValue("@from", from);
                cmd.Parameters.AddWithValue("@to", to);

                adapter.SelectCommand = cmd;
                // Fill returns the number of rows it added, which is discarded; callers can read
                // Rows.Count on the returned table instead.
                adapter.Fill(stock);
                return stock;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                stock.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Identical to GetStockBalanceOnly in inputs, parameter names and steps; only the
        /// procedure name differs, so the two results differ only in what each procedure returns.
        /// </summary>
        public static DataTable GetStockBalanceOnly2(string company_id, DateTime date, string group_id, string book_no, int from, int to)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_stock_balanceOnly2", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable stock = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@group_id", group_id);

                cmd.Parameters.AddWithValue("@from", from);
                cmd.Parameters.AddWithValue("@to", to);

                adapter.SelectCommand = cmd;
                adapter.Fill(stock);
                return stock;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                stock.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Item search for stock screens, keyed by company, a date and a type string, via
        /// rip_Stock_Item_Search.
        /// </summary>
        public static DataTable GetStockItemSearch(string company_id, DateTime date1,string type)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_Stock_Item_Search", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable stock = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The C# argument date1 is bound under the SQL name @date, so the two names differ
                // here, unlike most methods in this class.
                cmd.Parameters.AddWithValue("@date", date1);
                // type is passed as free text, not an enum or number, so the procedure must accept
                // the exact spelling the caller uses.
                cmd.Parameters.AddWithValue("@type", type);

                adapter.SelectCommand = cmd;
                adapter.Fill(stock);
                return stock;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                stock.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        #endregion

        #region BARCODE BASED PRINTS
        /// <summary>
        /// Looks up the stock balance for one barcode as of a date and book number, via
        /// rip_stock_balance_barcode.
        /// </summary>
        public static DataTable GetStockBalanceByBarcode(string company_id, DateTime date, string barcode, string book_no)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_stock_balance_barcode", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                // The barcode is sent as nvarchar exactly as given, without trimming, so leading
                // or trailing spaces from input reach the procedure unchanged.
                cmd.Parameters.AddWithValue("@barcode", barcode);

                adapter.SelectCommand = cmd;
                adapter.Fill(groups);
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// On the C# side this matches GetStockBalanceByBarcode: same four inputs, same parameter
        /// names, barcode still a single string. Only the procedure, rip_stock_balance_barcodeList,
        /// differs.
        /// </summary>
        public static DataTable GetStockBalanceByBarcodeList(string company_id, DateTime date, string barcode, string book_no)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            string nmae = "rip_stock_balance_barcodeList";
            SqlCommand cmd = new SqlCommand(nmae, conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@book_no", book_no);
                cmd.Parameters.AddWithValue("@barcode", barcode);

                adapter.SelectCommand = cmd;
                // An empty result gives a zero-row table, not an exception, so a caller has to
                // check the row count itself.
                adapter.Fill(groups);
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        #endregion

        #region ACCOUNT BOOK
        /// <summary>
        /// Reads the account book for a date from rip_acBook_byDate, with five integer switches
        /// that the procedure receives as SQL int. Any integer passes through, so values other than
        /// 0 and 1 are not rejected here.
        /// </summary>
        public static DataTable GetAccountbook(string company_id, DateTime date, int isMasterAcc, int isDealerAcc, int isEmployeeAcc, int isUserAcc, int isCustomerAcc)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_acBook_byDate", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                // The switches are added in a different order from the signature (user and
                // customer before employee). Named binding keeps each value on its own parameter,
                // so reordering these lines is harmless, but changing any of the name strings is
                // not.
                cmd.Parameters.AddWithValue("@isMasterAcc", isMasterAcc);
                cmd.Parameters.AddWithValue("@isDealerAcc", isDealerAcc);
                cmd.Parameters.AddWithValue("@isUserAcc", isUserAcc);
                cmd.Parameters.AddWithValue("@isCustomerAcc", isCustomerAcc);
                cmd.Parameters.AddWithValue("@isEmployeeAcc", isEmployeeAcc);

                adapter.SelectCommand = cmd;
                adapter.Fill(groups);
                // The returned table reflects the date and all five switches together; changing
                // one switch means calling the method again.
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Takes exactly the same arguments as GetAccountbook and sends them under the same names,
        /// so one set of inputs can drive both the book and its totals; only the procedure,
        /// rip_acBook_byDate_sum, differs.
        /// </summary>
        public static DataTable GetAccountbookSum(string company_id, DateTime date, int isMasterAcc, int isDealerAcc, int isEmployeeAcc, int isUserAcc, int isCustomerAcc)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_acBook_byDate_sum", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@isMasterAcc", isMasterAcc);
                cmd.Parameters.AddWithValue("@isDealerAcc", isDealerAcc);
                cmd.Parameters.AddWithValue("@isUserAcc", isUserAcc);
                cmd.Parameters.AddWithValue("@isCustomerAcc", isCustomerAcc);
                cmd.Parameters.AddWithValue("@isEmployeeAcc", isEmployeeAcc);

                adapter.SelectCommand = cmd;
                adapter.Fill(groups);
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        #endregion

        #region AUDIT TRAIL
        public static DataTable GetEditReport(string company_id, DateTime date1, DateTime date2,int Alluser,string user_id)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_user_editReport", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                // The dates are passed as given, and this method neither swaps nor checks them, so
                // a date1 later than date2 reaches the procedure unchanged.
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@company_id", company_id);
                cmd.Parameters.AddWithValue("@AllUser", Alluser);
                cmd.Parameters.AddWithValue("@user_id", user_id);

                adapter.SelectCommand = cmd;
                adapter.Fill(groups);
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }
        #endregion

        #region ACCOUNT STATEMENT
       public static DataTable GetAccountStatement(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_AccountStatement", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@fromdate", date1);
                cmd.Parameters.AddWithValue("@todate", date2);
                // acc_id is bound as @Acc_id, and comp_id is sent as @company_id, so here the C#
                // and SQL names differ for the company.
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
                cmd.Parameters.AddWithValue("@company_id", comp_id);


                adapter.SelectCommand = cmd;
                adapter.Fill(groups);
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

       /// <summary>
       /// Same four inputs and parameter names as GetAccountStatement, sent to
       /// rip_AccountStatementBasic, so the two can be swapped at a call site and differ only in
       /// what the procedure returns.
       /// </summary>
       public static DataTable GetAccountStatementBasic(DateTime date1, DateTime date2, string acc_id, string comp_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_AccountStatementBasic", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable groups = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@fromdate", date1);
               cmd.Parameters.AddWithValue("@todate", date2);
               cmd.Parameters.AddWithValue("@Acc_id", acc_id);
               cmd.Parameters.AddWithValue("@company_id", comp_id);


               adapter.SelectCommand = cmd;
               adapter.Fill(groups);
               return groups;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               groups.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }

       public static DataTable GetDayBook(DateTime date, string comp_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_DayBook", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable groups = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date", date);
               // There is no end date here; the procedure receives only the one date.
               cmd.Parameters.AddWithValue("@company_id", comp_id);


               adapter.SelectCommand = cmd;
               adapter.Fill(groups);
               return groups;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               groups.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }

       public static DataTable GetAccountStatementSum(DateTime date1, DateTime date2, string acc_id, string comp_id)
        {
            //create connection
            SqlConnection conn = DataLib.Method.StartConnection();

            //create command
            SqlCommand cmd = new SqlCommand("rip_AccountStatementSum", conn);

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable groups = new DataTable();

            try
            {
                //use stored procedure
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                cmd.Parameters.AddWithValue("@Acc_id", acc_id);
                cmd.Parameters.AddWithValue("@company_id", comp_id);


                adapter.SelectCommand = cmd;
                adapter.Fill(groups);
                // The table has whatever shape rip_AccountStatementSum returns; this method does
                // not reduce it to a single value.
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {   //release the connection
                groups.Dispose();
                adapter.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        #endregion

        #region BACKUP LOG REPORT

        /// <summary>
        /// Lists backup log entries between two dates for a company from rip_backup_logReport.
        /// </summary>
        public static DataTable GetBackupReport(DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_backup_logReport", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable Backups = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(Backups);
               // Rows come back in whatever order the procedure produces; no sorting happens here.
               return Backups;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               Backups.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }

       #endregion

       #region BASIC REPORT

       #region STOCK REPORT
              
       /// <summary>
       /// Stock register over a date range. amount, from and to are ints passed straight through
       /// with no default or range check, so amount 0 with from 1 and to 100 reaches
       /// rip_stock_register as exactly 0, 1 and 100.
       /// </summary>
       public static DataTable GetStockRegister(DateTime date1, DateTime date2, string company_id, int amount, int from, int to)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_stock_register", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable Register = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@amount ", amount);
               cmd.Parameters.AddWithValue("@from ", from);
               cmd.Parameters.AddWithValue("@to ", to);

               adapter.SelectCommand = cmd;
               adapter.Fill(Register);
               // Fill loads only the first result set of rip_stock_register into Register.
               return Register;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               Register.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region STOCK SUMMERY

       /// <summary>
       /// Stock summary as of a single date from rip_Stock_Summery. It uses the same from and to
       /// pair as GetStockRegister but has no amount argument and no end date.
       /// </summary>
       public static DataTable GetStockSummery(DateTime date, string company_id, int from, int to)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Stock_Summery", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable Register = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date", date);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@from ", from);
               cmd.Parameters.AddWithValue("@to ", to);

               adapter.SelectCommand = cmd;
               adapter.Fill(Register);
               return Register;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               Register.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region STOCK AGED REPORT
       /// <summary>
       /// Same four arguments in the same order, and the same parameter names, as GetStockSummery;
       /// only the procedure, rip_Stock_Aged_Report, differs, so one set of inputs can drive both
       /// reports.
       /// </summary>
       public static DataTable GetStockAgedReport(DateTime date, string company_id, int from, int to)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Stock_Aged_Report", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable Register = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date", date);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@from ", from);
               cmd.Parameters.AddWithValue("@to ", to);

               adapter.SelectCommand = cmd;
               adapter.Fill(Register);
               // The returned table has the procedure's columns; any ageing buckets are computed
               // on the server, not in this method.
               return Register;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               Register.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion
       
       #region SALES REPORT

       /// <summary>
       /// General sales report over a date range. sales and salesReturn are int switches and c_id a
       /// further id string, and all six values go unchanged to rip_sales_general.
       /// </summary>
       public static DataTable GetSalesGeneral(int sales, int salesReturn, DateTime date1, DateTime date2, string company_id, string c_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_sales_general", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@sales", sales);
               cmd.Parameters.AddWithValue("@salesReturn", salesReturn);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               // c_id is sent even when empty; an empty string reaches the procedure as an empty
               // nvarchar, which is not the same as null.
               cmd.Parameters.AddWithValue("@c_id ", c_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }

       #endregion

       #region PURCHASE REPORT

       /// <summary>
       /// Purchase counterpart of GetSalesGeneral: Purchase and PurchaseReturn take the place of
       /// sales and salesReturn, and the other four arguments and their names are the same.
       /// </summary>
       public static DataTable GetPurchaseGeneral(int Purchase, int PurchaseReturn, DateTime date1, DateTime date2, string company_id, string c_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Purchase_general", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable purchase = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@Purchase", Purchase);
               cmd.Parameters.AddWithValue("@PurchaseReturn", PurchaseReturn);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@c_id ", c_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(purchase);
               return purchase;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               purchase.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }

       #endregion

       #region SALES DETAILED

       /// <summary>
       /// Detailed sales for one customer or dealer id over a range, with the same two int switches
       /// as GetSalesGeneral. Here the party id is cust_dlr_id and there is no c_id.
       /// </summary>
       public static DataTable GetSalesDetailed(int sales, int salesReturn, string cust_dlr_id, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_sales_detailed", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@sales", sales);
               cmd.Parameters.AddWithValue("@salesReturn", salesReturn);
               // cust_dlr_id is a string, so a null argument becomes a parameter with no value
               // supplied rather than a SQL NULL.
               cmd.Parameters.AddWithValue("@cust_dlr_id", cust_dlr_id);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region CUSTOMER SALES NAME OR PHONE

       public static DataTable GetCustomerSalesSearch(string name, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_CustomerNameOrPhone", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               // AddWithValue sizes a string parameter from the value's own length, so the same
               // procedure is called with differently sized nvarchar parameters as the search text
               // changes.
               cmd.Parameters.AddWithValue("@name", name);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region SERIAL NUMBER SEARCH

       /// <summary>
       /// Looks up serial numbers for a company through sl_nosSearch. slNos is one string, and this
       /// method does no splitting, so if several serials are wanted the caller must combine them
       /// in whatever form the procedure accepts.
       /// </summary>
       public static DataTable SerialNumberSearch(string slNos, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("sl_nosSearch", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@slNos", slNos);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               // A serial that matches nothing gives a zero-row table, not null and not an
               // exception.
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region DEALER PURCHASE NAME OR PHONE

       /// <summary>
       /// Dealer-side twin of GetCustomerSalesSearch: same four inputs and parameter names, sent to
       /// rip_DealerNameOrPhone.
       /// </summary>
       public static DataTable GetDealerPurchaseSearch(string name, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_DealerNameOrPhone", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@name", name);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region CUSTOMER SALES PRODUCT SEARCH

       public static DataTable GetCustomerSalesProductSearch(string name, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_CustomerProductSearch", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@name", name);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region DEALER PURCHASE PRODUCT SEARCH

       /// <summary>
       /// Dealer-side twin of GetCustomerSalesProductSearch, with the same four inputs and names,
       /// sent to rip_DealerProductSearch.
       /// </summary>
       public static DataTable GetDealerPurchaseProductSearch(string name, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_DealerProductSearch", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@name", name);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region CUSTOMER STATEMENT
       /// <summary>
       /// Customer statement over a date range for a customer described by seven text fields, which
       /// gives nine values sent to rip_customer_statement_. Each text field goes as nvarchar even
       /// when empty, while a null one counts as not supplied.
       /// </summary>
       public static DataTable GetCustomerStatement(string cust_name, string company_id, string cust_address, string cust_phone, string   Gstin, string cst, string regno, DateTime date1, DateTime date2)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_customer_statement_", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@cust_name", cust_name);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@cust_address", cust_address);
               cmd.Parameters.AddWithValue("@cust_phone ", cust_phone);
               cmd.Parameters.AddWithValue("@Gstin", Gstin);
               cmd.Parameters.AddWithValue("@cst ", cst);
               cmd.Parameters.AddWithValue("@regno ", regno);
               cmd.Parameters.AddWithValue("@date1 ", date1);
               cmd.Parameters.AddWithValue("@date2 ", date2);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               // The first result set of the procedure becomes the statement table; any further
               // result sets it returns are not loaded.
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region DEALER STATEMENT
       public static DataTable GetDealerStatement(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno, DateTime date1, DateTime date2)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_dealer_statement_", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@cust_name", cust_name);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@cust_address", cust_address);
               cmd.Parameters.AddWithValue("@cust_phone ", cust_phone);
               cmd.Parameters.AddWithValue("@Gstin", Gstin);
               cmd.Parameters.AddWithValue("@cst ", cst);
               cmd.Parameters.AddWithValue("@regno ", regno);
               cmd.Parameters.AddWithValue("@date1 ", date1);
               cmd.Parameters.AddWithValue("@date2 ", date2);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region CUSTOMER DETAILED SEARCH
       /// <summary>
       /// Customer search on seven text fields plus a type string, with no dates, via
       /// rip_Customer_Search. The first seven inputs are the same as GetCustomerStatement's.
       /// </summary>
       public static DataTable GetCustomerDetailed(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno,string type)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Customer_Search", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@cust_name", cust_name);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@cust_address", cust_address);
               cmd.Parameters.AddWithValue("@cust_phone ", cust_phone);
               cmd.Parameters.AddWithValue("@Gstin", Gstin);
               cmd.Parameters.AddWithValue("@cst ", cst);
               cmd.Parameters.AddWithValue("@regno ", regno);
               // type is the only input that is not a customer field; it is passed as free text.
               cmd.Parameters.AddWithValue("@type ", type);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region DEALER DETAILED SEARCH
       /// <summary>
       /// Same eight inputs and parameter names as GetCustomerDetailed, sent to rip_Dealer_Search,
       /// including the customer-named parameters.
       /// </summary>
       public static DataTable GetDealerDetailed(string cust_name, string company_id, string cust_address, string cust_phone, string Gstin, string cst, string regno,string type)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Dealer_Search", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@cust_name", cust_name);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@cust_address", cust_address);
               cmd.Parameters.AddWithValue("@cust_phone ", cust_phone);
               cmd.Parameters.AddWithValue("@Gstin", Gstin);
               cmd.Parameters.AddWithValue("@cst ", cst);
               cmd.Parameters.AddWithValue("@regno ", regno);
               cmd.Parameters.AddWithValue("@type ", type);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region PURCHASE DETAILED
       public static DataTable GetPurchaseDetailed(int Purchase, int PurchaseReturn, string dealer_id, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Purchase_detailed", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@Purchase", Purchase);
               cmd.Parameters.AddWithValue("@PurchaseReturn", PurchaseReturn);
               cmd.Parameters.AddWithValue("@dealer_id", dealer_id);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region BARCODE PRINT
       /// <summary>
       /// Fetches barcode rows for printing from select_item_barcode. ItemOrGroup and Input are
       /// both strings passed through, and ItemOrGroup is not checked against any fixed set of
       /// values here.
       /// </summary>
       public static DataTable GetBarcode(string ItemOrGroup, string Input, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("select_item_barcode", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@company_id", company_id);
               cmd.Parameters.AddWithValue("@ItemOrGroup", ItemOrGroup);
               cmd.Parameters.AddWithValue("@Input", Input);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               // The caller receives the rows as returned; no barcode formatting or per-label
               // expansion happens in this method.
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region SALES REGISTER
       /// <summary>
       /// Sales register over a date range from rip_sales_register. It sends an int ItemGroup, a
       /// string ItemOrGroup, an Input text and a CD_ID string, and the procedure decides how these
       /// filters combine.
       /// </summary>
       public static DataTable GetSalesRegister(int ItemGroup, string ItemOrGroup, string Input, DateTime date1, DateTime date2, string company_id,string CD_ID)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_sales_register", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               // ItemGroup (int) and ItemOrGroup (string) are separate parameters, and neither is
               // derived from the other here, so the caller must keep them consistent.
               cmd.Parameters.AddWithValue("@ItemGroup", ItemGroup);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@ItemOrGroup ", ItemOrGroup);
               cmd.Parameters.AddWithValue("@Input ", Input);
               cmd.Parameters.AddWithValue("@CD_ID ", CD_ID);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region PURCHASE REGISTER
       /// <summary>
       /// Takes the same seven arguments, in the same order and with the same parameter names, as
       /// GetSalesRegister; only the procedure, RTP_Purchase_register, differs.
       /// </summary>
       public static DataTable GetPurchaseRegister(int ItemGroup, string ItemOrGroup, string Input, DateTime date1, DateTime date2, string company_id ,string CD_ID)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("RTP_Purchase_register", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable stock = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@ItemGroup", ItemGroup);
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@ItemOrGroup ", ItemOrGroup);
               cmd.Parameters.AddWithValue("@Input ", Input);
               cmd.Parameters.AddWithValue("@CD_ID ", CD_ID);

               adapter.SelectCommand = cmd;
               adapter.Fill(stock);
               return stock;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               stock.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #endregion

       #region MANUFACTURING

       #region MANUFACTURE SALES REPORT
       /// <summary>
       /// Manufacturing sales report for one Id over a date range, from rip_Manuf_Sales_report. Id
       /// is a string, so a numeric id must be formatted by the caller.
       /// </summary>
       public static DataTable GetManufactureSales(string Id, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Manuf_Sales_report", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable manuf = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@Id ", Id);

               adapter.SelectCommand = cmd;
               adapter.Fill(manuf);
               // The whole first result set is returned; date filtering happens in the procedure,
               // not on the returned rows.
               return manuf;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               manuf.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region MANUFACTURE PURCHASE REPORT
       /// <summary>
       /// Purchase-side twin of GetManufactureSales, with the same four inputs and parameter names,
       /// sent to rip_Manuf_Purchase_report.
       /// </summary>
       public static DataTable GetManufacturePurchase(string Id, DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Manuf_Purchase_report", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable manuf = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@Id ", Id);

               adapter.SelectCommand = cmd;
               adapter.Fill(manuf);
               return manuf;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               manuf.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region MANUFACTURE SUMMERY REPORT
       /// <summary>
       /// Manufacturing summary over a date range for a company, via
       /// sp_select_ManufactureInfo_Date. Unlike the neighbouring manufacturing methods, it has no
       /// Id or status filter.
       /// </summary>
       public static DataTable GetManufactureSummery(DateTime date1, DateTime date2, string company_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("sp_select_ManufactureInfo_Date", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable manuf = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(manuf);
               return manuf;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               manuf.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region MANUFACTURE SALES SEARCH REPORT
       /// <summary>
       /// Filters manufacturing sales over a date range by a status string, via
       /// rip_Manuf_Sales_Search_report.
       /// </summary>
       public static DataTable GetManufactureSalesSearch(DateTime date1, DateTime date2, string company_id,string status)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Manuf_Sales_Search_report", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable manuf = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               // status is sent as free text, so the caller's spelling must match the values the
               // procedure compares against.
               cmd.Parameters.AddWithValue("@status ", status);

               adapter.SelectCommand = cmd;
               adapter.Fill(manuf);
               return manuf;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               manuf.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #region MANUFACTURE PURCHASE SEARCH REPORT
       /// <summary>
       /// Purchase-side twin of GetManufactureSalesSearch, with the same four inputs and parameter
       /// names, sent to rip_Manuf_Purchase_Search_report.
       /// </summary>
       public static DataTable GetManufacturePurchaseSearch(DateTime date1, DateTime date2, string company_id, string status)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_Manuf_Purchase_Search_report", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable manuf = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               cmd.Parameters.AddWithValue("@company_id ", company_id);
               cmd.Parameters.AddWithValue("@status ", status);

               adapter.SelectCommand = cmd;
               adapter.Fill(manuf);
               return manuf;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               manuf.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion

       #endregion

       #region Daily Report

       #region DAILY REPORT SIMPLE
       public static DataTable GetDailyReportSimple(DateTime date1, DateTime date2, string comp_id)
       {
           //create connection
           SqlConnection conn = DataLib.Method.StartConnection();

           //create command
           SqlCommand cmd = new SqlCommand("rip_DailyReportSimple", conn);

           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable daily = new DataTable();

           try
           {
               //use stored procedure
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@date1", date1);
               cmd.Parameters.AddWithValue("@date2", date2);
               // Binding comp_id as @company_id here would be rejected unless the procedure
               // declares that name, because SQL Server matches named arguments exactly to
               // declared parameters.
               cmd.Parameters.AddWithValue("@comp_id", comp_id);

               adapter.SelectCommand = cmd;
               adapter.Fill(daily);
               return daily;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {   //release the connection
               daily.Dispose();
               adapter.Dispose();
               cmd.Dispose();
               conn.Dispose();
           }
       }
       #endregion
       #endregion

    }
}
