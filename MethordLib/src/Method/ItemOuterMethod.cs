/*
 * Wraps five stored procedures for outer-pack rows: an insert, a full update, a status-only update
 * and two reads. Every method builds its own connection from DataLib.Method.StartConnection and
 * disposes it before returning, so calls share no state. Each write opens the connection, begins a
 * transaction, runs the command through DataLib.Method.ExecuteQuery and commits, rolling back only
 * when an exception is thrown. Each read hands its command to a SqlDataAdapter that fills a new
 * DataTable. Status is sent by Insert and by the three-argument Update but not by the full Update,
 * so after insert only the status call can pass a new status.
 */
using System;
using DataLib;
using System.Data;
using MethordLib.Data;
using System.Data.SqlClient;

namespace MethordLib.Method
{
    /// <summary>
    /// Data access for outer-pack variants of items, with their pack quantity, rates and up to
    /// three barcodes, through stored procedures on per-call connections.
    /// </summary>
    public class ItemOuterMethod
    {
       /// <summary>
       /// Adds an outer-pack row through sp_ItemOuter. Status is set here, because the full Update
       /// does not send o_status.
       /// </summary>
       public static bool Insert(ItemOuterData data)
      {
          // Starts false, but every path that returns assigns it from ExecuteQuery first. An
          // exception rethrows instead of returning it.
          bool ret = false;
          SqlConnection dbConnection = DataLib.Method.StartConnection();
          SqlCommand dbCommand = new SqlCommand("sp_ItemOuter",dbConnection);
          // Declared outside the try so the catch and finally blocks can see it. It stays null
          // until BeginTransaction succeeds.
          SqlTransaction dbTransaction=null;
          try
          {
              // With StoredProcedure the command text is taken as a procedure name, and every
              // parameter below binds by name. Each name must match a parameter the procedure
              // declares.
              dbCommand.CommandType = CommandType.StoredProcedure;
              // The caller supplies o_id. No output parameter is added, so nothing generated by
              // the procedure is read back.
              dbCommand.Parameters.AddWithValue("@o_id", data.o_id);
              dbCommand.Parameters.AddWithValue("@o_item_id", data.o_item_id);
              dbCommand.Parameters.AddWithValue("@o_company_id", data.o_company_id);
              dbCommand.Parameters.AddWithValue("@o_unit", data.o_unit);
              dbCommand.Parameters.AddWithValue("@o_p_s_mrp", data.o_p_s_mrp);
              dbCommand.Parameters.AddWithValue("@o_p_s_rate", data.o_p_s_rate);
              dbCommand.Parameters.AddWithValue("@o_full_rate", data.o_full_rate);
              dbCommand.Parameters.AddWithValue("@o_full_mrp", data.o_full_mrp);
              // Three fixed barcode slots per outer pack. Slots that are not used are still sent
              // with whatever value the data object holds.
              dbCommand.Parameters.AddWithValue("@o_barcode1", data.o_barcode1);
              dbCommand.Parameters.AddWithValue("@o_barcode2", data.o_barcode2);
              dbCommand.Parameters.AddWithValue("@o_barcode3", data.o_barcode3);
              dbCommand.Parameters.AddWithValue("@o_p_pur_rate", data.o_p_pur_rate);
              dbCommand.Parameters.AddWithValue("@o_p_qty", data.o_p_qty);
              dbCommand.Parameters.AddWithValue("@o_discription", data.o_discription);
              // Only Insert and the status-only Update send o_status. The full Update leaves it
              // out.
              dbCommand.Parameters.AddWithValue("@o_status", data.o_status);
             
              
              // All parameters are attached before Open, so the connection is open only for the
              // transaction and the single execution.
              dbConnection.Open();
              dbTransaction=dbConnection.BeginTransaction();
             dbCommand.Transaction=dbTransaction;

              // A false result is still committed. Only an exception triggers the rollback.
              if(DataLib.Method.ExecuteQuery(dbCommand))  
              {
                  ret = true;
              }
              else
              {
                  ret = false;
              }  
              // Commit runs after either branch, so the return value reports only ExecuteQuery's
              // answer, not whether changes were kept.
              dbTransaction.Commit();
              return ret;
          }
          catch (Exception ex)
          {
              // Null means Open or BeginTransaction threw, so there is nothing to roll back.
              if (dbTransaction != null)
              {
                  dbTransaction.Rollback();
              }
              // The caller receives exceptions only after any rollback. A plain false from
              // ExecuteQuery reaches the caller as a return value instead.
              throw ex;
          }
          finally {
              if (dbTransaction != null)
	      {
		  // Disposed whether the transaction was committed or rolled back.
		  dbTransaction.Dispose(); 
	      }
              dbCommand.Dispose();
              // Close comes before Dispose here. The read methods call only Dispose, which also
              // closes the connection.
              dbConnection.Close();
              dbConnection.Dispose();
          }
      }
       
