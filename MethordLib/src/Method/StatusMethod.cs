/*
 * Wraps the service status stored procedures using the same per-call pattern. The selects fill and
 * return a DataTable through a SqlDataAdapter, while the insert and the two updates each run one
 * command in a committed local transaction and return ExecuteQuery's boolean. Status rows are
 * addressed by company_id and status_id, and the flag travels as @status_status in the list
 * filter, the flag-only update, the insert and the full update. Each method builds and disposes
 * its own connection, so calls share no state.
 */
using System;
using System.Data;
using DataLib;
using System.Data.SqlClient;
using MethordLib;
using MethordLib.Data;
namespace MethordLib.Method
{
	/// <summary>
	/// Static wrappers over the service status stored procedures, one connection per call.
	/// </summary>
	public class StatusMethod
	{
		
		/// <summary>
		/// Lists service statuses for a company; status filters on the status_status column.
		/// </summary>
		public static DataTable SelectServiceStatus(string company_id,string status)
		{
			// There is no Open on the read paths because Fill opens the connection itself and
			// closes it again afterwards.
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_select_servicestatus",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				// The status argument maps to @status_status, not to @status as in the service
				// type list.
				cmd.Parameters.AddWithValue("@status_status",status);
				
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
		/// Returns the rows for one status_id. An unmatched id gives an empty table, never null,
		/// because dt exists before Fill runs.
		/// </summary>
		public static DataTable SelectServiceStatusByID(string company_id,string id)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_select_servicestatus_byid",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@status_id",id);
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
		/// Changes only the status flag of one service status, unlike the full update below.
		/// </summary>
		public static bool UpdateServicestatus(string company_id,string id,string Status)
		{
			// This name differs from UpdateServiceStatus below only in the case of one letter. C#
			// treats them as separate methods, so a caller must use the exact spelling and
			// argument list.
			bool st = false;
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_update_ServiceStatusStatus",cn);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@status_id",id);
				cmd.Parameters.AddWithValue("@status_status",Status);
				// Opening, beginning the transaction and assigning it to the command must happen
				// in this order. SqlCommand throws if it runs on a connection with a pending
				// transaction it is not enlisted in.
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
				// Commit runs whether or not ExecuteQuery succeeded; a Rollback is only attempted
				// once trans exists.
				trans.Commit();
				return st;
			}
			catch (Exception ex)
			{
				if (trans != null)
				{
					trans.Rollback();
				}
				throw ex;
			}
			finally
			{
				if (trans != null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				// Close and Dispose run on every path, including after the rethrow in the catch
				// block.
				cn.Close();
				cn.Dispose();
			}
		}		
		
		/// <summary>
		/// Inserts a service status; the caller supplies status_id.
		/// </summary>
		public static bool InsertServiceStatus(ServiceStatusData data)
		{
			bool st = false;
			SqlConnection cn =DataLib.Method.StartConnection();
			SqlCommand cmd=new SqlCommand("sp_insert_Servicestatus",cn);
			SqlTransaction trans=null;
			try
			{
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				// status_id is supplied by the caller, so this insert does not generate an id.
				cmd.Parameters.AddWithValue("@status_id",data.status_id);
				cmd.Parameters.AddWithValue("@status_name",data.status_name);
				cmd.Parameters.AddWithValue("@status_status",data.status_status);
				cmd.Parameters.AddWithValue("@status_description1",data.status_description1);
				cmd.Parameters.AddWithValue("@status_description2",data.status_description2);
				cmd.Parameters.AddWithValue("@status_description3",data.status_description3);
				
				cn.Open();
				trans=cn.BeginTransaction();
				cmd.Transaction=trans;
				
				// If this returns false, st stays false and Commit below still runs, so the caller
				// gets false with nothing rolled back.
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					st=true;
				}
				else
				{
					st=false;
				}
				trans.Commit();
				return st;
			}
			catch(Exception ex)
			{
				if(trans != null)
				{
					trans.Rollback();
				}
				throw ex;
			}
			finally
			{
				if(trans != null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				cn.Close();
				cn.Dispose();
			}
		}


		/// <summary>
		/// Rewrites every field of a service status, including its status flag.
		/// </summary>
		public static bool UpdateServiceStatus(ServiceStatusData data)
		{
			bool st=false;
			SqlConnection cn=DataLib.Method.StartConnection();
			// Unlike the flag-only update, every field of data is sent here. A caller changing
			// only the name must still fill status_status and the three descriptions.
			SqlCommand cmd=new SqlCommand("sp_update_ServiceStatusS",cn);
			SqlTransaction trans=null;
			try
			{
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				cmd.Parameters.AddWithValue("@status_id",data.status_id);
				cmd.Parameters.AddWithValue("@status_name",data.status_name);
				cmd.Parameters.AddWithValue("@status_status",data.status_status);
				cmd.Parameters.AddWithValue("@status_description1",data.status_description1);
				cmd.Parameters.AddWithValue("@status_description2",data.status_description2);
				cmd.Parameters.AddWithValue("@status_description3",data.status_description3);
				
				
				cn.Open();
				trans=cn.BeginTransaction();
				cmd.Transaction=trans;
				
				if (DataLib.Method.ExecuteQuery(cmd))
				{
					st=true;
				}
				else
				{
					st=false;
				}
				trans.Commit();
				return st;
			}
			catch(Exception ex)
			{
				if(trans !=null)
				{
					trans.Rollback();
				}
				// The rollback happens before the rethrow, so work done inside this transaction is
				// undone before the caller sees the exception.
				throw ex;
			}
			finally
			{
				if(trans !=null)
				{
					trans.Dispose();
				}
				cmd.Dispose();
				cn.Close();
				cn.Dispose();
			}
		}
		
	}
}
