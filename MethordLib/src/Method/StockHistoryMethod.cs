/*
 * Wraps SQL Server stored procedures for stock adjustment records and stock history as static
 * methods, each of which builds its own connection from DataLib.Method.StartConnection, sets the
 * command type to StoredProcedure and binds arguments by name with AddWithValue. Read methods fill
 * and return a DataTable through a SqlDataAdapter. Write methods open the connection, run the
 * command inside a local transaction through DataLib.Method.ExecuteQuery and return that call's
 * bool. No state is shared between calls, so each method creates and disposes its own connection
 * and command. Header data goes in through InsertStockAdjustmentInfo, and line rows go in through
 * the purchase and sales inserts, which carry the header's manufact_info_id as @stock_info_id; the
 * select, cancel and delete methods find rows by that same id.
 */
using System;
using System.Data;
using DataLib;
using System.Data.SqlClient;
using MethordLib;
using MethordLib.Data;

namespace MethordLib.Method
{
	public class StockHistoryMethod
	{
		
		/// <summary>
		/// Returns whatever rows rip_stock_History_report produces for one company and item between
		/// date1 and date2. Whether either date bound is inclusive is decided inside the procedure.
		/// </summary>
		public static DataTable ItemsAll(string company_id,string item_id,DateTime date1,DateTime date2)
		{
			// The connection is not opened here: SqlDataAdapter.Fill opens a closed connection
			// itself and closes it again when it finishes.
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("rip_stock_History_report",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				// Without StoredProcedure, the command text would be sent as a plain SQL batch and
				// the named parameters would not be bound to the procedure's arguments.
				cmd.CommandType = CommandType.StoredProcedure;
				
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@item_id",item_id);
				cmd.Parameters.AddWithValue("@date1",date1);
				cmd.Parameters.AddWithValue("@date2",date2);
				
				da.SelectCommand = cmd;
				// Fill adds one DataRow per result row and creates columns from the result schema,
				// so a query that matches nothing returns a table with columns but zero rows.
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
				// This runs after the return value has been computed, on both the success and the
				// exception path, so the connection is released in every case.
				cn.Dispose();
			}
		}
		
		public static DataTable InsertStockAdjustmentInfo(ManufactureInfoData data)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_insert_Stock_Adjustment_Info",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				// manufact_info_id is sent as @stock_info_id, which is the same key the purchase
				// and sales line inserts use to link their rows to this header.
				cmd.Parameters.AddWithValue("@stock_info_id",data.manufact_info_id);
				cmd.Parameters.AddWithValue("@date",data.date);
				cmd.Parameters.AddWithValue("@stock_Book",data.manuf_Book);
				cmd.Parameters.AddWithValue("@stock_Description",data.manuf_Description);
				cmd.Parameters.AddWithValue("@stock_salesTotal",data.manuf_salesTotal);
				cmd.Parameters.AddWithValue("@stock_salesDiscount",data.manuf_salesDiscount);
				cmd.Parameters.AddWithValue("@stock_salesDiscPer",data.manuf_salesDiscPer);
				cmd.Parameters.AddWithValue("@stock_salesRound",data.manuf_salesRound);
				cmd.Parameters.AddWithValue("@stock_Remark",data.manuf_Remark);
				
				cmd.Parameters.AddWithValue("@stock_PurchaseTotal",data.manuf_PurchaseTotal);
				cmd.Parameters.AddWithValue("@stock_Purchasediscount",data.manuf_Purchasediscount);
				cmd.Parameters.AddWithValue("@stock_PurchaseRound",data.manuf_PurchaseRound);
				
				cmd.Parameters.AddWithValue("@stock_exp_amt",data.manuf_exp_amt);
				cmd.Parameters.AddWithValue("@stock_status",data.manuf_status);
				cmd.Parameters.AddWithValue("@sg_id",data.sg_id);
				
