/*
 * Reads and writes sales group rows, each static method building a SqlCommand for one stored
 * procedure on a connection from DataLib.Method.StartConnection. The three writers open the
 * connection themselves, run the command inside a local transaction through
 * DataLib.Method.ExecuteQuery and return its bool. The four readers leave opening to
 * SqlDataAdapter.Fill and return the filled DataTable. No state is shared between calls, since
 * every method creates and disposes its own connection, command and, where used, adapter and
 * table.
 */
using System;
using MethordLib.Data;
using System.Data.SqlClient;
using DataLib;
namespace MethordLib.Method
{
	public class SalesGroupMethod
	{
		
		#region Insert
		/// <summary>
		/// Sends company_id, sg_id, group_name, sg_desc, status and text from the data object to
		/// the insert procedure and returns whatever ExecuteQuery reports.
		/// </summary>
		public static bool Insert(SalesGroupData data)
		{
			bool b = false;
			SqlConnection con = DataLib.Method.StartConnection(); SqlCommand cmd = new SqlCommand("sp_insert_into_salesGroup", con);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id", data.company_id);
				cmd.Parameters.AddWithValue("@sg_id", data.sg_id);
				cmd.Parameters.AddWithValue("@group_name ", data.group_name);
				cmd.Parameters.AddWithValue("@sg_desc", data.sg_desc);
				cmd.Parameters.AddWithValue("@status", data.status);
				cmd.Parameters.AddWithValue("@text", data.text);
				// The connection must be open before BeginTransaction, and the command must carry
				// the transaction because SqlCommand refuses to run on a connection that has a
				// pending local transaction it is not enlisted in.
				con.Open(); trans = con.BeginTransaction(); cmd.Transaction = trans;
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					b = true;
				}
				else
				{
					b = false;
				}
				// Commit runs whether ExecuteQuery returned true or false, so a false result still
				// keeps whatever the procedure did; only an exception reaches the rollback.
				trans.Commit();
				return b;
			}
			catch (Exception Ex)
			{
				// trans is still null if Open or BeginTransaction throws, so in that case nothing
				// is rolled back and the exception is simply rethrown.
				if (trans != null)
				{
					trans.Rollback();
				}
				throw Ex;
			}
			finally
			{
				// Runs on success and failure alike; the transaction is disposed only when one was
				// started, and the connection is closed before it is disposed.
				if (trans != null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				con.Close();
				con.Dispose();
			}
		}
		#endregion
		#region Select By salesGroup
		/// <summary>
		/// Filters on both company_id and sg_id; Fill opens the closed connection for the query and
		/// closes it again, so no explicit Open is needed here.
		/// </summary>
		public static System.Data.DataTable salesGroup_by_companyId_sgId(string company_id, string sg_id)
		{
			SqlConnection con = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_select_salesGroup_by_companyId_sgId", con);
			SqlDataAdapter salesGrouprDataAdapter = new SqlDataAdapter();
			System.Data.DataTable salestdt = new System.Data.DataTable();
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id", company_id);
				cmd.Parameters.AddWithValue("@sg_id", sg_id);
				salesGrouprDataAdapter.SelectCommand = cmd;
				salesGrouprDataAdapter.Fill(salestdt);
				return salestdt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// The finally block runs after the return value has been taken, so the caller
				// still receives this same DataTable object.
				salestdt.Dispose();
				salesGrouprDataAdapter.Dispose();
				cmd.Dispose();
				con.Dispose();
			}
		}
		#endregion
		#region Select By Status
		/// <summary>
		/// Same read pattern as the lookup above, filtering by company_id and status instead of
		/// sg_id, with the status string passed through unchanged.
		/// </summary>
		public static System.Data.DataTable salesGroup_by_companyId_status(string company_id, string status)
		{
			SqlConnection  con = DataLib.Method.StartConnection();SqlCommand cmd = new SqlCommand("sp_select_salesGroup_by_companyId_status", con);
			SqlDataAdapter salesGrouprDataAdapter = new SqlDataAdapter();
			System.Data.DataTable salestdt = new System.Data.DataTable();
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id", company_id);
				cmd.Parameters.AddWithValue("@status", status);
				salesGrouprDataAdapter.SelectCommand = cmd;
				salesGrouprDataAdapter.Fill(salestdt);
				return salestdt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				salestdt.Dispose();
				salesGrouprDataAdapter.Dispose();
				cmd.Dispose();
				con.Dispose();
			}
		}
		#endregion
		#region Method for Update
	    /// <summary>
	    /// Changes group_name, sg_desc and text for the row given by sg_id; company_id and status
	    /// on the data object are not sent, so this overload cannot change them.
	    /// </summary>
	    public static bool Update(SalesGroupData data)
		{
			bool b = false;
			SqlConnection con = DataLib.Method.StartConnection(); SqlCommand cmd = new SqlCommand("sp_update_salesGroupbygroupid", con);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@group_name", data.group_name);
				cmd.Parameters.AddWithValue("@sg_id", data.sg_id);
				cmd.Parameters.AddWithValue("@sg_desc", data.sg_desc);
				cmd.Parameters.AddWithValue("@text", data.text);
				con.Open(); trans = con.BeginTransaction(); cmd.Transaction = trans;
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					b = true;
				}
				else
				{
					b = false;
				}
				trans.Commit();
				return b;
			}
			catch (Exception Ex)
			{
				if (trans != null)
				{
					trans.Rollback();
				}
				throw Ex;
			}
			finally
			{
				if (trans != null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				con.Close();
				con.Dispose();
			}
		}
		#endregion
		#region Method for Update
		 /// <summary>
		 /// Sends only sg_id and the new status to a separate status-change procedure, with the
		 /// same open, transaction and commit order as Insert.
		 /// </summary>
		 public static bool Update(string sg_id, string Status)
		{
			bool b = false;
			SqlConnection con = DataLib.Method.StartConnection(); SqlCommand cmd = new SqlCommand("sp_update_SalesGroupStatusChange", con);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@sg_id", sg_id);
				cmd.Parameters.AddWithValue("@status", Status);
				con.Open(); trans = con.BeginTransaction(); cmd.Transaction = trans;
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					b = true;
				}
				else
				{
					b = false;
				}
				trans.Commit();
				return b;
			}
			catch (Exception Ex)
			{
				if (trans != null)
				{
					trans.Rollback();
				}
				throw Ex;
			}
			finally
			{
				if (trans != null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				con.Close();
				con.Dispose();
			}
		}
		#endregion
		#region Select By Id
		/// <summary>
		/// Looks up by sg_id alone, so no company filter reaches the procedure.
		/// </summary>
		public static System.Data.DataTable selectsalesgroupbyid(string sg_id)
		{
			SqlConnection con = DataLib.Method.StartConnection(); 
			SqlCommand cmd = new SqlCommand("sp_selectsalesgroupbysgid", con);
			SqlDataAdapter salesGrouprDataAdapter = new SqlDataAdapter();
			System.Data.DataTable salestdt = new System.Data.DataTable();
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@sg_id", sg_id);
				salesGrouprDataAdapter.SelectCommand = cmd;
				salesGrouprDataAdapter.Fill(salestdt);
				return salestdt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				salestdt.Dispose();
				salesGrouprDataAdapter.Dispose();
				cmd.Dispose();
				con.Dispose();
			}
		}
		#endregion
		#region Select By Id And Status
		/// <summary>
		/// Also takes only sg_id but calls a different procedure than selectsalesgroupbyid; which
		/// rows each one returns is decided by its procedure, not by this code.
		/// </summary>
		public static System.Data.DataTable selectsalesgroupbyidandstatus(string sg_id)
		{
			SqlConnection con = DataLib.Method.StartConnection(); SqlCommand cmd = new SqlCommand("sp_select_salesgroup_byid", con);
			SqlDataAdapter salesGrouprDataAdapter = new SqlDataAdapter();
			System.Data.DataTable salestdt = new System.Data.DataTable();
			try
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@sg_id", sg_id);
				salesGrouprDataAdapter.SelectCommand = cmd;
				salesGrouprDataAdapter.Fill(salestdt);
				return salestdt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				salestdt.Dispose();
				salesGrouprDataAdapter.Dispose();
				cmd.Dispose();
				con.Dispose();
			}
		}
		#endregion
	}
}
