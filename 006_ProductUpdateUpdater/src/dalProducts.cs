/*
 * Stores, reads and deletes Product records either directly in SQL Server or through a remote web
 * or WCF service, chosen per call from Options.ConnectionType. Each public operation ends in a
 * dispatcher that sends any type other than Database to a ...Remote helper and the Database type
 * to a ...DB helper. Those dispatchers catch exceptions and return them as SqlError BaseResult
 * values. Database reads that produce products all go through LoadRecords, which builds a
 * ProductCollection from the rows. Database writes all go through SaveProductsDB, which splits a
 * collection into deletes, updates and inserts and runs them in that order. The instance carries
 * state between calls: SearchParameters feeds the Find, Lookup, Query and stored procedure
 * commands, and UseSharedConnection with Connection and Transaction decides whether each helper
 * opens, commits and closes its own transaction or joins an outer one.
 */
using System;
using System.ServiceModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Reflection;
using System.Diagnostics;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;
using Updater.BusinessObjects;
namespace Updater.DataAccess
{
    /// <summary>
    /// Product data access built on BaseDataAccessClassSQL. Connection, Transaction,
    /// UseSharedConnection, Options, SearchParameters, MaxResults, MaxResultBehavior and
    /// RecordCount are used here but not declared, so they come from that base. SearchParameters is
    /// cleared and refilled by several public methods, and the save helpers switch
    /// UseSharedConnection and Transaction while they run, so one instance carries state from call
    /// to call.
    /// </summary>
    public class Products : BaseDataAccessClassSQL
    {
        #region Constructors & Destructors
		/// <summary>
		/// Hands an existing connection and transaction to the base. The database helpers only
		/// open, commit and close their own when UseSharedConnection is false.
		/// </summary>
		public Products(SqlConnection p_sqlConnection, SqlTransaction p_sqlTransaction, BaseDataAccessOptions p_connectionOptions) : base (p_sqlConnection, p_sqlTransaction, p_connectionOptions)
        {
			
        }
		
        /// <summary>
        /// Hands only the options to the base. Each database helper then opens and closes
        /// this.Connection itself on every call, unless UseSharedConnection is true.
        /// </summary>
        public Products(BaseDataAccessOptions p_connectionOptions): base (p_connectionOptions)
        {
        }
        #endregion

		#region Load Methods
		/// <summary>
		/// Loads one product with its children, since this overload passes true for p_loadChildren.
		/// In database mode a successful result's Data is the single Product, not a collection.
		/// </summary>
		public BaseResult Load(int p_productID)
		{
			return this.Load(p_productID, true);
		}
		
		public BaseResult Load(int p_productID, bool p_loadChildren)
		{
			try
			{
				// Any ConnectionType other than Database goes remote. That includes types
				// CallRemoteService does not handle, which come back from it as an UnknownError
				// response with a -1 BaseResult as Data.
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.GetProductRemote(p_productID, p_loadChildren);
				}
				else
				{
					return this.GetProductDB(p_productID, p_loadChildren);
				}
			}
			catch(Exception ex)
			{
				// The message embeds the whole exception text, stack trace included, not just its
				// Message. The source string is assembly name, runtime type name and overload
				// label, so a subclass reports its own type name.
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Load(int, bool)"));
			}
		}
		
		public BaseResult Load(int p_productID, int p_count)
		{
			return this.Load(p_productID, false, p_count);
		}
		
