/*
 * Wraps the service type stored procedures, and each call builds its own connection from
 * DataLib.Method.StartConnection and disposes it before returning. The two selects give their
 * parameters to a SqlDataAdapter and return the filled DataTable. The insert and both updates open
 * the connection, run one command inside a local transaction through DataLib.Method.ExecuteQuery,
 * commit, and return that call's boolean. No state is shared between calls, so they can be made in
 * any order.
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
	/// Static wrappers over the service type stored procedures, one connection per call.
	/// </summary>
	public class ServiceMethod
	{
		
		/// <summary>
		/// Lists service types for a company filtered by status.
		/// </summary>
		public static DataTable SelectServiceType(string company_id,string status)
		{
			// The connection is never opened here; Fill opens it if it is closed and puts it back
			// in that state after reading.
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_select_Servicetype",cn);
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
				// Disposing the DataTable here leaves its rows in place, so the caller still reads
				// the filled table. If the procedure throws, these disposals still run before the
				// exception reaches the caller.
				dt.Dispose();
				da.Dispose();
				cmd.Dispose();
				cn.Dispose();
			}
		}

		/// <summary>
		/// Fetches one service type by company and id. When nothing matches, the caller gets an
		/// empty table rather than null, because dt is always created before Fill.
		/// </summary>
		public static DataTable SelectServiceTypeByID(string company_id,string id)
		{
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_select_ServicetypeByID",cn);
			SqlDataAdapter da = new SqlDataAdapter();
			DataTable dt = new DataTable();
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				// The id argument is sent as @service_type_id, the same name that the status
				// update, insert and full update use.
				cmd.Parameters.AddWithValue("@service_type_id",id);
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
		/// Changes only the status of one service type; it overloads the full update by signature.
		/// </summary>
		public static bool UpdateServiceType(string company_id,string id,string Status)
		{
			bool st = false;
			SqlConnection cn = DataLib.Method.StartConnection();
			SqlCommand cmd = new SqlCommand("sp_update_ServicetypeStatus",cn);
			SqlTransaction trans = null;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",company_id);
				cmd.Parameters.AddWithValue("@service_type_id",id);
				cmd.Parameters.AddWithValue("@status",Status);
				// These steps must run in this order: Open before BeginTransaction, and the
				// command assigned to the transaction before it executes. SqlCommand will not run
				// on a connection that has a pending local transaction it is not enlisted in.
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
				// Commits even when ExecuteQuery returns false.
				trans.Commit();
				return st;
			}
			catch (Exception ex)
			{
				// If Open or BeginTransaction fails, trans is still null, so the rollback is
				// skipped and only the exception is rethrown.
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
		/// Inserts a service type; the caller supplies service_type_id.
		/// </summary>
		public static bool InsertServiceType(ServiceTypeData data)
		{
			bool st = false;
			SqlConnection cn =DataLib.Method.StartConnection();
			SqlCommand cmd=new SqlCommand("sp_insert_Servicetype",cn);
			SqlTransaction trans=null;
			try
			{
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				// The id comes from the caller, not from the database, so two inserts with the
				// same id both reach the procedure.
				cmd.Parameters.AddWithValue("@service_type_id",data.service_type_id);
				cmd.Parameters.AddWithValue("@service_type_name",data.service_type_name);
				cmd.Parameters.AddWithValue("@service_type_description",data.service_type_description);
				cmd.Parameters.AddWithValue("@service_type_taxid",data.service_type_taxid);
				cmd.Parameters.AddWithValue("@service_type_status",data.service_type_status);
				cmd.Parameters.AddWithValue("@service_type_remark1",data.service_type_remark1);
				cmd.Parameters.AddWithValue("@service_type_remark2",data.service_type_remark2);
				cmd.Parameters.AddWithValue("@service_type_remark3",data.service_type_remark3);
				
				cn.Open();
				trans=cn.BeginTransaction();
				cmd.Transaction=trans;
				
				// For example, if ExecuteQuery returns false, st stays false and the transaction
				// is still committed below. The caller then receives false, and nothing is rolled
				// back.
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
				if (trans != null) trans.Rollback();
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
		/// Full update of a service type; unlike the insert, it sends no status, so the status is
		/// left to the procedure.
		/// </summary>
		public static bool UpdateServiceType(ServiceTypeData data)
		{
			bool st=false;
			SqlConnection cn=DataLib.Method.StartConnection();
			SqlCommand cmd=new SqlCommand("sp_update_Servicetype",cn);
			SqlTransaction trans=null;
			try
			{
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@company_id",data.company_id);
				// company_id and service_type_id are sent alongside the new values, and the
				// procedure decides which row changes.
				cmd.Parameters.AddWithValue("@service_type_id",data.service_type_id);
				cmd.Parameters.AddWithValue("@service_type_name",data.service_type_name);
				cmd.Parameters.AddWithValue("@service_type_description",data.service_type_description);
				cmd.Parameters.AddWithValue("@service_type_taxid",data.service_type_taxid);
				cmd.Parameters.AddWithValue("@service_type_remark1",data.service_type_remark1);
				cmd.Parameters.AddWithValue("@service_type_remark2",data.service_type_remark2);
				cmd.Parameters.AddWithValue("@service_type_remark3",data.service_type_remark3);
				
				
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
				if (trans != null) trans.Rollback();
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
