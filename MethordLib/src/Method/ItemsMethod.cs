/*
 * Runs item-related stored procedures on SQL Server through ADO.NET, each public static method
 * building its own command on a connection from DataLib.Method.StartConnection and releasing
 * everything before returning. Writes (Insert, both Update overloads, insert_barcode,
 * delete_barcode) open the connection, begin a local transaction, enlist the command, pass it to
 * DataLib.Method.ExecuteQuery and commit, rolling back and rethrowing on any exception. Reads bind
 * their filter values, let a SqlDataAdapter fill a fresh DataTable and return it. The class has no
 * fields, so calls share no state here and need no particular order.
 */
using System;
using System.Data.SqlClient;
using DataLib;
using System.Data;
using MethordLib.Data;

namespace MethordLib.Method
{
    public class ItemsMethod
    {
       /// <summary>
       /// Adds one item by sending sixteen ItemsData properties as named parameters to
       /// sp_insert_items inside a transaction. It returns exactly the bool ExecuteQuery gives
       /// back.
       /// </summary>
       public static bool Insert(ItemsData data)
      {
          bool ret = false;
          SqlConnection dbConnection = DataLib.Method.StartConnection();
          SqlCommand dbCommand = new SqlCommand("sp_insert_items",dbConnection);
          // Starts null so catch and finally can tell whether BeginTransaction was reached; if
          // Open throws, there is nothing to roll back or dispose.
          SqlTransaction dbTransaction=null;
          try
          {
              dbCommand.CommandType = CommandType.StoredProcedure;
              // AddWithValue infers each SQL type from the runtime value. A property left null
              // gives a parameter with no value, which SqlClient does not send, so the procedure
              // uses its declared default or rejects the call.
              dbCommand.Parameters.AddWithValue("@item_id", data.item_id);
              dbCommand.Parameters.AddWithValue("@company_id", data.company_id);
              dbCommand.Parameters.AddWithValue("@item_grp_id", data.item_grp_id);
              dbCommand.Parameters.AddWithValue("@item_name", data.item_name);
              dbCommand.Parameters.AddWithValue("@tax_grp_id", data.tax_grp_id);
              dbCommand.Parameters.AddWithValue("@item_desc", data.item_desc);
              dbCommand.Parameters.AddWithValue("@item_desc2", data.item_desc2);
              dbCommand.Parameters.AddWithValue("@opening_stock", data.opening_stock);
              dbCommand.Parameters.AddWithValue("@unit", data.unit);
              dbCommand.Parameters.AddWithValue("@status", data.status);
              dbCommand.Parameters.AddWithValue("@MRP", data.MRP);
              dbCommand.Parameters.AddWithValue("@purchaseAt", data.purchaseAt);
              dbCommand.Parameters.AddWithValue("@barCode", data.barCode);
              dbCommand.Parameters.AddWithValue("@itemCode", data.itemCode);
              // Property names and parameter names differ here (minrate to @minRate, Reorder to
              // @reorder); with CommandType.StoredProcedure the values bind by these names, not by
              // the order they are added.
              dbCommand.Parameters.AddWithValue("@minRate", data.minrate);
              dbCommand.Parameters.AddWithValue("@reorder", data.Reorder);
              
              // Open must come before BeginTransaction. The command must also be given the
              // transaction, because SqlClient refuses to run a command on a connection with a
              // pending local transaction unless the command is enlisted in it.
              dbConnection.Open();
              dbTransaction=dbConnection.BeginTransaction();
             dbCommand.Transaction=dbTransaction;

              // ret simply mirrors ExecuteQuery's bool. A false result does not roll back: if
              // ExecuteQuery returns false, ret is false, Commit still runs, and the caller gets
              // false.
              if(DataLib.Method.ExecuteQuery(dbCommand))  
              {
                  ret = true;
              }
              else
              {
                  ret = false;
              }  
              dbTransaction.Commit();
              return ret;
          }
          catch (Exception ex)
          {
              // Partial work is undone only when a transaction was actually begun; the same
              // exception object is then thrown on, so no error is swallowed here.
              if (dbTransaction != null) dbTransaction.Rollback();
              throw ex;
          }
          finally {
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
       /// Returns the rows sp_select_itemsAll yields for one company and status. A query with no
       /// matches comes back as an empty table, not null.
       /// </summary>
       public static DataTable ItemsAll(string company_id, string status)
       {
           SqlConnection dbConnection = DataLib.Method.StartConnection();
           SqlCommand dbCommand = new SqlCommand("sp_select_itemsAll", dbConnection);
           // There is no explicit Open in the read methods: SqlDataAdapter.Fill opens a closed
           // connection itself and returns it to its prior state after reading.
           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable dtData = new DataTable();
           try
           {
               dbCommand.CommandType = CommandType.StoredProcedure;
               dbCommand.Parameters.AddWithValue("@company_id", company_id);
               dbCommand.Parameters.AddWithValue("@status", status);
               adapter.SelectCommand = dbCommand;
               // Fill creates the table's columns from the result set and adds its rows.
               adapter.Fill(dtData);
               return dtData;
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {
               // This finally runs after the return value has been fixed, so the caller receives
               // the same DataTable instance disposed here. Disposing the connection also closes
               // it, which is why no separate Close call appears.
               dtData.Dispose();
               adapter.Dispose();
               dbCommand.Dispose();
               dbConnection.Dispose();
           }
       }  
         
        public static DataTable ItemsAllFromList(string company_id, string status,string groupList)
       {
           SqlConnection dbConnection = DataLib.Method.StartConnection();
           SqlCommand dbCommand = new SqlCommand("sp_select_itemsAllFromList", dbConnection);
           SqlDataAdapter adapter = new SqlDataAdapter();
           DataTable dtData = new DataTable();
           try
           {
               dbCommand.CommandType = CommandType.StoredProcedure;
               dbCommand.Parameters.AddWithValue("@company_id", company_id);
               dbCommand.Parameters.AddWithValue("@status", status);
               dbCommand.Parameters.AddWithValue("@item_grp_id",groupList);
               adapter.SelectCommand = dbCommand;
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
        /// Rewrites an existing item through sp_update_item, using the same open, begin, enlist,
        /// execute and commit sequence as Insert. It sends fourteen item properties; company_id and
        /// status are not passed, and the two-string Update overload below changes status.
        /// </summary>
        public static bool Update(ItemsData data)
        {
            bool ret = false;
            SqlConnection dbConnection=DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_update_item", dbConnection);
            SqlTransaction dbTransaction=null;
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id ",data.item_id);
                dbCommand.Parameters.AddWithValue("@item_grp_id",data.item_grp_id);
                dbCommand.Parameters.AddWithValue("@item_name",data.item_name);
                dbCommand.Parameters.AddWithValue("@tax_grp_id",data.tax_grp_id);
                dbCommand.Parameters.AddWithValue("@item_desc",data.item_desc);
                dbCommand.Parameters.AddWithValue("@item_desc2", data.item_desc2);
                dbCommand.Parameters.AddWithValue("@opening_stock ",data.opening_stock);
                dbCommand.Parameters.AddWithValue("@unit ",data.unit);
                dbCommand.Parameters.AddWithValue("@MRP", data.MRP);
                dbCommand.Parameters.AddWithValue("@purchaseAt", data.purchaseAt);
                dbCommand.Parameters.AddWithValue("@barCode", data.barCode);
                dbCommand.Parameters.AddWithValue("@itemCode", data.itemCode);
                dbCommand.Parameters.AddWithValue("@minRate", data.minrate);
                dbCommand.Parameters.AddWithValue("@reorder", data.Reorder);
                
                dbConnection.Open();
                dbTransaction=dbConnection.BeginTransaction();
               dbCommand.Transaction=dbTransaction;
                // As in Insert, a false result still commits and is returned as false; only an
                // exception rolls back.
                if(DataLib.Method.ExecuteQuery(dbCommand))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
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
		  dbTransaction.Dispose(); 
	        }
                dbCommand.Dispose();
                dbConnection.Close();
                dbConnection.Dispose();
            }
        }
       #region function to select
        /// <summary>
        /// Looks up an item by its id alone; unlike Items_by_ItemId_companyId, no company id is
        /// bound.
        /// </summary>
        public static DataTable Items_by_ItemId(string item_id)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_items_by_itemid", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", item_id);

                adapter.SelectCommand = dbCommand;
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
        /// Reads rows for one item id within one company. This method and its neighbours in this
        /// region differ only in the procedure they call and the filter values they bind.
        /// </summary>
        public static DataTable Items_by_ItemId_companyId(string item_id, string company_id)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_items_by_itemId_companyId", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", item_id);
                dbCommand.Parameters.AddWithValue("@company_id", company_id);

                adapter.SelectCommand = dbCommand;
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
        /// Binds the item group as a third filter alongside item and company.
        /// </summary>
        public static DataTable Items_by_ItemId_companyId_itemGroupId(string item_id, string company_id, string item_grp_id)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_items_by_itemId_companyId_itemGroupId", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", item_id);
                dbCommand.Parameters.AddWithValue("@company_id", company_id);
                dbCommand.Parameters.AddWithValue("@item_grp_id", item_grp_id);