       /// <summary>
       /// Gets one outer-pack row by its id within a company.
       /// </summary>
       public static DataTable GetDataByOid(string o_id, string company_id)
       {
           SqlConnection dbConnection = DataLib.Method.StartConnection();
           // Reads run without a transaction, so they see whatever the database reports at the
           // time of the call.
           SqlCommand dbCommand = new SqlCommand("get_items_outer_id", dbConnection);
           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable dtData = new DataTable();
           try
           {
               dbCommand.CommandType = CommandType.StoredProcedure;
               dbCommand.Parameters.AddWithValue("@o_id", o_id);
               dbCommand.Parameters.AddWithValue("@company_id", company_id);
               adapter.SelectCommand = dbCommand;
               // An id with no matching row fills a table with zero rows. The method does not
               // return null or throw in that case.
               adapter.Fill(dtData); return dtData;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {
               dtData.Dispose();
               adapter.Dispose();
               dbCommand.Dispose();
               dbConnection.Dispose();
           }
       }

       /// <summary>
       /// Despite the name, this filters by item id rather than status. It lists every outer pack
       /// of one item within one company.
       /// </summary>
       public static DataTable SelectByStatus(string company_id, string item_id)
       {
           // The arguments come in the order company then item, which is the reverse of
           // GetDataByOid's id then company. Swapping them at a call site would still compile,
           // because both are strings.
           SqlConnection dbConnection = DataLib.Method.StartConnection();
           SqlCommand dbCommand = new SqlCommand("get_items_outer_item_id", dbConnection);
           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable dtData = new DataTable();
           try
           {
               dbCommand.CommandType = CommandType.StoredProcedure;
               dbCommand.Parameters.AddWithValue("@company_id", company_id);
               dbCommand.Parameters.AddWithValue("@item_id", item_id);                

               adapter.SelectCommand = dbCommand;
               // One row is returned for each outer pack the procedure finds, so the table can
               // hold several rows or none.
               adapter.Fill(dtData);
               return dtData;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {
               dtData.Dispose();
               adapter.Dispose();
               dbCommand.Dispose();
               dbConnection.Dispose();
           }
       }




        /// <summary>
        /// Changes only the status of one outer pack, matched on id and company.
        /// </summary>
        public static bool Update(string o_id, string Status, string company_id)
        {
            bool ret = false;
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            // A separate procedure from the full update, so a status change leaves rate, barcode
            // and quantity fields untouched.
            SqlCommand dbCommand = new SqlCommand("sp_update_ItemOuter_status", dbConnection);
            SqlTransaction dbTransaction = null;
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@o_id", o_id);
                dbCommand.Parameters.AddWithValue("@o_company_id", company_id);
                // Status is passed as given, with no check here. Which values are accepted is up
                // to the procedure.
                dbCommand.Parameters.AddWithValue("@o_status", Status);

                dbConnection.Open();
                dbTransaction = dbConnection.BeginTransaction();
                dbCommand.Transaction = dbTransaction;
                if (DataLib.Method.ExecuteQuery(dbCommand))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                // Committed even when ExecuteQuery returns false, as in Insert.
                dbTransaction.Commit();
                return ret;
            }
            catch (Exception ex)
            {
                // Rollback happens before the rethrow, so no partial work from the failed call is
                // left behind.
                if (dbTransaction != null) dbTransaction.Rollback();
                throw ex;
            }
            finally
            {
                if (dbTransaction != null)
                {
                    dbTransaction.Dispose();
                }
                dbCommand.Dispose();
                dbConnection.Close();
                dbConnection.Dispose();
            }
        }


        /// <summary>
        /// Rewrites every outer-pack field except status through sp_update_ItemOuter. Status
        /// changes go through the three-argument Update.
        /// </summary>
        public static bool Update(ItemOuterData data)
        {
            // Follows the same transaction pattern as Insert. The differences are the procedure
            // name and the missing o_status.
            bool ret = false;
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_update_ItemOuter", dbConnection);
            SqlTransaction dbTransaction = null;
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                // o_id and o_company_id are sent along with the new values. The procedure uses
                // them to decide which row is rewritten.
                dbCommand.Parameters.AddWithValue("@o_id", data.o_id);
                dbCommand.Parameters.AddWithValue("@o_item_id", data.o_item_id);
                dbCommand.Parameters.AddWithValue("@o_company_id", data.o_company_id);
                dbCommand.Parameters.AddWithValue("@o_unit", data.o_unit);
                dbCommand.Parameters.AddWithValue("@o_p_s_mrp", data.o_p_s_mrp);
                dbCommand.Parameters.AddWithValue("@o_p_s_rate", data.o_p_s_rate);
                dbCommand.Parameters.AddWithValue("@o_full_rate", data.o_full_rate);
                dbCommand.Parameters.AddWithValue("@o_full_mrp", data.o_full_mrp);
                dbCommand.Parameters.AddWithValue("@o_barcode1", data.o_barcode1);
                dbCommand.Parameters.AddWithValue("@o_barcode2", data.o_barcode2);
                dbCommand.Parameters.AddWithValue("@o_barcode3", data.o_barcode3);
                dbCommand.Parameters.AddWithValue("@o_p_pur_rate", data.o_p_pur_rate);
                dbCommand.Parameters.AddWithValue("@o_p_qty", data.o_p_qty);
                // The parameter list ends here without o_status, so this call cannot carry a
                // status change. Use the three-argument Update for that.
                dbCommand.Parameters.AddWithValue("@o_discription", data.o_discription);


                dbConnection.Open();
                dbTransaction = dbConnection.BeginTransaction();
                dbCommand.Transaction = dbTransaction;

                if (DataLib.Method.ExecuteQuery(dbCommand))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                // Committed whether the result is true or false. Only an exception leads to the
                // rollback in the catch block.
                dbTransaction.Commit();
                return ret;
            }
            catch (Exception ex)
            {
                if (dbTransaction != null) dbTransaction.Rollback();
                throw ex;
            }
            finally
            {
                if (dbTransaction != null)
                {
                    // Disposed only when BeginTransaction succeeded. Before that point the
                    // variable is still null.
                    dbTransaction.Dispose();
                }
                dbCommand.Dispose();
                dbConnection.Close();
                dbConnection.Dispose();
            }
        }
    }
}