		public BaseResult Load(int p_productID, bool p_loadChildren, int p_count)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					// Remotely the request is named after this public method, and its three
					// parameter types match this overload.
					return this.GetIncrementalProductRemote(p_productID, p_loadChildren, p_count);
				}
				else
				{
					return this.GetIncrementalProductDB(p_productID, p_loadChildren, p_count);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Load(int, bool, Int32)"));
			}
		}
		
		/// <summary>
		/// Loads every product without children; in database mode the whole collection from
		/// LoadRecords is the Data.
		/// </summary>
		public BaseResult Load()
		{
			return this.Load(false);
		}
		
		public BaseResult Load(bool p_loadChildren)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.GetProductsRemote(p_loadChildren);
				}
				else
				{
					// GetProductsDB sends 0 as @ProductID and returns LoadRecords' result
					// unchanged, so an empty table gives code 1 with an empty collection.
					return this.GetProductsDB(p_loadChildren);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Load(bool)"));
			}
		}
		#endregion

		#region Save Methods
		/// <summary>
		/// Saves one product and returns it, since the record is requested by default.
		/// </summary>
		public BaseResult Save(Product p_product)
		{
            return this.Save(p_product, true);
		}

		/// <summary>
		/// Wraps the single product in a new one-item collection so it takes the same path as a
		/// collection save. In database mode the product object itself is the one written. Changes
		/// made during the save, such as the ProductID set by AddProductsDB, therefore land on the
		/// caller's instance.
		/// </summary>
		public BaseResult Save(Product p_product, bool p_returnRecord)
		{
			ProductCollection tempCollection = null;
			BaseResult returnValue = null;
			
            // A null product is a rule violation; nothing is sent and no connection is opened.
            if (p_product == null) { return new BaseResult((int)BaseResult.ResultTypes.RuleViolation, "Product passed was null.", null); }

            tempCollection = new ProductCollection();
            tempCollection.Add(p_product);
            returnValue = this.Save(tempCollection, p_returnRecord);

            // On success the Data is replaced by the product itself, in place of the one-item
            // collection the inner save returns.
            if (returnValue.ResultType == BaseResult.ResultTypes.Success && p_returnRecord) { returnValue.Data = p_product; }
            return returnValue;
		}
		
        public BaseResult Save(ProductCollection p_productCollection)
        {
            return this.Save(p_productCollection, true);
        }

		/// <summary>
		/// Writes a whole collection. With p_returnCollection the same collection comes back as
		/// Data after its items were updated in place.
		/// </summary>
		public BaseResult Save(ProductCollection p_productCollection, bool p_returnCollection)
		{
			BaseResult tempResponse = null;
			try
			{
                if (p_productCollection == null) { return new BaseResult((int)BaseResult.ResultTypes.RuleViolation, "p_productCollection passed was <null>.", null); }
				// An empty collection counts as success with nothing written and null Data.
				if (p_productCollection.Count == 0) { return new BaseResult((int)BaseResult.ResultTypes.Success, "p_productCollection was empty. No records to save.", null); }
                // When ItemsModified reports no changes the save is skipped without any round
                // trip. The collection is still returned if asked for, so callers get the same
                // shape of result either way. Delete does not make this check.
                if (!p_productCollection.ItemsModified) 
				{
					if (p_returnCollection)
					{
						return new BaseResult((int)BaseResult.ResultTypes.Success, "p_productItems in collection were not changed. No records to save.", p_productCollection);
					}
					else
					{
						return new BaseResult((int)BaseResult.ResultTypes.Success, "p_productItems in collection were not changed. No records to save.", null);
					}
				}
				
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					// The flag travels with the request, so the remote side can send the
					// collection back for SaveProductsRemote to assign into p_productCollection.
					tempResponse = this.SaveProductsRemote(p_productCollection, p_returnCollection);
					if (tempResponse.ResultType != BaseResult.ResultTypes.Success) { return tempResponse; }
				}
				else
				{
					// SaveProductsDB returns Success with null Data, so the caller's collection is
					// attached here when requested. By then inserted items carry their new IDs and
					// saved items have Modified cleared.
					tempResponse = this.SaveProductsDB(p_productCollection);
					if (tempResponse.ResultType != BaseResult.ResultTypes.Success) { return tempResponse; }
				
					if (p_returnCollection) { tempResponse.Data = p_productCollection; }
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Save"));
			}
			
			// Reached only on success from either path; every failure has already returned its own
			// result.
			return tempResponse;
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
		/// Deletes by ID without loading the product first.
		/// </summary>
		public BaseResult Delete(int p_productID)
		{
			try
			{
                // Only 0 is rejected here; negative IDs are passed on to the stored procedure or
                // remote call.
                if (p_productID == 0) { return new BaseResult((int)BaseResult.ResultTypes.RuleViolation, "p_productID passed was Invalid.", null); }

				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.DeleteProductRemote(p_productID);
				}
				else
				{
					// DeleteProductDB works on the ID alone, so no Product object is snapshot or
					// restored on this path.
					return this.DeleteProductDB(p_productID);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Delete"));
			}
		}
		
		public BaseResult Delete(Product p_product)
		{
            return this.Delete(p_product, true);
		}

		/// <summary>
		/// Deletes one product by wrapping it in a one-item collection, and optionally copies the
		/// returned record back onto the caller's object.
		/// </summary>
		public BaseResult Delete(Product p_product, bool p_returnRecord)
		{
			ProductCollection tempCollection = null;
			BaseResult returnValue = null;
			
            if (p_product == null) { return new BaseResult((int)BaseResult.ResultTypes.RuleViolation, "Product passed was null.", null); }

            tempCollection = new ProductCollection();
            tempCollection.Add(p_product);
            returnValue = this.Delete(tempCollection, p_returnRecord);

            if (returnValue.ResultType == BaseResult.ResultTypes.Success && p_returnRecord) 
			{ 
				// In database mode Data is the same one-item collection, so element 0 is p_product
				// itself and Assign copies it onto itself. In remote mode it is the Data of the
				// remote result, which is cast to a collection and assigned onto the caller's
				// product.
				tempCollection = (ProductCollection)returnValue.Data;
				p_product.Assign(tempCollection[0]);
				returnValue.Data = p_product;
			}
            return returnValue;
		}
		
        public BaseResult Delete(ProductCollection p_productCollection)
        {
            return this.Delete(p_productCollection, true);
        }
		
		/// <summary>
		/// Deletes every product in the collection by marking it Deleted and sending the collection
		/// down the save path.
		/// </summary>
		public BaseResult Delete(ProductCollection p_productCollection, bool p_returnCollection)
		{
			BaseResult tempResponse = null;
			string tempMsg = "";
			try
			{
                if (p_productCollection == null) { return new BaseResult((int)BaseResult.ResultTypes.RuleViolation, "p_productCollection passed was <null>.", null); }
				if (p_productCollection.Count == 0) { return new BaseResult((int)BaseResult.ResultTypes.Success, "p_productCollection was empty. No records to delete.", null); }

				// Marking each item Deleted is what sends it into SaveProductsDB's delete list.
				// Modified and IsNew are not looked at for items in that state.
				foreach (Product tempProduct in p_productCollection)
				{
					tempProduct.DeletedState = BaseClass.DeletedStates.Deleted;
				}
				
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					// Deletion reuses the save helper. Remotely the request's Method is therefore
					// the caller's name, Delete, with the collection and flag as values.
					tempResponse = this.SaveProductsRemote(p_productCollection, p_returnCollection);
					if (tempResponse.ResultType != BaseResult.ResultTypes.Success) { return tempResponse; }
				}
				else
				{
					tempResponse = this.SaveProductsDB(p_productCollection);
					if (tempResponse.ResultType != BaseResult.ResultTypes.Success) { return tempResponse; }

					if (p_returnCollection) { tempResponse.Data = p_productCollection; }
				}
				
                // Only the message depends on the count: one item reads "Product Deleted.", two or
                // more read "Products Deleted.".
                if (p_productCollection.Count == 1)
                {
                    tempMsg = "Product Deleted.";
                }
                else
                {
                    tempMsg = "Products Deleted.";
				}

				// Every failure has already returned above, so in practice this choice depends
				// only on p_returnCollection.
				if (p_returnCollection && tempResponse.ResultType == BaseResult.ResultTypes.Success)
				{
					return new BaseResult((int)BaseResult.ResultTypes.Success, tempMsg, tempResponse.Data);
				}
				else
				{
					return new BaseResult((int)BaseResult.ResultTypes.Success, tempMsg, null);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Delete"));
			}
		}
		#endregion
		
		#region Find Methods
        /// <summary>
        /// Searches with whatever SearchParameters currently holds on the instance. Set them first,
        /// or use an overload that copies a collection in.
        /// </summary>
        public BaseResult Find()
        {
            return this.Find(false);
        }

		/// <summary>
		/// Replaces the instance's SearchParameters with the caller's keys and values rather than
		/// merging them. The copy stays on the instance afterwards, so a later Find() reuses it.
		/// The copy loop runs outside any try, so a null p_searchParameters throws to the caller.
		/// </summary>
		public BaseResult Find(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren)
		{
			this.SearchParameters.Clear();

            string tempStr = null;
            foreach(string tempKey in p_searchParameters.Keys)
            {
                tempStr = p_searchParameters[tempKey];
                this.SearchParameters.Set(tempKey, tempStr);
            }
            return this.Find(p_loadChildren);
		}

		/// <summary>
		/// Remotely the instance's SearchParameters collection is sent as a value. In database mode
		/// FindProductsDB reads it through LoadSearchParameters.
		/// </summary>
		public BaseResult Find(bool p_loadChildren)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.FindProductsRemote(this.SearchParameters, p_loadChildren);
				}
				else
				{
					return this.FindProductsDB(p_loadChildren);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Find"));
			}
		}
		
		/// <summary>
		/// Incremental search of the current SearchParameters without children; p_count limits the
		/// rows.
		/// </summary>
		public BaseResult Find(int p_count)
		{
            return this.Find(false, p_count);
		}

		/// <summary>
		/// Same replace-then-search step as the non-incremental overload, with the count passed on.
		/// </summary>
		public BaseResult Find(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren, int p_count)
		{
			this.SearchParameters.Clear();

            string tempStr = null;
            foreach(string tempKey in p_searchParameters.Keys)
            {
                tempStr = p_searchParameters[tempKey];
                this.SearchParameters.Set(tempKey, tempStr);
            }
            return this.Find(p_loadChildren, p_count);
		}

		/// <summary>
		/// In database mode p_count is added to SearchParameters as TopCount before
		/// au5_FindIncrementalProducts runs.
		/// </summary>
		public BaseResult Find(bool p_loadChildren, int p_count)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.FindIncrementalProductsRemote(this.SearchParameters, p_loadChildren, p_count);
				}
				else
				{
					return this.FindIncrementalProductsDB(p_loadChildren, p_count);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Find"));
			}
		}
		#endregion
		
		#region Lookup Methods
		/// <summary>
		/// Replaces SearchParameters with the caller's entries and runs a lookup with them; the
		/// entries stay on the instance.
		/// </summary>
		public BaseResult Lookup(BaseSearchParametersCollection p_searchParameters)
		{
			this.SearchParameters.Clear();

            string tempStr = null;
            foreach(string tempKey in p_searchParameters.Keys)
            {
                tempStr = p_searchParameters[tempKey];
                this.SearchParameters.Set(tempKey, tempStr);
            }
            return this.Lookup();
		}

		/// <summary>
		/// In database mode lookup results are loaded without children and marked Partial.
		/// AddProductsDB and UpdateProductsDB refuse Partial objects, so these results cannot be
		/// saved back as they are.
		/// </summary>
		public BaseResult Lookup()
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.LookupProductsRemote(this.SearchParameters);
				}
				else
				{
					return this.LookupProductsDB();
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Lookup"));
			}
		}
		#endregion
		
		#region Query Methods
		/// <summary>
		/// Runs a query with a caller-supplied where clause, without children.
		/// </summary>
		public BaseResult Query(string p_whereClause)
		{
			return this.Query(p_whereClause, false);
		}

        /// <summary>
        /// In database mode the clause is sent as the WhereClause search parameter of
        /// au5_QueryProducts, and SearchParameters is cleared first. Remotely the clause string is
        /// sent as is.
        /// </summary>
        public BaseResult Query(string p_whereClause, bool p_loadChildren)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.QueryProductsRemote(p_whereClause, p_loadChildren);
				}
				else
				{
					return this.QueryProductsDB(p_whereClause, p_loadChildren);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Query"));
			}
		}
		
		/// <summary>
		/// Adds a row limit to the query; in database mode it travels as the TopCount search
		/// parameter.
		/// </summary>
		public BaseResult Query(string p_whereClause, bool p_loadChildren, int p_count)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.QueryIncrementalProductsRemote(p_whereClause, p_loadChildren, p_count);
				}
				else
				{
					return this.QueryIncrementalProductsDB(p_whereClause, p_loadChildren, p_count);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "Query"));
			}
		}
		#endregion
		
		#region Stored Procedure Methods
		/// <summary>
		/// Runs a named stored procedure with the given parameters, without loading children.
		/// </summary>
		public BaseResult ExecuteStoredProcedure(string p_spName, BaseSearchParametersCollection p_parameters, bool p_loadObjects)
		{
			return this.ExecuteStoredProcedure(p_spName, p_parameters, p_loadObjects, false);
		}

        /// <summary>
        /// Copies the caller's parameters into SearchParameters, replacing earlier entries. Those
        /// entries become the procedure's arguments through LoadSearchParameters in database mode,
        /// and are sent as a value remotely.
        /// </summary>
        public BaseResult ExecuteStoredProcedure(string p_spName, BaseSearchParametersCollection p_parameters, bool p_loadObjects, bool p_loadChildren)
		{
            string tempStr = null;
            this.SearchParameters.Clear();
            foreach(string tempKey in p_parameters.Keys)
            {
                tempStr = p_parameters[tempKey];
                this.SearchParameters.Set(tempKey, tempStr);
            }
            
            return this.ExecuteStoredProcedure(p_spName, p_loadObjects, p_loadChildren);
		}

		/// <summary>
		/// Uses the parameters already in SearchParameters. p_loadObjects decides whether rows
		/// become Product objects or the call goes through ExecuteStoredProc.
		/// </summary>
		public BaseResult ExecuteStoredProcedure(string p_spName, bool p_loadObjects, bool p_loadChildren)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.ExecuteStoredProcedureRemote(p_spName, this.SearchParameters, p_loadObjects, p_loadChildren);
				}
				else
				{
					return this.ExecuteStoredProcedureDB(p_spName, p_loadObjects, p_loadChildren);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "ExecuteStoredProcedure"));
			}
		}
		
		/// <summary>
		/// Uses the current SearchParameters and loads no children.
		/// </summary>
		public BaseResult ExecuteStoredProcedure(string p_spName, bool p_loadObjects)
		{
			return this.ExecuteStoredProcedure(p_spName, p_loadObjects, false);
		}
		
		/// <summary>
		/// Neither loads objects nor children, so in database mode the result is whatever
		/// ExecuteStoredProc returns.
		/// </summary>
		public BaseResult ExecuteStoredProcedure(string p_spName)
		{
			return this.ExecuteStoredProcedure(p_spName, false, false);
		}
		#endregion

		#region Misc Methods
		/// <summary>
		/// An empty filter counts every row in dbo.[Products].
		/// </summary>
		public BaseResult GetCount()
		{
			return this.GetCount("");
		}
		
		/// <summary>
		/// Counts products, optionally limited by a filter expression.
		/// </summary>
		public BaseResult GetCount(string p_filter)
		{
			try
			{
				if (this.Options.ConnectionType != BaseDataAccessOptions.ConnectionTypes.Database)
				{
					return this.GetCountRemote(p_filter);
				}
				else
				{
					return this.GetCountDB(p_filter);
				}
			}
			catch(Exception ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "GetCount"));
			}
		}
		#endregion
		
		#region Virtual Methods
		/// <summary>
		/// Hook that runs for each product when a load asks for children. Here it reports Success
		/// with this data access object as Data, so LoadRecords never stops on it. An override that
		/// returns any other ResultType stops the load, and that result becomes LoadRecords'
		/// result.
		/// </summary>
		protected virtual BaseResult LoadChildRecords(Product p_item)
		{
            BaseResult returnValue = null;
			
			returnValue = new BaseResult((int)BaseResult.ResultTypes.Success, "", this);
			return returnValue;
		}
		
		/// <summary>
		/// Non-virtual counterpart for saving children, called after each successful insert or
		/// update. Those helpers abort only when this returns RuleViolation; here it always returns
		/// Success.
		/// </summary>
		protected BaseResult SaveChildRecords(Product p_item)
		{
            BaseResult returnValue = null;
			
			returnValue = new BaseResult((int)BaseResult.ResultTypes.Success, "", this);
			return returnValue;
		}
        #endregion

        #region Custom Save Methods
        /// <summary>
        /// Writes a mixed collection in one database transaction and restores the items' in-memory
        /// state if any step fails.
        /// </summary>
        protected BaseResult SaveProductsDB(ProductCollection p_productCollection)
		{
			BaseResult tempResponse = null;
			// Time-of-day key such as "14:03:07.1234567". Add and Update save each item's state
			// under it, and this method restores that state on rollback.
			string tempStateName = DateTime.Now.ToString("HH:mm:ss.fffffff");
			Boolean rollBack = false;
			// Remembers whether an outer caller already owns a shared connection. Only when none
			// does will this method open, commit or roll back, and close the connection, and then
			// reset UseSharedConnection.
			Boolean useExistingConnection = this.UseSharedConnection;
			ProductCollection tempAddColl = new ProductCollection();
			ProductCollection tempUpdateColl = new ProductCollection();
			ProductCollection tempDeleteColl = new ProductCollection();

			if (p_productCollection == null) { return new BaseResult((int)BaseResult.ResultTypes.RuleViolation, "Products passed was null.", null); }
 
			try
			{
				// Deleted items go to the delete list whatever their Modified flag. Other items
				// are written only when Modified, and are split by IsNew. Example: deleted A, new
				// modified B, existing modified C and existing unmodified D give delete [A], add
				// [B], update [C], and D is not sent.
				foreach(Product tempItem in p_productCollection)
				{
					if (tempItem.DeletedState == Product.DeletedStates.Deleted)
					{
						tempDeleteColl.Add(tempItem);
					}
					else
					{
						if (tempItem.Modified)
						{
							if (tempItem.IsNew())
							{
								tempAddColl.Add(tempItem);
							}
							else
							{
								tempUpdateColl.Add(tempItem);
							}
						}
					}
				}
				
				// Opening one transaction here and setting UseSharedConnection makes the three
				// helpers join it instead of each committing alone. A failed insert then also
				// undoes the deletes and updates made before it. With nothing to write, no
				// connection is opened.
				if ((tempDeleteColl.Count > 0 || tempAddColl.Count > 0 || tempUpdateColl.Count > 0) && !useExistingConnection)
				{
					this.UseSharedConnection = true;
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}
				
				//**************************************************************
				//* Process DELETE Records                                     *
				//**************************************************************
				if (tempDeleteColl.Count > 0)
				{
					// Deletes run first, then updates, then inserts. A negative ResultCode sets
					// rollBack before returning, so the finally block rolls back and restores
					// state.
					tempResponse = this.DeleteProductsDB(tempDeleteColl);
					if (tempResponse.ResultCode < 0) { rollBack = true; return tempResponse; }
				}

				//**************************************************************
				//* Process UPDATE Records                                     *
				//**************************************************************
				if (tempUpdateColl.Count > 0 && !rollBack)
				{
					// Updates get the state key so each item is snapshot before it is written.
					tempResponse = this.UpdateProductsDB(tempUpdateColl, tempStateName);
					if (tempResponse.ResultCode < 0) { rollBack = true; return tempResponse; }
				}

				//**************************************************************
				//* Process INSERT Records                                     *
				//**************************************************************
				if (tempAddColl.Count > 0 && !rollBack)
				{
					// Inserts run last. Their IDs are written onto the items, and a later rollback
					// restores the items' state from the snapshot.
					tempResponse = this.AddProductsDB(tempAddColl, tempStateName);
					if (tempResponse.ResultCode < 0) { rollBack = true; return tempResponse; }
				}

			}
			catch(Exception ex)
			{
				// Only the exception's Message is kept here, unlike the public dispatchers, which
				// embed the whole exception text.
				rollBack = true;
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, "Database Error Encountered.  Error: " + ex.Message, null);
			}
			finally
			{
				// Runs after every return above as well. On rollback in an owned transaction it
				// rolls back, closes and clears UseSharedConnection. On every rollback, owned or
				// not, each item is restored from the snapshot under tempStateName. With an outer
				// shared connection, committing or rolling back is left to its owner.
				if (rollBack)
				{
					if (!useExistingConnection) 
					{
						if (this.Transaction != null) { this.Transaction.Rollback();}
						this.Connection.Close();
						if (this.Transaction != null) { this.Transaction.Dispose(); }
                    
						this.UseSharedConnection = false;
					}

					foreach(Product tempItem in p_productCollection)
					{
						tempItem.RestoreState(tempStateName);
					}
				}
				else
				{
					// Success path: an owned transaction is committed and closed here. A shared
					// one stays open for the outer owner.
					if (!useExistingConnection) 
					{
						if (this.Transaction != null) { this.Transaction.Commit(); }
						this.Connection.Close();
						if (this.Transaction != null) { this.Transaction.Dispose(); }

						this.UseSharedConnection = false;
					}
				}
			}

			// Success carries no Data; Save attaches the collection when asked.
			return new BaseResult((int)BaseResult.ResultTypes.Success, "Products Saved.", null);
		}

		/// <summary>
		/// Inserts each product through au5_AddProduct and writes the returned ID onto it. The
		/// batch stops at the first item that fails.
		/// </summary>
		protected BaseResult AddProductsDB(ProductCollection p_productCollection, string p_stateName)
		{
			int tempReturn = 0;
			string tempMsg = "";
			SqlCommand tempCmd = new SqlCommand();
			BaseResult childResponse = null;
			Product tempProduct = null;

			if (p_productCollection == null) { return new BaseResult(-1, "Invalid ProductCollection object passed in.", Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".AddProductsDB(coll,string)"); }

			try
			{
				tempCmd.Connection = this.Connection;
				tempCmd.CommandTimeout = this.Options.CommandTimeout;
				tempCmd.CommandType = CommandType.StoredProcedure;
                // CreateParameterList builds the parameters for this procedure once. The prepared
                // command is then reused for every item, with only the parameter values reloaded.
                tempCmd.CommandText = "[au5_AddProduct]";

				// Without a shared connection this method owns one transaction for the whole
				// batch.
				if (!this.UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				tempCmd.Transaction = this.Transaction;
				this.CreateParameterList(tempCmd);
				tempCmd.Prepare();

				foreach(Product tempItem in p_productCollection) 
				{
					// Snapshot taken before any change, under the name SaveProductsDB later passes
					// to RestoreState.
					tempItem.SaveState(p_stateName);
					tempProduct = tempItem;

					// Partially loaded objects, such as those from LookupProductsDB, are refused.
					// The whole batch stops here and an owned transaction is rolled back.
					if (tempItem.LoadedState == BaseClass.LoadedStates.Partial)
					{
						if (this.Transaction != null && !this.UseSharedConnection ) 
						{
							this.Transaction.Rollback();
							this.Connection.Close();
							this.Transaction.Dispose();
						}
						return new BaseResult((int)BaseResult.ResultTypes.SqlError, "Cannot add a partially loaded object.", string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "AddProductDB"));
					}

					this.LoadParametersFromObject(tempItem, tempCmd.Parameters, null);
					tempCmd.ExecuteNonQuery();
					tempReturn = 0;
					// TryParse leaves 0 when the value does not parse, and 0 counts as failure. A
					// positive value is the new ProductID.
					Int32.TryParse(tempCmd.Parameters["@RETURN_VALUE"].Value.ToString(), out tempReturn);
					
					if (tempReturn > 0) 
					{
						// The new ID is written between ObjectLocked true and false, the same
						// bracket LoadRecords uses when it fills objects from rows.
						tempItem.ObjectLocked = true;
						tempItem.ProductID = tempReturn;
						tempItem.ObjectLocked = false;
						
						childResponse = this.SaveChildRecords(tempItem);
						if (childResponse.ResultType == BaseResult.ResultTypes.RuleViolation) 
						{
							if (this.Transaction != null && !this.UseSharedConnection ) 
							{
								this.Transaction.Rollback();
								this.Connection.Close();
								this.Transaction.Dispose();
							}
							return childResponse;
						}
						
						// Cleared only after the item and its children succeed, so SaveProductsDB
						// skips the item on a later save unless it changes again.
						tempItem.Modified = false;
					}
					else
					{
						// The first non-positive return stops the loop, and tempReturn and
						// tempProduct keep that code and item. Example: three items where the
						// second returns -2000 leave the first with its new ID and skip the third,
						// and -2000 is reported.
						break;
					}
				}
	
				// Because the loop stops at the first failure, a positive value after it means
				// every item succeeded. An empty collection leaves 0, so an owned transaction is
				// rolled back.
				if (!this.UseSharedConnection)
				{
					if (tempReturn > 0)
					{
						this.Transaction.Commit();
					}
					else
					{ 
						this.Transaction.Rollback();
					}
					this.Connection.Close();
					this.Transaction.Dispose();
				}
				
				// Maps the procedure's return codes to messages. Any positive code is an added
				// product; other codes fall to the unknown-code text.
				switch (tempReturn)
				{
					case -1:
						tempMsg = "Product ID is required.(Product)";
						break;
					case -2:
						tempMsg = "App Name is required.(Product)";
						break;
					case -2000:
						tempMsg = "App Name is already being used.";
						break;
					default:
						if (tempReturn > 0) 
						{ 
							tempMsg = "Product Added.";
						}
						else
						{ 
							tempMsg = string.Format("Unknown Error Code: {0}(Product)", tempReturn);
						}
						break;
				}
			}
			catch(Exception ex)
			{
				if (this.Transaction != null && !this.UseSharedConnection ) 
				{
					this.Transaction.Rollback();
					this.Connection.Close();
					this.Transaction.Dispose();
				}

				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Database Error Encountered.  Error: {0}", ex.Message), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "AddProductDB"));
			}
 
			// Failure uses the procedure's code as ResultCode with the failing product as Data.
			// Success returns the last new ID as Data, which for a one-item batch is that item's
			// ProductID.
			if (tempReturn <= 0)
			{
				return new BaseResult(tempReturn, tempMsg, tempProduct);
			}
			else
			{
				return new BaseResult((int)BaseResult.ResultTypes.Success, tempMsg, tempReturn);
			}
		}

		/// <summary>
		/// Same flow as AddProductsDB using au5_UpdateProduct, except that no ID is written back
		/// and the success message is tied to a return of 1.
		/// </summary>
		protected BaseResult UpdateProductsDB(ProductCollection p_productCollection, string p_stateName)
		{
			int tempReturn = 0;
			string tempMsg = "";
			SqlCommand tempCmd = new SqlCommand();
			BaseResult childResponse = null;
			Product tempProduct = null;

			if (p_productCollection == null) { return new BaseResult(-1, "Invalid ProductCollection object passed in.", Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".UpdateProductsDB(coll,string)"); }

			try
			{
				tempCmd.Connection = Connection;
				tempCmd.CommandTimeout = this.Options.CommandTimeout;
				tempCmd.CommandType = CommandType.StoredProcedure;
                // Parameters are built by CreateParameterList from this procedure once and filled
                // per item by LoadParametersFromObject.
                tempCmd.CommandText = "[au5_UpdateProduct]";

				if (!this.UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				tempCmd.Transaction = this.Transaction;
				this.CreateParameterList(tempCmd);
				tempCmd.Prepare();

				foreach(Product tempItem in p_productCollection) 
				{
					// Snapshot under the shared state name before the item is sent, so
					// SaveProductsDB can restore it on rollback.
					tempItem.SaveState(p_stateName);
					tempProduct = tempItem;

					// The same Partial refusal as for inserts: a partially loaded product is never
					// sent, and an owned transaction is rolled back.
					if (tempItem.LoadedState == BaseClass.LoadedStates.Partial)
					{
						if (this.Transaction != null && !this.UseSharedConnection ) 
						{
							this.Transaction.Rollback();
							this.Connection.Close();
							this.Transaction.Dispose();
						}
						return new BaseResult((int)BaseResult.ResultTypes.SqlError, "Cannot add a partially loaded object.", string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "UpdateProductDB"));
					}

					this.LoadParametersFromObject(tempItem, tempCmd.Parameters, null);
					tempCmd.ExecuteNonQuery();
					tempReturn = 0;
					Int32.TryParse(tempCmd.Parameters["@RETURN_VALUE"].Value.ToString(), out tempReturn);
					
					if (tempReturn > 0) 
					{
						tempItem.ObjectLocked = true;
						tempItem.ObjectLocked = false;
						
						// Child records are saved only after the item's own update returned a
						// positive code; only a RuleViolation from them aborts the batch.
						childResponse = this.SaveChildRecords(tempItem);
						if (childResponse.ResultType == BaseResult.ResultTypes.RuleViolation) 
						{
							if (this.Transaction != null && !this.UseSharedConnection ) 
							{
								this.Transaction.Rollback();
								this.Connection.Close();
								this.Transaction.Dispose();
							}
							return childResponse;
						}
						
						tempItem.Modified = false;
					}
					else
					{
						// The first non-positive code ends the batch, and the later items are not
						// sent.
						break;
					}

				}
	
				if (!this.UseSharedConnection)
				{
					// Any positive return commits an owned transaction and gives a Success result.
					// The message mapping below singles out 1.
					if (tempReturn > 0)
					{
						this.Transaction.Commit();
					}
					else
					{ 
						this.Transaction.Rollback();
					}
					this.Connection.Close();
					this.Transaction.Dispose();
				}
				
				switch (tempReturn)
				{
					case -1:
						tempMsg = "Product ID is required.(Product)";
						break;
					case -2:
						tempMsg = "App Name is required.(Product)";
						break;
					case -2000:
						tempMsg = "App Name is already being used.";
						break;
					default:
						if (tempReturn == 1) 
						{ 
							tempMsg = "Product Updated.";
						}
						else
						{ 
							tempMsg = string.Format("Unknown Error Code: {0}(Product)", tempReturn);
						}
						break;
				}
				
			}
			catch(Exception ex)
			{
				if (this.Transaction != null && !this.UseSharedConnection ) 
				{
					this.Transaction.Rollback();
					this.Connection.Close();
					this.Transaction.Dispose();
				}

				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Database Error Encountered.  Error: {0}", ex.Message), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "UpdateProductDB"));
			}
 
			// Failure reports the procedure's code with the failing product. Success reports the
			// last return code as Data.
			if (tempReturn <= 0)
			{
				return new BaseResult(tempReturn, tempMsg, tempProduct);
			}
			else
			{
				return new BaseResult((int)BaseResult.ResultTypes.Success, tempMsg, tempReturn);
			}
		}

		/// <summary>
		/// Deletes one ID with au5_DeleteProduct. Unlike the collection helpers it builds its two
		/// parameters itself rather than through CreateParameterList.
		/// </summary>
		protected BaseResult DeleteProductDB(int p_productID)
		{
			int tempReturn = 0;
			string tempMsg = "";

			SqlCommand tempCmd = new SqlCommand();
			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandText = "[au5_DeleteProduct]";

			tempCmd.CommandType = CommandType.StoredProcedure;
			// Receives the procedure's return code, read back below with a direct int cast.
			tempCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			tempCmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, "ProductID"));
			tempCmd.Prepare();
			tempCmd.Parameters["@ProductID"].Value = p_productID;

			try
			{
				if (!this.UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				tempCmd.Transaction = this.Transaction;
				tempCmd.ExecuteNonQuery();
				tempReturn = (int)tempCmd.Parameters["@RETURN_VALUE"].Value;

				if (!this.UseSharedConnection)
				{
					// Both 0 and 1 count as success and commit an owned transaction; any other
					// code rolls it back.
					if (tempReturn == 0 || tempReturn == 1) 
					{
						this.Transaction.Commit();
					}
					else
					{ 
						this.Transaction.Rollback();
					}
				}

				switch (tempReturn)
				{
					case -1:
						tempMsg = "Product ID is required.(Product)";
						break;
					default:
						// 0 and 1 are both reported as deleted and normalized to result code 0.
						if (tempReturn == 0 || tempReturn == 1) 
						{ 
							tempMsg = "Product Deleted.";
							tempReturn = 0;
						}
						else
						{ 
							tempMsg = "Unknown Error Code: " + tempReturn.ToString() + "(Product)";
						}
						break;
				}
			}
			catch(SqlException ex)
			{
				// Only SqlException is handled here. Other exceptions reach Delete(int)'s catch
				// after the finally below has closed an owned connection.
				if (this.Transaction != null && !this.UseSharedConnection ) 
				{
					this.Transaction.Rollback();
				}
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, "Database Error Encountered. Error: " + ex.Message, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".DeleteProductDB");
			}
			finally
			{
				// Closes an owned connection and disposes its transaction on every exit, including
				// the SqlException return.
				if (!this.UseSharedConnection)
				{
					this.Connection.Close();
					this.Transaction.Dispose();
				}
			}

			// The result code is the normalized return: 0 when deleted, the procedure's code
			// otherwise. Data is the source name string, not a product.
			return new BaseResult(tempReturn, tempMsg, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".DeleteProductDB");
		}

        /// <summary>
        /// Deletes each product in the collection by ID using one prepared command. SaveProductsDB
        /// calls it for the items marked Deleted.
        /// </summary>
        protected BaseResult DeleteProductsDB(ProductCollection p_productCollection)
        {
			int tempReturn = 0;
			string tempMsg = "";
			Product tempItem = null;

			SqlCommand tempCmd = new SqlCommand();
			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandText = "[au5_DeleteProduct]";

			tempCmd.CommandType = CommandType.StoredProcedure;
			tempCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			tempCmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, "ProductID"));
			tempCmd.Prepare();

			try
			{
				if (!this.UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				tempCmd.Transaction = this.Transaction;

				// Only @ProductID changes per item; the prepared command and its return parameter
				// are reused.
				foreach (Product product in p_productCollection)
				{
					tempItem = product;
					tempCmd.Parameters["@ProductID"].Value = tempItem.ProductID;
					tempCmd.ExecuteNonQuery();
					tempReturn = (int)tempCmd.Parameters["@RETURN_VALUE"].Value;

					//Check for Error
					if (tempReturn < 0) 
					{
						// Any negative return aborts the batch at once, rolling back an owned
						// transaction. Positive returns do not stop the loop.
						if (this.Transaction != null && !this.UseSharedConnection ) 
						{
							this.Transaction.Rollback();
							this.Connection.Close();
							this.Transaction.Dispose();
						}
						
						switch (tempReturn)
						{
							case -1:
								tempMsg = "Product ID is required.(Product)";
								break;
							default:
								tempMsg = "Unknown Error Code: " + tempReturn.ToString() + "(Product)";
								break;
						}						 
						
						return new BaseResult(tempReturn, tempMsg, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".DeleteProductsDB");
					}
				}

				// Reads the last item's return code again; after a full loop it is not negative. 0
				// or 1 commits an owned transaction and yields code 0 with "Products Deleted.".
				// Another positive value rolls back and returns that code with an empty message.
				tempReturn = (int)tempCmd.Parameters["@RETURN_VALUE"].Value;
				if (!this.UseSharedConnection)
				{
					if (tempReturn == 0 || tempReturn == 1) 
					{
						this.Transaction.Commit();
					}
					else
					{ 
						this.Transaction.Rollback();
					}
				}					
					
				if (tempReturn == 0  || tempReturn == 1) 
				{
					tempMsg = "Products Deleted.";
					tempReturn = 0;
				}
			}
			catch(SqlException ex)
			{
				// Only SqlException is turned into a SqlError result here. The finally below still
				// closes an owned connection.
				if (this.Transaction != null && !this.UseSharedConnection ) 
				{
					this.Transaction.Rollback();
				}
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, "Database Error Encountered. Error: " + ex.Message, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".DeleteProductDB");
			}
			finally
			{
				// Runs for every exit, including the early return inside the loop, after that path
				// has already closed and disposed.
				if (!this.UseSharedConnection)
				{
					this.Connection.Close();
					this.Transaction.Dispose();
				}
			}

			return new BaseResult(tempReturn, tempMsg, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".DeleteProductDB");
		}
        #endregion

        #region Custom Load Methods
        /// <summary>
        /// Executes the command and turns each row into a Product with the given LoadedState,
        /// applying MaxResults according to MaxResultBehavior. Returns Success with the collection,
        /// or code 1 for a partial or empty load. A failed child load returns that failure, and a
        /// SqlException returns SqlError. On overflow, GenerateException throws a BaseException out
        /// of this method to the public dispatcher's catch.
        /// </summary>
        protected BaseResult LoadRecords(SqlCommand p_sqlCmd, bool p_loadChildren, BaseClass.LoadedStates p_loadedState)
        {
            BaseResult resultObject = null;
            SqlDataReader tempReader = null;
            ProductCollection tempItemCollection = new ProductCollection();
            Product tempNewItem;

            int tempCount = 0;
            bool partialLoad = false;

            try
            {
                DataTable tempDataTable = new DataTable();

                // Opens the connection but begins no transaction. In shared mode the command joins
                // the outer transaction assigned below.
                if (!this.UseSharedConnection)
                { this.Connection.Open(); }

                // Reset for each load; only the sequential reader loop below increments it.
                RecordCount = 0;

                p_sqlCmd.Transaction = this.Transaction;
                tempReader = p_sqlCmd.ExecuteReader();

                // The threaded path first reads the whole result into a DataTable, so that
                // parallel iterations can index rows by position.
                if (this.Options.UseThreading && !this.DisableThreading)
                {
                    tempDataTable.Load(tempReader);
                    tempCount = tempDataTable.Rows.Count;

                    // Caps the rows processed before any object is built, for every behavior
                    // except IgnoreError. Example: MaxResults 10 with 15 rows loads only rows 0 to
                    // 9, then the switch below decides the outcome.
                    if (this.MaxResults > 0 && tempCount > this.MaxResults && this.MaxResultBehavior != MaxResultErrorBehaviors.IgnoreError) { tempCount = this.MaxResults; }
                    if (tempCount > 0)
                    {
                        resultObject = null;
                        // Iterations run concurrently, so items enter the collection in completion
                        // order, not row order.
                        Parallel.For(0, tempCount, (p_pos, p_loopstate) =>
                        {
                            BaseResult tempResponse = null;
                            Product newItem = new Product();
                            // ObjectLocked stays true while values and children load. Modified is
                            // then cleared, so SaveProductsDB would skip a freshly loaded item
                            // unless it changes later.
                            newItem.ObjectLocked = true;
                            this.LoadValuesInObject(newItem, tempDataTable.Rows[p_pos], null);
                            if (p_loadChildren)
                            {
                                tempResponse = this.LoadChildRecords(newItem);
                                if (tempResponse.ResultType != BaseResult.ResultTypes.Success)
                                {
                                    // A failed child load stops further iterations, and its result
                                    // is returned in place of the collection.
                                    p_loopstate.Stop();
                                    resultObject = tempResponse;
                                    return;
                                }
                            }
                            newItem.LoadedState = p_loadedState;
                            newItem.ObjectLocked = false;
                            newItem.Modified=false;
                            // The lock is needed because many iterations add to the one collection
                            // at the same time.
                            lock (tempItemCollection)
                            {
                                tempItemCollection.Add(newItem);
                            }
                        });
                        if (resultObject != null) { return resultObject; }

                        // Decides the overflow outcome after loading. ReturnPartialWithError marks
                        // the result partial (code 1), and ReturnExpectedCount returns the capped
                        // set as Success. GenerateException throws even though the capped objects
                        // were built.
                        if (this.MaxResults > 0 && tempDataTable.Rows.Count > this.MaxResults && this.MaxResultBehavior != MaxResultErrorBehaviors.IgnoreError)
                        {
                            switch (this.MaxResultBehavior)
                            {
                                case MaxResultErrorBehaviors.ReturnPartialWithError:
                                    tempCount = this.MaxResults;
                                    partialLoad = true;
                                    break;
                                case MaxResultErrorBehaviors.GenerateException:
                                    throw (new BaseException(string.Format("Too many rows returned.  Was only expecting {0} records.", this.MaxResults)));
                                case MaxResultErrorBehaviors.ReturnExpectedCount:
                                    tempCount = this.MaxResults;
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Sequential path: rows are built one at a time straight from the reader, in
                    // row order.
                    while (tempReader.Read())
                    {
                        RecordCount++;
                        // The check runs before a row is loaded, so overflow is found on row
                        // MaxResults+1. Example: MaxResults 10 with 15 rows reads 10 products. On
                        // row 11, ReturnPartialWithError returns code 1 and ReturnExpectedCount
                        // returns Success, each with those 10 products.
                        if (this.MaxResults > 0 && RecordCount > this.MaxResults && this.MaxResultBehavior != MaxResultErrorBehaviors.IgnoreError)
                        {
                            switch (this.MaxResultBehavior)
                            {
                                case MaxResultErrorBehaviors.ReturnPartialWithError:
                                    return new BaseResult(1, "Product Loaded Stopped before all records read.", tempItemCollection);
                                case MaxResultErrorBehaviors.ReturnExpectedCount:
                                    return new BaseResult((int)BaseResult.ResultTypes.Success, "Results found", tempItemCollection);
                                case MaxResultErrorBehaviors.GenerateException:
                                    throw (new BaseException(string.Format("Too many rows returned. Was only expecting {0} records.", this.MaxResults)));
                            }
                        }

                        tempNewItem = new Product();
                        tempNewItem.ObjectLocked = true;
                        this.LoadValuesInObject(tempNewItem, tempReader, null);
                        if (p_loadChildren)
                        {
                            // A child-load result other than Success ends the load here, and the
                            // products read so far are dropped.
                            resultObject = this.LoadChildRecords(tempNewItem);
                            if (resultObject.ResultType != BaseResult.ResultTypes.Success)
                            {
                                return resultObject;
                            }
                        }
                        tempNewItem.ObjectLocked = false;
                        tempNewItem.LoadedState = p_loadedState;
                        tempNewItem.Modified = false;
                        tempItemCollection.Add(tempNewItem);
                    }
                }
            }
            catch (SqlException ex)
            {
                return new BaseResult((int)BaseResult.ResultTypes.SqlError, "Database Error Encountered. Error: " + ex.Message, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".FindProductsDB");
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so the reader
                // and an owned connection are closed.
                if (tempReader != null) { tempReader.Close(); }
                if (!this.UseSharedConnection)
                { this.Connection.Close(); }
            }

            // An empty load is code 1 with an empty collection rather than an error, so callers
            // test Count; GetProductDB turns that into -1.
            if (tempItemCollection.Count > 0)
            {
                if (partialLoad)
                {
                    return new BaseResult(1, string.Format("Product Partially Loaded  Only top {0} records returned.", this.MaxResults), tempItemCollection);
                }
                else
                {
                    return new BaseResult((int)BaseResult.ResultTypes.Success, "Results found", tempItemCollection);
                }
            }
            else
            {
                return new BaseResult(1, "No Results found", tempItemCollection);
            }
        }
        #endregion
		
		#region Get Methods
		/// <summary>
		/// Counts rows with a text command, outside any stored procedure.
		/// </summary>
		protected BaseResult GetCountDB(string p_filter)
		{
			SqlCommand tempCmd = new SqlCommand();
			int tempReturn = 0;
			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandType = CommandType.Text;

			// The filter is placed verbatim after WHERE. Example: "ProductID > 5" gives SELECT
			// COUNT(*) FROM dbo.[Products] WHERE ProductID > 5, and an empty or blank filter
			// counts every row. A null filter throws on Trim before the try, and GetCount's catch
			// turns that into SqlError.
			if (p_filter.Trim() == "")
			{
				tempCmd.CommandText = "SELECT COUNT(*) FROM dbo.[Products]";
			}
			else
			{
				tempCmd.CommandText = string.Format("SELECT COUNT(*) FROM dbo.[Products] WHERE {0}",p_filter);
			}
			try
			{
				if (!this.UseSharedConnection)
				{
					this.Connection.Open();
				}

				tempCmd.Transaction = this.Transaction;
				// COUNT(*) comes back from SQL Server as int, which matches the unboxing cast.
				tempReturn = (int)tempCmd.ExecuteScalar();
			}
			catch(SqlException ex)
			{
				return new BaseResult((int)BaseResult.ResultTypes.SqlError, string.Format("Database Error Encountered.  Error: {0}", ex.Message), string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Name, this.GetType().Name, "GetCountDB"));
			}
			finally
			{
				if (!this.UseSharedConnection)
				{
					this.Connection.Close();
				}
			}

			return new BaseResult((int)BaseResult.ResultTypes.Success, "Results found", tempReturn);
		}

		/// <summary>
		/// Loads exactly one product by ID. Zero matches, or more than one, is reported as a
		/// failure code.
		/// </summary>
		protected BaseResult GetProductDB(int p_productID, bool p_loadChildren)
		{
			BaseResult tempResponse = null;
			ProductCollection tempCollection = null;
			
			SqlCommand tempCmd = new SqlCommand();


			// 0 is refused here; GetProductsDB sends that same value to load all products.
			if (p_productID == 0) { return new BaseResult(-1, "Invalid Product ID.", Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + this.GetType().Name.ToString() + ".GetProductDB"); }

			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandText = "[au5_GetProducts]";

			tempCmd.CommandType = CommandType.StoredProcedure;
			tempCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			tempCmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, "ProductID"));
			tempCmd.Prepare();
			tempCmd.Parameters["@ProductID"].Value = p_productID;

			tempResponse = this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
			// Only RuleViolation is passed straight through. A SqlError result from LoadRecords
			// carries a string as Data, so the cast below throws, and Load(int, bool) turns that
			// into its own SqlError result.
			if (tempResponse.ResultType == BaseResult.ResultTypes.RuleViolation) { return tempResponse; }

			tempCollection = (ProductCollection)tempResponse.Data;

			// Maps the row count to a result. 0 rows gives -1 "Could not find", 1 row gives
			// Success with the Product itself, and 2 or more give -2 "Too many records".
			if (tempCollection.Count == 0) 
			{ 
				return new BaseResult(-1, string.Format("Could not find a Product with the number {0}", p_productID), "Product.GetProductDB");			
			} 
			else if (tempCollection.Count == 1) 
			{
				return new BaseResult((int)BaseResult.ResultTypes.Success, "Product Loaded.", tempCollection[0]);
			}
			else
			{
				return new BaseResult(-2, string.Format("Too many records returned for Product {0}", p_productID), "Product.GetProductDB");			
			}
		}
		
		protected BaseResult GetProductsDB(bool p_loadChildren)
		{
			SqlCommand tempCmd = new SqlCommand();
			
			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
            tempCmd.CommandText = "[au5_GetProducts]";
			tempCmd.CommandType = CommandType.StoredProcedure;
			tempCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			tempCmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, "ProductID"));
			tempCmd.Prepare();
			tempCmd.Parameters["@ProductID"].Value = 0;

			return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
		}
		
		protected BaseResult GetIncrementalProductDB(int p_productID, bool p_loadChildren, int p_count)
		{
			SqlCommand tempCmd = new SqlCommand();

			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
            tempCmd.CommandText = "[au5_GetProducts]";
			tempCmd.CommandType = CommandType.StoredProcedure;
			tempCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			tempCmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, "ProductID"));
			tempCmd.Parameters.Add(new SqlParameter("@TopCount", SqlDbType.Int, 4, "TopCount"));
			tempCmd.Prepare();
			tempCmd.Parameters["@ProductID"].Value = p_productID;
			tempCmd.Parameters["@TopCount"].Value = p_count;

			return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		/// CreateParameterList builds the parameters for au5_FindProducts, and LoadSearchParameters
		/// fills them from the instance's SearchParameters.
		/// </summary>
		protected BaseResult FindProductsDB(bool p_loadChildren)
		{
			SqlCommand tempCmd = new SqlCommand();
			
			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandType = CommandType.StoredProcedure;
            tempCmd.CommandText = "[au5_FindProducts]";
			
			this.CreateParameterList(tempCmd);
			this.LoadSearchParameters(tempCmd.Parameters);
            return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
		}
		
        protected BaseResult FindIncrementalProductsDB(bool p_loadChildren, int p_count)
		{
			SqlCommand tempCmd = new SqlCommand();
			
			// Adds TopCount without clearing first, so earlier search entries are kept and the
			// TopCount entry stays on the instance after this call.
			this.SearchParameters.Set("TopCount", p_count.ToString());

			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandType = CommandType.StoredProcedure;
            tempCmd.CommandText = "[au5_FindIncrementalProducts]";
			
			this.CreateParameterList(tempCmd);
			this.LoadSearchParameters(tempCmd.Parameters);
            return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
		}
		#endregion
		
		#region Lookup Methods
		/// <summary>
		/// Runs au5_LookupProducts with the current SearchParameters. Results are Partial and have
		/// no children, which blocks them from AddProductsDB and UpdateProductsDB.
		/// </summary>
		protected BaseResult LookupProductsDB()
		{
			SqlCommand tempCmd = new SqlCommand();
			
			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandType = CommandType.StoredProcedure;
            tempCmd.CommandText = "[au5_LookupProducts]";
			
			this.CreateParameterList(tempCmd);
			this.LoadSearchParameters(tempCmd.Parameters);
            return this.LoadRecords(tempCmd, false, BaseClass.LoadedStates.Partial);
		}
		#endregion
		
		#region Query Methods
		protected BaseResult QueryProductsDB(string p_whereClause, bool p_loadChildren)
		{
			SqlCommand tempCmd = new SqlCommand();

			// Clears SearchParameters, so any search values set earlier on the instance are gone
			// after a query.
			this.SearchParameters.Clear();
			this.SearchParameters.Set("WhereClause", p_whereClause);

			tempCmd.Connection = this.Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandType = CommandType.StoredProcedure;
            tempCmd.CommandText = "[au5_QueryProducts]";
			
			this.CreateParameterList(tempCmd);
			this.LoadSearchParameters(tempCmd.Parameters);
            return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
		}

		protected BaseResult QueryIncrementalProductsDB(string p_whereClause, bool p_loadChildren, int p_count)
		{
			SqlCommand tempCmd = new SqlCommand();

			// Same reset as QueryProductsDB, with TopCount added after the clause.
			this.SearchParameters.Clear();
			this.SearchParameters.Set("WhereClause", p_whereClause);
			this.SearchParameters.Set("TopCount", p_count.ToString());

			tempCmd.Connection = Connection;
			tempCmd.CommandTimeout = this.Options.CommandTimeout;
			tempCmd.CommandType = CommandType.StoredProcedure;
            tempCmd.CommandText = "[au5_QueryIncrementalProducts]";
			
			this.CreateParameterList(tempCmd);
			this.LoadSearchParameters(tempCmd.Parameters);
            return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
		}
		#endregion

		#region Stored Procedure Methods
		/// <summary>
		/// Runs any named procedure. With p_loadObjects false the result comes from
		/// ExecuteStoredProc; otherwise the rows are loaded as Products.
		/// </summary>
		protected BaseResult ExecuteStoredProcedureDB(string p_spName, bool p_loadObjects, bool p_loadChildren)
		{
			SqlCommand tempCmd = new SqlCommand();
            if (!p_loadObjects)
            {
                return this.ExecuteStoredProc(p_spName);
            }
            else
            {
                tempCmd.Connection = this.Connection;
                tempCmd.CommandTimeout = this.Options.CommandTimeout;
                tempCmd.CommandType = CommandType.StoredProcedure;
                // The name is wrapped in brackets, e.g. "au5_Example" becomes "[au5_Example]". Its
                // arguments come from SearchParameters.
                tempCmd.CommandText = string.Format("[{0}]", p_spName);

                this.CreateParameterList(tempCmd);
                this.LoadSearchParameters(tempCmd.Parameters);
                return this.LoadRecords(tempCmd, p_loadChildren, BaseClass.LoadedStates.Complete);
            }
		}
		#endregion
		
		#region External Access Methods
        /// <summary>
        /// Sends a serialized request to the web service and deserializes the reply. It retries on
        /// any exception within a count and a time limit.
        /// </summary>
        protected BaseWebResponse CallWebService(BaseWebRequest p_webRequest)
        {
            BaseWebResponse tempResponse = null;
            BaseException errorObject;

            Weldetra.DeveloperExpress.wsDataAccess.DataAccess tempDA = null;
            byte[] tempArray;

            DateTime startTime = DateTime.Now;
            TimeSpan tempSpan = DateTime.Now.Subtract(startTime);
            // RemoteRetryDurationThreshold is read as a number of seconds.
            TimeSpan thresholdSpan = new TimeSpan(0, 0, this.Options.RemoteRetryDurationThreshold);
            int retryCount = 0;

            while (true)
            {
                try
                {
                    // The request is refilled on each attempt with catalog, password and the
                    // instance's MaxResults settings before it is serialized.
                    p_webRequest.Catalog = this.Options.ConnectionStringPrefix;
                    p_webRequest.Password = this.Options.WebServicePassword;
                    p_webRequest.MaxResultBehavior = this.MaxResultBehavior;
                    p_webRequest.MaxResults = this.MaxResults;

                    tempArray = BaseSerializers.BinarySerialize(p_webRequest, true);
                    
                    tempDA = new Weldetra.DeveloperExpress.wsDataAccess.DataAccess();
                    tempDA.Url = this.Options.WebServiceURL;
                    tempDA.Timeout = this.Options.WebServiceTimeout;

                    // The request bytes are passed by ref; the reply bytes are taken from the
                    // return value.
                    tempArray = tempDA.Execute(ref tempArray, this.Options.ConnectionStringPrefix, this.Options.WebServicePassword);

                    tempResponse = (BaseWebResponse)(BaseWebResponse)BaseSerializers.BinaryDeserialize(tempArray, true);
                    break;
                }
                catch (Exception x)
                {
                    tempSpan = DateTime.Now.Subtract(startTime);
                    // There is no wait between attempts. Example: RemoteRetryCount 2 and a
                    // threshold of 30 allow at most three attempts, and fewer once 30 seconds have
                    // passed since the first began. After the last one the exception text becomes
                    // an UnknownError response instead of being thrown.
                    if (retryCount < this.Options.RemoteRetryCount && tempSpan < thresholdSpan)
                    {
                        retryCount++;
                    }
                    else
                    {
                        errorObject = new BaseException(string.Format("Error attempting to communicate with web service - {0}", x.ToString()));
                        tempResponse = new BaseWebResponse(BaseWebResponse.ResultTypes.UnknownError, errorObject.Message, errorObject);
                        break;
                    }
                }
                finally
                {
                    // A new proxy is created and disposed on each attempt.
                    if (tempDA != null)
                    {
                        tempDA.Dispose();
                        tempDA = null;
                    }
                }
            }
            return tempResponse;
        }

        /// <summary>
        /// Routes a request to the WCF or web service according to ConnectionType, then makes sure
        /// the response Data is a BaseResult.
        /// </summary>
        private BaseWebResponse CallRemoteService(BaseWebRequest p_request, MethodBase p_mthd)
        {
            BaseWebResponse tempResponse = null;
            BaseResult returnObj = null;

            try
            {
                switch (this.Options.ConnectionType)
                {
                    case BaseDataAccessOptions.ConnectionTypes.WcfService:
                        tempResponse = this.CallWcfService(p_request);
                        break;
                    case BaseDataAccessOptions.ConnectionTypes.WebService:
                        tempResponse = this.CallWebService(p_request);
                        break;
                    default:
                        // Any other type, including Database, returns an UnknownError response
                        // whose Data is a -1 BaseResult naming the helper method.
                        return new BaseWebResponse(BaseWebResponse.ResultTypes.UnknownError, string.Format("ConnectionType not supported for {0}", p_mthd.Name), new BaseResult(-1, string.Format("ConnectionType not supported for {0}", p_mthd.Name)));
                }
            }
            catch (Exception x)
            {
                return new BaseWebResponse(BaseWebResponse.ResultTypes.UnknownError, string.Format("ConnectionType not supported for {0}", p_mthd.Name), new BaseResult(-1, string.Format("Unknown Error Method: {0}  Exception: {1}", p_mthd.Name, x.Message)));
            }

            try
            {
                // The ...Remote helpers cast Data straight to BaseResult. When that cast fails
                // here, Data is replaced by a SqlError BaseResult so their cast succeeds.
                returnObj = (BaseResult)tempResponse.Data;
            }
            catch (Exception x)
            {
                // A failed cast from a BaseException, whose exception text names both types, keeps
                // the remote exception's message; any other failure keeps the cast error's own
                // message.
                if (x.ToString().ToLower().Contains("baseexception") && x.ToString().ToLower().Contains("baseresult"))
                {
                    BaseException tempEx = (BaseException)tempResponse.Data;
                    tempResponse.Data = new BaseResult((int)BaseResult.ResultTypes.SqlError, tempEx.Message);
                }
                else
                {
                    Exception tempEx = x;
                    tempResponse.Data = new BaseResult((int)BaseResult.ResultTypes.SqlError, tempEx.Message);
                }
            }

            return tempResponse;
        }

        /// <summary>
        /// Sends a collection save to the remote service and copies the returned collection back
        /// when asked.
        /// </summary>
        protected BaseResult SaveProductsRemote(ProductCollection p_productCollection, bool p_returnCollection)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			// Method is the caller's name taken from the stack, Save or Delete, while Parameters
			// describe this helper's own signature. Its (ProductCollection, bool) matches
			// Save(ProductCollection, bool) and Delete(ProductCollection, bool), so it must be
			// called directly from the public method it stands for.
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			// Each entry pairs a parameter name with its full type name, e.g.
			// ("p_returnCollection", "System.Boolean"). ParameterData holds the values in the same
			// order.
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_productCollection);
			tempRequest.ParameterData.Add(p_returnCollection);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			
			tempReturn = (BaseResult)tempResponse.Data;
			// On a non-negative code with the return requested, the first ParameterData entry of
			// the response is assigned into the caller's collection.
			if (tempReturn.ResultCode >= 0 & p_returnCollection)
			{
				p_productCollection.Assign((ProductCollection)tempResponse.ParameterData[0], true, false);
			}
			
			return tempReturn;
		}
		
		/// <summary>
		/// Stands for Delete(int): Method becomes the caller's name and the single (int) parameter
		/// matches that overload.
		/// </summary>
		protected BaseResult DeleteProductRemote(int p_productID)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_productID);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Called from Load(int, bool), whose signature matches this helper's (int, bool); the ID
		/// and flag are sent in that order.
		/// </summary>
		protected BaseResult GetProductRemote(int p_productID, bool p_loadChildren)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_productID);
			tempRequest.ParameterData.Add(p_loadChildren);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Matches Load(int, bool, int); the ID, children flag and row limit are sent in that
		/// order.
		/// </summary>
		protected BaseResult GetIncrementalProductRemote(int p_productID, bool p_loadChildren, int p_count)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[2].Name, m.GetParameters()[2].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_productID);
			tempRequest.ParameterData.Add(p_loadChildren);
			tempRequest.ParameterData.Add(p_count);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Matches Load(bool); the children flag is the only value sent.
		/// </summary>
		protected BaseResult GetProductsRemote(bool p_loadChildren)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_loadChildren);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Called from Find(bool), but its (BaseSearchParametersCollection, bool) matches
		/// Find(BaseSearchParametersCollection, bool). The instance's SearchParameters go as the
		/// first value.
		/// </summary>
		protected BaseResult FindProductsRemote(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_searchParameters);
			tempRequest.ParameterData.Add(p_loadChildren);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Called from Find(bool, int), with a signature matching
		/// Find(BaseSearchParametersCollection, bool, int); the search values, flag and count are
		/// sent in that order.
		/// </summary>
		protected BaseResult FindIncrementalProductsRemote(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren, int p_count)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[2].Name, m.GetParameters()[2].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_searchParameters);
			tempRequest.ParameterData.Add(p_loadChildren);
			tempRequest.ParameterData.Add(p_count);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Called from Lookup(), with a signature matching Lookup(BaseSearchParametersCollection);
		/// the current SearchParameters are sent as its value.
		/// </summary>
		protected BaseResult LookupProductsRemote(BaseSearchParametersCollection p_searchParameters)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_searchParameters);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Matches Query(string, bool); the raw where clause is sent as the first value.
		/// </summary>
		protected BaseResult QueryProductsRemote(string p_whereClause, bool p_loadChildren)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_whereClause);
			tempRequest.ParameterData.Add(p_loadChildren);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Matches Query(string, bool, int); the where clause, flag and row limit are sent in that
		/// order.
		/// </summary>
		protected BaseResult QueryIncrementalProductsRemote(string p_whereClause, bool p_loadChildren, int p_count)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[2].Name, m.GetParameters()[2].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_whereClause);
			tempRequest.ParameterData.Add(p_loadChildren);
			tempRequest.ParameterData.Add(p_count);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Called from ExecuteStoredProcedure(string, bool, bool), while its four parameter types
		/// match the (string, BaseSearchParametersCollection, bool, bool) overload. The current
		/// SearchParameters fill the second slot.
		/// </summary>
		protected BaseResult ExecuteStoredProcedureRemote(string p_spName, BaseSearchParametersCollection p_searchParameters, bool p_loadObjects, bool p_loadChildren)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[1].Name, m.GetParameters()[1].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[2].Name, m.GetParameters()[2].ParameterType.ToString()));
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[3].Name, m.GetParameters()[3].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_spName);
			tempRequest.ParameterData.Add(p_searchParameters);
			tempRequest.ParameterData.Add(p_loadObjects);
			tempRequest.ParameterData.Add(p_loadChildren);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		
		/// <summary>
		/// Matches GetCount(string); the filter text is sent as is, empty for an unfiltered count.
		/// </summary>
		protected BaseResult GetCountRemote(string p_filter)		
		{
			BaseResult tempReturn = null;
			BaseWebRequest tempRequest = null;
			BaseWebResponse tempResponse = null;
            MethodBase m;
            m = MethodBase.GetCurrentMethod();
			
			tempRequest = new BaseWebRequest();
			tempRequest.AssemblyNamespace = this.GetType().Namespace.ToString();
			tempRequest.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			tempRequest.Instance = this.GetType().Name;
			tempRequest.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			tempRequest.Parameters.Add(new BaseParameterInfo(m.GetParameters()[0].Name, m.GetParameters()[0].ParameterType.ToString()));
			tempRequest.ParameterData.Add(p_filter);
			
			tempResponse = this.CallRemoteService(tempRequest, m);
			// CallRemoteService has already replaced a Data that is not a BaseResult with an error
			// result, so this cast yields a BaseResult.
			tempReturn = (BaseResult)tempResponse.Data;
			return tempReturn;
		}
		#endregion
    }
}