                adapter.SelectCommand = dbCommand;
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
        /// Filters by item id and tax group without a company id.
        /// </summary>
        public static DataTable Items_by_ItemId_taxGroupId(string item_id, string tax_grp_id)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_items_by_itemId_taxGroupId", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", item_id);
                dbCommand.Parameters.AddWithValue("@tax_grp_id", tax_grp_id);

                adapter.SelectCommand = dbCommand;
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
        /// Filters by item id and item group without a company id.
        /// </summary>
        public static DataTable Items_by_ItemId_itemGroupId(string item_id, string item_grp_id)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_items_by_itemId_itemGroupId", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", item_id);
                dbCommand.Parameters.AddWithValue("@item_grp_id", item_grp_id);

                adapter.SelectCommand = dbCommand;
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
        #endregion
        #region select all method
        /// <summary>
        /// Lists a company's items for one status value via sp_select_item_status. The status text
        /// is passed unchanged, so callers must supply the values the procedure compares against.
        /// </summary>
        public static DataTable SelectByStatus(string company_id, string status)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_item_status", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@company_id", company_id);
                dbCommand.Parameters.AddWithValue("@status", status);

                adapter.SelectCommand = dbCommand;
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
        /// Sends the caller's search text to sp_select_item_by_Index as a bound parameter value
        /// rather than concatenating it into SQL text. Matching rules such as prefix or substring
        /// live in the procedure.
        /// </summary>
        public static DataTable SelectByIndex(string company_id, string search)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_item_by_Index", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@company_id", company_id);
                dbCommand.Parameters.AddWithValue("@search", search);

                adapter.SelectCommand = dbCommand;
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
        #endregion
        #region function for update

        /// <summary>
        /// Changes only an item's status, keyed by item id alone, through
        /// sp_update_itemStatusChange. It shares the name Update with the full overload but takes
        /// two strings, and it commits and returns ExecuteQuery's bool the same way.
        /// </summary>
        public static bool Update(string itemid, string Status)
        {
            bool ret = false;
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_update_itemStatusChange", dbConnection);
            SqlTransaction dbTransaction = null;
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", itemid);
                dbCommand.Parameters.AddWithValue("@status", Status);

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
                    dbTransaction.Dispose();
                }
                dbCommand.Dispose();
                dbConnection.Close();
                dbConnection.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// Takes no arguments and returns every row sp_select_umit yields. The procedure name must
        /// match the database object exactly as spelled for the call to resolve.
        /// </summary>
        public static DataTable SelectUnit()
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_umit", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();

            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;


                adapter.SelectCommand = dbCommand;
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
        /// Returns the barcode rows held for one item in one company. It uses the same item and
        /// company keys that insert_barcode and delete_barcode take.
        /// </summary>
        public static DataTable GetBarcodeFrom(string item_id, string company_id)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_select_barcode_by_item", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();

            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", item_id);
                dbCommand.Parameters.AddWithValue("@company_id", company_id);

                adapter.SelectCommand = dbCommand;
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
        /// Adds one barcode to an item through sp_insert_barcode in its own transaction. Whether a
        /// duplicate barcode is rejected is left to the procedure; here only an exception causes a
        /// rollback.
        /// </summary>
        public static bool insert_barcode(string itemid, string company_id, string barcode)
        {
            bool ret = false;
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_insert_barcode", dbConnection);
            SqlTransaction dbTransaction = null;
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", itemid);
                dbCommand.Parameters.AddWithValue("@company_id", company_id);
                dbCommand.Parameters.AddWithValue("@barcode", barcode);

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
                    dbTransaction.Dispose();
                }
                dbCommand.Dispose();
                dbConnection.Close();
                dbConnection.Dispose();
            }

        }
        /// <summary>
        /// Removes a barcode identified by item, company and barcode text together, with the same
        /// transaction handling as insert_barcode. If ExecuteQuery throws, the rollback discards
        /// whatever the procedure had changed.
        /// </summary>
        public static bool delete_barcode(string itemid, string company_id, string barcode)
        {
            bool ret = false;
            SqlConnection dbConnection = DataLib.Method.StartConnection();
            SqlCommand dbCommand = new SqlCommand("sp_delete_barcode", dbConnection);
            SqlTransaction dbTransaction = null;
            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@item_id", itemid);
                dbCommand.Parameters.AddWithValue("@company_id", company_id);
                dbCommand.Parameters.AddWithValue("@barcode", barcode);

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
                    dbTransaction.Dispose();
                }
                dbCommand.Dispose();
                dbConnection.Close();
                dbConnection.Dispose();
            }

        }
        
        /// <summary>
        /// Looks up items by a barcode within one company through get_items_outer_barcode, read
        /// with the same adapter pattern as the other selects. A barcode with no match yields an
        /// empty table.
        /// </summary>
        public static DataTable GetOuterBarcode(string company_id, string barcode)
        {
            SqlConnection dbConnection = DataLib.Method.StartConnection();   
            SqlCommand dbCommand = new SqlCommand("get_items_outer_barcode", dbConnection);
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable dtData = new DataTable();

            try
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.AddWithValue("@company_id", company_id);
                dbCommand.Parameters.AddWithValue("@barcode", barcode);

                adapter.SelectCommand = dbCommand;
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
    }
}