				// The insert runs through the adapter's SelectCommand, so Fill both executes the
				// procedure and captures anything it returns.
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
		/// <summary>
		/// Writes one purchase line for a stock adjustment and returns the bool from
		/// DataLib.Method.ExecuteQuery. Each call uses its own connection and transaction, so a
		/// header and its lines written by separate calls are committed separately.
		/// </summary>
		public static bool InsertStockAdjustmentPurchaseData(ManufacturingPurchaseData data)
		{
			bool st = false;
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_insert_Stock_PurchaseData",cn);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@pur_data_id",data.pur_data_id);
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				cmd.Parameters.AddWithValue("@stock_info_id ",data.manufact_info_id);
				cmd.Parameters.AddWithValue("@item_id",data.item_id);
				cmd.Parameters.AddWithValue("@qty",data.qty);
				cmd.Parameters.AddWithValue("@rate",data.rate);
				cmd.Parameters.AddWithValue("@tax_id",data.tax_id);
				cmd.Parameters.AddWithValue("@remark",data.remark);
				cmd.Parameters.AddWithValue("@status",data.status);
				cmd.Parameters.AddWithValue("@slNos",data.slNos);
				cmd.Parameters.AddWithValue("@taxper",data.taxper);
				cmd.Parameters.AddWithValue("@mrp",data.mrp);
				cmd.Parameters.AddWithValue("@rate1",data.rate1);
				cmd.Parameters.AddWithValue("@batch",data.batch);
				cmd.Parameters.AddWithValue("@pk",data.pk);
				cmd.Parameters.AddWithValue("@date",data.date);
				// The connection must be open before BeginTransaction can be called, because a
				// transaction can only start on an open connection.
				cn.Open();
				trans = cn.BeginTransaction();
				// SqlCommand refuses to execute on a connection with a pending local transaction
				// unless that transaction is assigned to the command.
				cmd.Transaction = trans;
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					st = true;
				}
				else
				{
					st = false;
				}
				// The commit happens whether ExecuteQuery reports true or false; only an exception
				// reaches the rollback.
				trans.Commit();
				return st;
			}
			catch (Exception ex)
			{
				// If Open or BeginTransaction throws, trans is still null and there is nothing to
				// roll back.
				if (trans != null) trans.Rollback();
				throw ex;
			}
			finally
			{
				if (trans != null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				// Close before Dispose returns the connection to the pool; Dispose then releases
				// the object itself.
				cn.Close();
				cn.Dispose();
			}
		}
		
		/// <summary>
		/// Writes one sales line for a stock adjustment, following the same open, begin
		/// transaction, execute and commit sequence as the purchase insert. Its extra fields are
		/// landing price, expiry date and free quantity.
		/// </summary>
		public static bool InsertStockAdjustmentSales(ManufactureSalesData data)
		{
			bool st = false;
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_insert_Stock_SalesData",cn);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				cmd.Parameters.AddWithValue("@sales_data_id",data.sales_data_id);
				// As with purchase lines, the header link is the manufact_info_id field sent under
				// the @stock_info_id name.
				cmd.Parameters.AddWithValue("@stock_info_id ",data.manufact_info_id);
				cmd.Parameters.AddWithValue("@item_id",data.item_id);
				cmd.Parameters.AddWithValue("@qty",data.qty);
				cmd.Parameters.AddWithValue("@rate",data.rate);
				cmd.Parameters.AddWithValue("@tax_id",data.tax_id);
				cmd.Parameters.AddWithValue("@taxper",data.taxper);
				
				cmd.Parameters.AddWithValue("@remark",data.remark);
				cmd.Parameters.AddWithValue("@status ",data.status);
				cmd.Parameters.AddWithValue("@slNos",data.slNos);
				cmd.Parameters.AddWithValue("@MRP",data.MRP);
				cmd.Parameters.AddWithValue("@batch",data.batch);
				
				cmd.Parameters.AddWithValue("@landingprice",data.landingprice);
				cmd.Parameters.AddWithValue("@rate1",data.rate1);
				cmd.Parameters.AddWithValue("@exp_date",data.exp_date);
				cmd.Parameters.AddWithValue("@free",data.free);
				
				cn.Open();
				trans = cn.BeginTransaction();
				cmd.Transaction = trans;
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					st = true;
				}
				else
				{
					st = false;
				}
				// If ExecuteQuery returns false, the false result is still returned after this
				// commit.
				trans.Commit();
				return st;
			}
			catch (Exception ex)
			{
				if (trans != null) trans.Rollback();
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
		
		public static DataTable SelectStockInfoByBillNo(string company_id,string book_id,string salesGroup,string bill_no)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_Stock_info_select_byBillNo",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@stock_Book",book_id);
				cmd.Parameters.AddWithValue("@stock_No",bill_no);
				cmd.Parameters.AddWithValue("@sg_id",salesGroup);
				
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
		
		public static DataTable Select_PurchaseData(string company_id,string stock_info_id)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("rip_Stock_purchase_data_select",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@stock_info_id",stock_info_id);
				cmd.Parameters.AddWithValue("@company_id",company_id);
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
		
		/// <summary>
		/// Returns the sales lines stored under one stock_info_id, which mirrors
		/// Select_PurchaseData but calls the sales procedure.
		/// </summary>
		public static DataTable Select_SalesData(string company_id,string stock_info_id)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("rip_Stock_Sales_data_select",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@stock_info_id",stock_info_id);
				cmd.Parameters.AddWithValue("@company_id",company_id);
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
		/// <summary>
		/// Runs sp_delete_Stock_Adjustment for one stock_info_id inside a transaction and returns
		/// ExecuteQuery's bool. Which tables the procedure removes rows from is decided in the
		/// database.
		/// </summary>
		public static bool Delete(string company_id,string stock_info_id)
		{
			bool st = false;
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_delete_Stock_Adjustment",cn);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@stock_info_id",stock_info_id);
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cn.Open();
				trans = cn.BeginTransaction();
				cmd.Transaction = trans;
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					st = true;
				}
				else
				{
					st = false;
				}
				// A false result does not undo anything here: the transaction is committed either
				// way.
				trans.Commit();
				return st;
			}
			catch (Exception ex)
			{
				if (trans != null) trans.Rollback();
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
		/// Returns the purchase groups for a company filtered by the status string, which is passed
		/// through unchanged to the procedure.
		/// </summary>
		public static DataTable purchaseGroup_by_pgId_companyId_status(string company_id,string status)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_select_purchaseGroup_id_companyId_status",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@status",status);
				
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
		
		/// <summary>
		/// Fetches, per company and book, whatever sp_get_Stock_no_next returns as the next number.
		/// Nothing is reserved by this call, so two callers reading before either inserts may
		/// receive the same value.
		/// </summary>
		public static DataTable select_StockNextNo(string company_id,string book_id)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_get_Stock_no_next",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@book_id",book_id);
				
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
		
		/// <summary>
		/// Lists stock adjustments for a company between date1 and date2; the range test itself
		/// lives inside the procedure.
		/// </summary>
		public static DataTable StockAdjustmentinfo_billsearch_bydate_list(string company_id,DateTime date1,DateTime date2)
		{
			SqlConnection cn=DataLib.Method.StartConnection();
			SqlCommand cmd=new SqlCommand("sp_select_Stock_Adjust_Date_all",cn);
			SqlDataAdapter da=new SqlDataAdapter();
			DataTable dt=new DataTable();
			try
			{
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@date1",date1);
				cmd.Parameters.AddWithValue("@date2",date2);
				da.SelectCommand=cmd;
				da.Fill(dt);
				return dt;
			}
			catch(Exception ex)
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
		/// Runs sp_cancel_Stock for one stock_info_id with the same transactional pattern as
		/// Delete, returning ExecuteQuery's bool.
		/// </summary>
		public static bool Cancel(string company_id,string stock_info_id)
		{
			bool st = false;
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_cancel_Stock",cn);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@stock_info_id",stock_info_id);
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cn.Open();
				trans = cn.BeginTransaction();
				cmd.Transaction = trans;
				// ExecuteQuery receives the command with its transaction already attached, so any
				// execution it performs stays inside that transaction.
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					st = true;
				}
				else
				{
					st = false;
				}
				trans.Commit();
				return st;
			}
			catch (Exception ex)
			{
				if (trans != null) trans.Rollback();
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
		/// Reads the number stored for an existing stock_info_id. By contrast, select_StockNextNo
		/// works from the company and book rather than from a record id.
		/// </summary>
		public static DataTable select_stockNo(string company_id,string stock_info_id)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_get_Stock_no",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@stock_info_id ",stock_info_id);
				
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
		
	}
}
