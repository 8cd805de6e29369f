/*
 * Reads and writes ProductUpdate records, either directly against SQL Server or through a remote
 * data-access service, depending on Options.ConnectionType. Each public method (Load, Save,
 * Delete, Find, Lookup, Query, ExecuteStoredProcedure, GetCount) only validates its input and
 * dispatches to a matching DB or Remote method. On the direct path, every read goes through
 * LoadRecords, which turns reader rows into ProductUpdate objects. Every write goes through
 * SaveProductUpdatesDB, which splits a collection into delete, update and add sets and runs them
 * in one transaction. The methods share state inherited from the base class: Connection,
 * Transaction, the UseSharedConnection flag that says who owns them, SearchParameters, and the
 * MaxResults settings. Search-style calls rely on SearchParameters being filled before the DB
 * method reads it through LoadSearchParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading.Tasks;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace Updater.DataAccess
{
	/// <summary>
	///  Updater.DataAccess.ProductUpdates
	///  Data Access class for working with ProductUpdate and ProductUpdateCollection objects.
	/// </summary>
	public class ProductUpdates:BaseDataAccessClassSQL
	{

		#region Public Constructors
		/// <summary>
		///  ProductUpdates.ProductUpdates Constructor
		///  This constructor is used for SQL Connections and Transactions.
		/// </summary>
		/// <param name="p_sqlConnection">(SqlConnection) p_sqlConnection</param>
		/// <param name="p_sqlTransaction">(SqlTransaction) p_sqlTransaction</param>
		/// <param name="p_connectionOptions">(BaseDataAccessOptions) p_connectionOptions</param>
		public ProductUpdates(SqlConnection p_sqlConnection, SqlTransaction p_sqlTransaction, BaseDataAccessOptions p_connectionOptions):base(p_sqlConnection, p_sqlTransaction, p_connectionOptions)
		{
		}


		/// <summary>
		///  ProductUpdates.ProductUpdates Constructor
		///  This constructor is used for SQL Connections, but not transactions.
		/// </summary>
		/// <param name="p_connectionOptions">(BaseDataAccessOptions) p_connectionOptions</param>
		public ProductUpdates(BaseDataAccessOptions p_connectionOptions):base(p_connectionOptions)
		{
		}

		#endregion
		#region Class Methods



		/// <summary>
		/// ProductUpdates.Load - Loads a single ProductUpdate object from the database, including
		///             its child records.
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Load(int p_productUpdateID)
		{
			// This overload asks for child records, while the other short overloads Load(),
			// Load(int, int), Find() and Query(string) pass false. Children come from the virtual
			// LoadChildRecords, which LoadRecords calls once per row when asked.
			return this.Load(p_productUpdateID, true);
		}


		/// <summary>
		/// ProductUpdates.Load - Loads a single ProductUpdate object from the database.
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Load(int p_productUpdateID, bool p_loadChildren)
		{
			try
			{

				// Every public entry point dispatches this way. Only ConnectionTypes.SQLConnection
				// reaches the database directly; any other value goes to the matching Remote
				// method. There, CallRemoteService accepts only WCF and WebServices and turns any
				// other type into a failed response.
				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						return this.GetProductUpdateDB(p_productUpdateID, p_loadChildren);
					default:
						return this.GetProductUpdateRemote(p_productUpdateID, p_loadChildren);
				}

			}
			catch (Exception ex)
			{
				// Any exception from the chosen path ends here as code -1. This includes the
				// BaseException that LoadRecords throws when MaxResultBehavior is ErrorRaised. The
				// message embeds ex.ToString(), so it carries the stack trace as well as the
				// message. The last argument tags the source as assembly name, class name and
				// overload.
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Load(int, bool)", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Load - Loads a subset of ProductUpdates from the database
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <param name="p_count">(Integer) Number of ProductUpdates to return</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Load(int p_productUpdateID, int p_count)
		{
			// Unlike Load(int), this subset overload does not load child records.
			return this.Load(p_productUpdateID, false, p_count);
		}


		/// <summary>
		/// ProductUpdates.Load - Loads a subset of ProductUpdates from the database
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <param name="p_loadChildren">(bool) Load chil records</param>
		/// <param name="p_count">(Integer) Number of ProductUpdates to return</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Load(int p_productUpdateID, bool p_loadChildren, int p_count)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// The incremental read calls the same au5_GetProductUpdates procedure as
						// the single and full loads, adding a @TopCount parameter.
						// p_productUpdateID is passed through as the reference point, and 0 is not
						// rejected on this path.
						return this.GetIncrementalProductUpdateDB(p_productUpdateID, p_loadChildren, p_count);
					default:
						return this.GetIncrementalProductUpdateRemote(p_productUpdateID, p_loadChildren, p_count);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Load(int, bool, Int32)", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Load - Loads all ProductUpdate objects from the database, without loading
		/// any child records.
		/// </summary>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Load()
		{
			return this.Load(false);
		}


		/// <summary>
		/// ProductUpdates.Load - Loads all ProductUpdate objects from the database.
		/// </summary>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Load(bool p_loadChildren)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// GetProductUpdatesDB sends @ProductUpdateID = 0 to the same procedure
						// that GetProductUpdateDB uses for one record. GetProductUpdateDB rejects
						// 0, which keeps the two calls apart.
						return this.GetProductUpdatesDB(p_loadChildren);
					default:
						return this.GetProductUpdatesRemote(p_loadChildren);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Load(bool)", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Save - Saves a single ProductUpdate to the database.
		/// </summary>
		/// <param name="p_productUpdate">(ProductUpdate) p_productUpdate</param>
		/// <returns>BaseResult</returns>
		public BaseResult Save(BusinessObjects.ProductUpdate p_productUpdate)
		{
			// The single-item and collection saves both default to returning the saved data. Pass
			// false to get only the status.
			return this.Save(p_productUpdate, true);
		}


		/// <summary>
		/// ProductUpdates.Save - Saves a single ProductUpdate to the database.
		/// </summary>
		/// <param name="p_productUpdate">(ProductUpdate) p_productUpdate</param>
		/// <param name="p_returnRecord">(bool) Return the record from the server</param>
		/// <returns>BaseResult</returns>
		public BaseResult Save(BusinessObjects.ProductUpdate p_productUpdate, bool p_returnRecord)
		{
			BusinessObjects.ProductUpdateCollection productUpdateCollection;
			BaseResult result = null;

			// A null item is reported with code 1 rather than a negative code, and nothing is sent
			// anywhere.
			if (p_productUpdate == null)
			{
				return new BaseResult(1, "ProductUpdate passed was null.");
			}

			// Wrapping the one item in a new collection lets single and bulk saves share the same
			// validation and dispatch, including the ItemsModified check.
			productUpdateCollection = new BusinessObjects.ProductUpdateCollection();
			productUpdateCollection.Add(p_productUpdate);
			result = this.Save(productUpdateCollection, p_returnRecord);

			// When the save succeeds and the record was requested, Data is replaced with the
			// caller's item. Callers of this overload therefore get a ProductUpdate back, not the
			// one-item collection the collection overload returns.
			if (result.ResultType == BaseResult.ResultTypes.Success && p_returnRecord)
			{
				result.Data = p_productUpdate;
			}

			return result;
		}


		/// <summary>
		/// ProductUpdates.Save - Saves a collection of ProductUpdates to the database.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) p_productUpdateCollection</param>
		/// <returns>BaseResult</returns>
		public BaseResult Save(BusinessObjects.ProductUpdateCollection p_productUpdateCollection)
		{
			return this.Save(p_productUpdateCollection, true);
		}


		/// <summary>
		/// ProductUpdates.Save - Saves a collection of ProductUpdates to the Database.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) p_productUpdateCollection</param>
		/// <param name="p_returnCollection">(bool) Return the collection from the server</param>
		/// <returns>BaseResult</returns>
		public BaseResult Save(BusinessObjects.ProductUpdateCollection p_productUpdateCollection, bool p_returnCollection)
		{
			BaseResult _result = null;

			try
			{
				// Checks run in a fixed order: null returns 1, empty returns 0, and a collection
				// with no modified items returns 0 (optionally echoing the collection). Only after
				// these does anything reach the database or the service. Because of the
				// ItemsModified check, unchanged collections never get to SaveProductUpdatesDB
				// from here. Delete bypasses this check by calling that method directly.
				if (p_productUpdateCollection == null)
				{
					return new BaseResult(1, "p_productUpdateCollection passed was <null>.");
				}

				if (p_productUpdateCollection.Count == 0)
				{
					return new BaseResult(0, "p_productUpdateCollection was empty. No records to save.");
				}

				if (!p_productUpdateCollection.ItemsModified)
				{
					if (p_returnCollection)
					{
						return new BaseResult(0, "p_productUpdateItems in collection were not changed. No records to save.", p_productUpdateCollection);
					}
					else
					{
						return new BaseResult(0, "p_productUpdateItems in collection were not changed. No records to save.");
					}
				}

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// On the SQL path SaveProductUpdatesDB returns only a status with no data.
						// When p_returnCollection is set, the caller's own collection is attached
						// as Data, so the caller sees the objects as AddProductUpdatesDB and
						// UpdateProductUpdatesDB left them.
						_result = this.SaveProductUpdatesDB(p_productUpdateCollection);

						if (_result.ResultType != BaseResult.ResultTypes.Success)
						{
							return _result;
						}

						if (p_returnCollection)
						{
							_result.Data = p_productUpdateCollection;
						}

						break;
					default:
						// The remote method receives p_returnCollection itself. It copies the
						// server's collection into the caller's, so no Data assignment is needed
						// on this branch.
						_result = this.SaveProductUpdatesRemote(p_productUpdateCollection, p_returnCollection);

						if (_result.ResultType != BaseResult.ResultTypes.Success)
						{
							return _result;
						}
						break;
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Save", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));

			}

			// Reached only after a successful save on either path. Failures were returned
			// unchanged above, with the code and message from the lower layer.
			return _result;
		}


		/// <summary>
		/// ProductUpdates.Delete - Deletes a ProductUpdate from the database
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <returns>BaseResult</returns>
		public BaseResult Delete(int p_productUpdateID)
		{
			try
			{
				// Only 0 is refused as an ID. Negative IDs are passed on, and on the DB path the
				// procedure's return code decides the outcome.
				if (p_productUpdateID == 0)
				{
					return new BaseResult(1, "p_productUpdateID passed was Invalid.");
				}

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// On the SQL path this runs a single au5_DeleteProductUpdate call in its
						// own transaction, unless a shared connection is already active.
						return this.DeleteProductUpdateDB(p_productUpdateID);
					default:
						return this.DeleteProductUpdateRemote(p_productUpdateID);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Delete", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));

			}
		}


		/// <summary>
		/// ProductUpdates.Delete - Deletes a single ProductUpdate from the database.
		/// </summary>
		/// <param name="p_productUpdate">(ProductUpdate) p_productUpdate</param>
		/// <returns>BaseResult</returns>
		public BaseResult Delete(BusinessObjects.ProductUpdate p_productUpdate)
		{
			// Defaults to handing back the deleted record.
			return this.Delete(p_productUpdate, true);
		}


		/// <summary>
		/// ProductUpdates.Delete - Deletes a single ProductUpdate from the database.
		/// </summary>
		/// <param name="p_productUpdate">(ProductUpdate) p_productUpdate</param>
		/// <param name="p_returnRecord">(bool) Return a copy of the deleted record.</param>
		/// <returns>BaseResult</returns>
		public BaseResult Delete(BusinessObjects.ProductUpdate p_productUpdate, bool p_returnRecord)
		{
			BusinessObjects.ProductUpdateCollection productUpdateCollection;
			BaseResult result = null;

			if (p_productUpdate == null)
			{
				return new BaseResult(1, "ProductUpdate passed was null.");
			}

			productUpdateCollection = new BusinessObjects.ProductUpdateCollection();
			productUpdateCollection.Add(p_productUpdate);
			// Goes through the collection overload, which flags the item Deleted and runs it
			// through the save path.
			result = this.Delete(productUpdateCollection, p_returnRecord);

			// Both operands of & are evaluated. On success with p_returnRecord, result.Data is
			// cast to a collection and its first element is copied into the caller's item with
			// Assign; the caller's item then becomes Data. On the SQL path that collection is the
			// one built just above. On the remote path it is the Data the server returned.
			if (result.ResultType == BaseResult.ResultTypes.Success & p_returnRecord)
			{
				productUpdateCollection = (BusinessObjects.ProductUpdateCollection)result.Data;
				p_productUpdate.Assign(productUpdateCollection[0]);
				result.Data = p_productUpdate;
			}

			return result;
		}


		/// <summary>
		/// ProductUpdates.Delete - Deletes a collection of ProductUpdates to the database.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) p_productUpdateCollection</param>
		/// <returns>BaseResult</returns>
		public BaseResult Delete(BusinessObjects.ProductUpdateCollection p_productUpdateCollection)
		{
			return this.Delete(p_productUpdateCollection, true);
		}


		/// <summary>
		/// ProductUpdates.Delete - Deletes a collection of ProductUpdates to the Database.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) p_productUpdateCollection</param>
		/// <param name="p_returnCollection">(bool) Return a copy of the deleted records</param>
		/// <returns>BaseResult</returns>
		public BaseResult Delete(BusinessObjects.ProductUpdateCollection p_productUpdateCollection, bool p_returnCollection)
		{
			BaseResult _result = null;
			string _resultMessage = "";


			try
			{

				// Only null (code 1) and empty (code 0) are filtered out. Unlike Save, there is no
				// ItemsModified test, so unchanged items are deleted too.
				if (p_productUpdateCollection == null)
				{
					return new BaseResult(1, "p_productUpdateCollection passed was <null>.");
				}

				if (p_productUpdateCollection.Count == 0)
				{
					return new BaseResult(0, "p_productUpdateCollection was empty. No records to delete.");
				}

				// Setting DeletedState on every item makes SaveProductUpdatesDB place all of them
				// in its delete set, whatever their Modified or IsNew state. The flag is left on
				// the caller's objects afterwards.
				foreach (BusinessObjects.ProductUpdate _object in p_productUpdateCollection)
				{
					_object.DeletedState = BaseClass.DeletedStates.Deleted;
				}


				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// Deletion reuses SaveProductUpdatesDB rather than calling
						// DeleteProductUpdatesDB directly. This way it shares that method's
						// connection and transaction ownership rules.
						_result = this.SaveProductUpdatesDB(p_productUpdateCollection);

						if (_result.ResultType != BaseResult.ResultTypes.Success)
						{
							return _result;
						}

						if (p_returnCollection)
						{
							_result.Data = p_productUpdateCollection;
						}

						break;
					default:
						// On the remote path a delete is sent as a save of the flagged collection.
						// The server receives the objects with DeletedState already set.
						_result = this.SaveProductUpdatesRemote(p_productUpdateCollection, p_returnCollection);

						if (_result.ResultType != BaseResult.ResultTypes.Success)
						{
							return _result;
						}
						break;
				}


				// The message is chosen by item count: one item gives "ProductUpdate Deleted.",
				// three give "ProductUpdates Deleted."
				if (p_productUpdateCollection.Count == 1)
				{
					_resultMessage = "ProductUpdate Deleted.";
				}
				else
				{
					_resultMessage = "ProductUpdates Deleted.";
				}

				// The save result is replaced by a fresh code-0 result carrying the delete
				// message. The save's own Data is kept only when p_returnCollection is set.
				if (p_returnCollection && _result.ResultType == BaseResult.ResultTypes.Success)
				{
					return new BaseResult(0, _resultMessage, _result.Data);
				}
				else
				{
					return new BaseResult(0, _resultMessage);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Delete", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Find - Loads a collection of ProductUpdate objects from the database, without loading
		/// any child records.
		/// </summary>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Find()
		{
			return this.Find(false);
		}


		/// <summary>
		/// ProductUpdates.Find - Find a collection of ProductUpdate objects from the database in a single call.
		/// </summary>
		/// <param name="p_searchParameters">BaseSearchParameters containing name-value pairs.</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Find(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren)
		{
			// The instance SearchParameters is cleared and refilled from the caller's collection.
			// The values stay there after the call, so a later Find(bool), Find(bool, int) or
			// Lookup() without parameters reuses them. p_searchParameters must not be null,
			// because this loop runs before any try block.
			this.SearchParameters.Clear();

			foreach (string _key in p_searchParameters.Keys)
			{
				var _tempValue = p_searchParameters[_key];
				this.SearchParameters.Set(_key, _tempValue);
			}

			return this.Find(p_loadChildren);
		}


		/// <summary>
		/// ProductUpdates.Find - Loads a collection of ProductUpdate objects from the database.
		/// </summary>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Find(bool p_loadChildren)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// FindProductUpdatesDB reads the filters from this.SearchParameters
						// through LoadSearchParameters, while the remote path sends the collection
						// itself. Both depend on SearchParameters having been filled before this
						// call.
						return this.FindProductUpdatesDB(p_loadChildren);
					default:
						return this.FindProductUpdatesRemote(this.SearchParameters, p_loadChildren);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Find", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Find - Loads a subset of ProductUpdate objects from the database, without loading
		/// any child records.
		/// </summary>
		/// <param name="p_count">(int) p_count</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Find(int p_count)
		{
			// The count-limited search without parameters skips child records and uses whatever
			// SearchParameters already holds.
			return this.Find(false, p_count);
		}


		/// <summary>
		/// ProductUpdates.Find - Find a subset of ProductUpdate objects from the database in a single call.
		/// </summary>
		/// <param name="p_searchParameters">BaseSearchParameters containing name-value pairs.</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <param name="p_count">(int) p_count</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Find(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren, int p_count)
		{
			// Same clear-and-copy as the two-argument Find. Here the TopCount entry is added
			// later, by FindIncrementalProductUpdatesDB on the SQL path.
			this.SearchParameters.Clear();

			foreach (string _key in p_searchParameters.Keys)
			{
				var _tempValue = p_searchParameters[_key];
				this.SearchParameters.Set(_key, _tempValue);
			}

			return this.Find(p_loadChildren, p_count);
		}


		/// <summary>
		/// ProductUpdates.Find - Loads a subset of ProductUpdate objects from the database.
		/// </summary>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <param name="p_count">(int) p_count</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Find(bool p_loadChildren, int p_count)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// FindIncrementalProductUpdatesDB writes p_count into SearchParameters
						// under TopCount as a string. That entry stays for later searches on this
						// instance until the next Clear.
						return this.FindIncrementalProductUpdatesDB(p_loadChildren, p_count);
					default:
						return this.FindIncrementalProductUpdatesRemote(this.SearchParameters, p_loadChildren, p_count);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Find", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Lookup - Loads a partially populated collection of ProductUpdate objects from the database.
		/// </summary>
		/// <param name="p_searchParameters">BaseSearchParameters object with column-value pairs.</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Lookup(BaseSearchParametersCollection p_searchParameters)
		{
			// Lookup shares the instance SearchParameters with Find, so parameters set here remain
			// visible to a following Find call.
			this.SearchParameters.Clear();

			foreach (string _key in p_searchParameters.Keys)
			{
				var _tempValue = p_searchParameters[_key];
				this.SearchParameters.Set(_key, _tempValue);
			}

			return this.Lookup();
		}


		/// <summary>
		/// ProductUpdates.Lookup - Loads a partially populated collection of ProductUpdate objects from the database.
		/// </summary>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Lookup()
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// Lookup results are loaded as PartialObject and never get children.
						// AddProductUpdatesDB and UpdateProductUpdatesDB refuse PartialObject
						// items, so these objects cannot be saved as they stand.
						return this.LookupProductUpdatesDB();
					default:
						return this.LookupProductUpdatesRemote(this.SearchParameters);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Lookup", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Query - Query Form
		/// </summary>
		/// <param name="p_whereClause">(String) Where clause</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Query(string p_whereClause)
		{
			// The where-clause query defaults to no child records.
			return this.Query(p_whereClause, false);
		}


		/// <summary>
		/// ProductUpdates.Query - Query Form
		/// </summary>
		/// <param name="p_whereClause">(String) Where clause</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Query(string p_whereClause, bool p_loadChildren)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// QueryProductUpdatesDB clears SearchParameters and stores the clause
						// under WhereClause, so filters set earlier by Find or Lookup are gone
						// after a query.
						return this.QueryProductUpdatesDB(p_whereClause, p_loadChildren);
					default:
						return this.QueryProductUpdatesRemote(p_whereClause, p_loadChildren);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Query", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.Query - Query Form
		/// </summary>
		/// <param name="p_whereClause">(String) Where clause</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <param name="p_count">(int) p_count</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult Query(string p_whereClause, bool p_loadChildren, int p_count)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// The incremental query stores both WhereClause and TopCount in
						// SearchParameters before calling its procedure.
						return this.QueryIncrementalProductUpdatesDB(p_whereClause, p_loadChildren, p_count);
					default:
						return this.QueryIncrementalProductUpdatesRemote(p_whereClause, p_loadChildren, p_count);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.Query", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.ExecuteStoredProcedure - Execute ExecuteStoredProcedure
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <param name="p_parameters">(BaseSearchParameters) Parameters to pass to the SP.</param>
		/// <param name="p_loadObjects">(Bool) Load the result set into ProductUpdate Objects</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult ExecuteStoredProcedure(string p_spName, BaseSearchParametersCollection p_parameters, bool p_loadObjects)
		{
			// Objects built from the procedure's rows, if requested, get no child records by
			// default.
			return this.ExecuteStoredProcedure(p_spName, p_parameters, p_loadObjects, false);
		}


		/// <summary>
		/// ProductUpdates.ExecuteStoredProcedure - Execute ExecuteStoredProcedure
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <param name="p_parameters">(BaseSearchParameters) Parameters to pass to the SP.</param>
		/// <param name="p_loadObjects">(Bool) Load the result set into ProductUpdate Objects</param>
		/// <param name="p_loadChildren">(Bool) Load Children - False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult ExecuteStoredProcedure(string p_spName, BaseSearchParametersCollection p_parameters, bool p_loadObjects, bool p_loadChildren)
		{
			string parameterValue = null;

			// Parameter values are copied as strings into the cleared instance SearchParameters.
			// The three-argument overload then reads them from there rather than from
			// p_parameters.
			this.SearchParameters.Clear();
			foreach (string _key in p_parameters.Keys)
			{
				parameterValue = p_parameters[_key];
				this.SearchParameters.Set(_key, parameterValue);
			}

			return this.ExecuteStoredProcedure(p_spName, p_loadObjects, p_loadChildren);
		}


		/// <summary>
		/// ProductUpdates.ExecuteStoredProcedure - Execute ExecuteStoredProcedure
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <param name="p_loadObjects">(Bool) Load the result set into ProductUpdate Objects</param>
		/// <param name="p_loadChildren">(Bool) Load Children - False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult ExecuteStoredProcedure(string p_spName, bool p_loadObjects, bool p_loadChildren)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// When p_loadObjects is false, ExecuteStoredProcedureDB hands the name to
						// ExecuteStoredProc and builds no ProductUpdate objects. When it is true,
						// the procedure's rows go through LoadRecords like any search.
						return this.ExecuteStoredProcedureDB(p_spName, p_loadObjects, p_loadChildren);
					default:
						return this.ExecuteStoredProcedureRemote(p_spName, this.SearchParameters, p_loadObjects, p_loadChildren);
				}
			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.ExecuteStoredProcedure", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.ExecuteStoredProcedure - Execute ExecuteStoredProcedure
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <param name="p_loadObjects">(Bool) Loadobjects</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult ExecuteStoredProcedure(string p_spName, bool p_loadObjects)
		{
			// Without p_loadChildren, the procedure runs with child loading off.
			return this.ExecuteStoredProcedure(p_spName, p_loadObjects, false);
		}


		/// <summary>
		/// ProductUpdates.ExecuteStoredProcedure - Execute ExecuteStoredProcedure
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult ExecuteStoredProcedure(string p_spName)
		{
			// The bare-name form neither loads objects nor children, so on the SQL path it goes
			// straight to ExecuteStoredProc.
			return this.ExecuteStoredProcedure(p_spName, false, false);
		}


		/// <summary>
		/// ProductUpdates.GetCount - Returns the number of ProductUpdates in
		///             the database.
		/// </summary>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult GetCount()
		{
			// An empty filter counts the whole table, since GetCountDB drops the WHERE clause when
			// the trimmed filter is blank.
			return this.GetCount("");
		}


		/// <summary>
		/// ProductUpdates.GetCount - Returns the number of ProductUpdates in
		///             the database matching a filter.
		/// </summary>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		public BaseResult GetCount(string p_filter)
		{
			try
			{

				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.SQLConnection:
						// On success the count is in Data as an int, with code 0.
						return this.GetCountDB(p_filter);
					default:
						return this.GetCountRemote(p_filter);
				}

			}
			catch (Exception ex)
			{
				return new BaseResult(-1, string.Format("Error Encountered.  Error: {0}", ex), string.Format("{0}.{1}.GetCount", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
		}


		/// <summary>
		/// ProductUpdates.LoadChildRecords - Loads child records for a ProductUpdate.
		/// </summary>
		protected virtual BaseResult LoadChildRecords(BusinessObjects.ProductUpdate p_item)
		{
			// Returns code 0 with an empty message and this instance as Data. The method is
			// virtual. LoadRecords checks only the returned ResultType and stops loading on
			// anything other than Success.
			BaseResult _result = null;

			_result = new BaseResult(0, "", this);
			return _result;
		}


		/// <summary>
		/// ProductUpdates.SaveChildRecords - Saves child records for a ProductUpdate.
		/// </summary>
		/// <param name="p_item">(ProductUpdate) p_item</param>
		/// <returns>BaseResult</returns>
		protected BaseResult SaveChildRecords(BusinessObjects.ProductUpdate p_item)
		{
			// Called after each row that AddProductUpdatesDB or UpdateProductUpdatesDB writes
			// successfully. Those callers abort and roll back only when the returned ResultType is
			// Fail.
			BaseResult _result = null;

			_result = new BaseResult(0, "", this);
			return _result;
		}


		/// <summary>
		/// ProductUpdates.SaveProductUpdatesDB - Saves a collection of ProductUpdate objects to the database.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) ProductUpdate Collection Object.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult SaveProductUpdatesDB(BusinessObjects.ProductUpdateCollection p_productUpdateCollection)
		{
			BaseResult _result = null;
			// The current time, to seven fractional digits, is the snapshot name passed to
			// SaveState before each object is written and to RestoreState if the batch fails. An
			// example value is "14:03:27.1234567".
			string _stateName = DateTime.Now.ToString("HH:mm:ss.fffffff");
			bool _savingErrorEncountered = false;
			// Records whether an outer caller already holds the shared connection and transaction.
			// When it is true, this method never commits, rolls back or closes, and leaves that to
			// the owner.
			bool _useSharedConnection = this.UseSharedConnection;
			BusinessObjects.ProductUpdateCollection _addCollection = new BusinessObjects.ProductUpdateCollection();
			BusinessObjects.ProductUpdateCollection _updateCollection = new BusinessObjects.ProductUpdateCollection();
			BusinessObjects.ProductUpdateCollection _deleteCollection = new BusinessObjects.ProductUpdateCollection();

			if (p_productUpdateCollection == null)
			{
				return new BaseResult(1, "ProductUpdates passed was null.");
			}

			try
			{
				// Each item goes to exactly one set or none. Deleted items go to delete regardless
				// of other flags. Modified new items are added and modified existing items are
				// updated. Unmodified, non-deleted items are skipped.
				foreach (BusinessObjects.ProductUpdate _object in p_productUpdateCollection)
				{
					if (_object.DeletedState == BaseClass.DeletedStates.Deleted)
					{
						_deleteCollection.Add(_object);
						continue;
					}

					if (_object.Modified)
					{
						if (_object.IsNew())
						{
							_addCollection.Add(_object);
							continue;
						}
						else
						{
							_updateCollection.Add(_object);
							continue;
						}
					}
				}


				// If there is work and no outer owner, this call opens the connection and begins
				// one transaction. It also sets UseSharedConnection, so the Delete, Update and Add
				// helpers join that transaction instead of opening their own. The finally block
				// resets the flag.
				if ((_deleteCollection.Count > 0 || _addCollection.Count > 0 || _updateCollection.Count > 0) && !_useSharedConnection)
				{
					this.UseSharedConnection = true;
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				// The sets run in a fixed order: deletes, then updates, then adds. The first
				// helper returning a negative code stops the batch. Setting
				// _savingErrorEncountered before returning makes the finally block roll back and
				// restore state.
				if (_deleteCollection.Count > 0)
				{
					_result = this.DeleteProductUpdatesDB(_deleteCollection);

					if (_result.ResultCode < 0)
					{
						_savingErrorEncountered = true;
						return _result;
					}
				}


				if (_updateCollection.Count > 0 && !_savingErrorEncountered)
				{
					_result = this.UpdateProductUpdatesDB(_updateCollection, _stateName);

					if (_result.ResultCode < 0)
					{
						_savingErrorEncountered = true;
						return _result;
					}
				}


				if (_addCollection.Count > 0 && !_savingErrorEncountered)
				{
					_result = this.AddProductUpdatesDB(_addCollection, _stateName);

					if (_result.ResultCode < 0)
					{
						_savingErrorEncountered = true;
						return _result;
					}
				}

			}
			catch (Exception ex)
			{
				// Any exception marks the batch as failed, so the finally block rolls back. Only
				// ex.Message is kept in the result.
				_savingErrorEncountered = true;
				return new BaseResult(-1, "Database Error Encountered.  Error: " + ex.Message);
			}
			finally
			{

				if (_savingErrorEncountered)
				{
					// Rollback, close and dispose happen only when this call opened the
					// transaction. Under an outer owner the transaction stays open, and that owner
					// decides whether to roll back.
					if (!_useSharedConnection)
					{
						if (this.Transaction != null)
						{
							this.Transaction.Rollback();
						}

						this.Connection.Close();
						if (this.Transaction != null)
						{
							this.Transaction.Dispose();
						}

						this.UseSharedConnection = false;
					}

					// Every object in the original collection is asked to restore the snapshot
					// taken under _stateName. This reverts in-memory changes made during the
					// failed attempt, such as an assigned ProductUpdateID or a cleared Modified
					// flag.
					foreach (BusinessObjects.ProductUpdate _object in p_productUpdateCollection)
					{
						_object.RestoreState(_stateName);
					}

				}
				else
				{
					// On success the owner commits, closes and disposes. Under an outer owner
					// nothing is committed yet.
					if (!_useSharedConnection)
					{
						if (this.Transaction != null)
						{
							this.Transaction.Commit();
						}

						this.Connection.Close();

						if (this.Transaction != null)
						{
							this.Transaction.Dispose();
						}

						this.UseSharedConnection = false;
					}
				}
			}

			// The same result is returned when the collection held nothing to write, because no
			// helper then ran.
			return new BaseResult(0, "ProductUpdates Saved.");
		}


		/// <summary>
		/// ProductUpdates.AddProductUpdatesDB - Adds a collection of new ProductUpdate objects to the Database.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) ProductUpdateCollection object.</param>
		/// <param name="p_stateName">(string) State Name</param>
		/// <returns>BaseResult</returns>
		protected BaseResult AddProductUpdatesDB(BusinessObjects.ProductUpdateCollection p_productUpdateCollection, string p_stateName)
		{
			int returnValue = 0;
			string resultMessage = "";
			SqlCommand sqlCmd = new SqlCommand();
			BaseResult _result = null;
			BusinessObjects.ProductUpdate _object = null;


			if (p_productUpdateCollection == null)
			{
				return new BaseResult(-1, "Invalid ProductUpdateCollection object passed in.", Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".AddProductUpdatesDB(coll,string)");
			}

			try
			{
				sqlCmd.Connection = this.Connection;
				sqlCmd.CommandTimeout = this.Options.CommandTimeout;
				sqlCmd.CommandType = CommandType.StoredProcedure;
				sqlCmd.CommandText = "[au5_AddProductUpdate]";

				// Called from SaveProductUpdatesDB, UseSharedConnection is already true and the
				// method joins that transaction. Called alone, it opens its own connection and
				// transaction and finishes them below.
				if (!UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				sqlCmd.Transaction = this.Transaction;
				// CreateParameterList builds the parameter set, including @RETURN_VALUE. The
				// command is prepared once and reused for every row, with only the values
				// changing.
				this.CreateParameterList(sqlCmd);

				sqlCmd.Prepare();

				foreach (BusinessObjects.ProductUpdate _collectionObject in p_productUpdateCollection)
				{
					// The snapshot is taken before the row is sent, so SaveProductUpdatesDB can
					// later restore it under the same name if anything in the batch fails.
					_collectionObject.SaveState(p_stateName);
					_object = _collectionObject;
					// One PartialObject aborts the whole batch. A standalone call rolls back rows
					// already inserted in this loop; under a shared owner, the owner's rollback
					// handles them.
					if (_object.LoadedState == BaseClass.LoadedStates.PartialObject)
					{
						if ((this.Transaction != null) && !this.UseSharedConnection)
						{
							this.Transaction.Rollback();
							this.Connection.Close();
							this.Transaction.Dispose();
						}

						return new BaseResult(-1, "Cannot add a partially loaded object.", String.Format("{0}.{1}.AddProductUpdateDB", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
					}

					this.LoadParametersFromObject(_object, sqlCmd.Parameters);
					sqlCmd.ExecuteNonQuery();

					returnValue = 0;
					// TryParse yields 0 when the return value does not parse, which the code below
					// treats as a failure code.
					int.TryParse(sqlCmd.Parameters["@RETURN_VALUE"].Value.ToString(), out returnValue);

					// A positive return value is taken as the new record's ID. It is written into
					// ProductUpdateID between the ObjectLocked toggles, and then child records are
					// saved.
					if (returnValue > 0)
					{
						_object.ObjectLocked = true;
						_object.ProductUpdateID = returnValue;
						_object.ObjectLocked = false;

						_result = this.SaveChildRecords(_object);

						if (_result.ResultType == BaseResult.ResultTypes.Fail)
						{
							if ((this.Transaction != null) && !this.UseSharedConnection)
							{
								this.Transaction.Rollback();
								this.Connection.Close();
								this.Transaction.Dispose();
							}

							return _result;
						}

						// Modified is cleared only after the row and its children are saved, so a
						// later Save will not resend this item.
						_object.Modified = false;
					}
					else
					{
						// A zero or negative code stops the loop, leaving the remaining items
						// unsent. returnValue keeps that code for the commit decision and the
						// message.
						break;
					}
				}

				if (!UseSharedConnection)
				{
					// A standalone call commits only if the last row returned a positive ID.
					// Otherwise every row inserted by this call is rolled back.
					if (returnValue > 0)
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

				// The procedure's codes map to messages: -1000 means an unknown product, -2000
				// means a duplicate Product, Major, Minor, Build and Revision combination, -2
				// means the product is missing, and -1 means the ID is missing. Any other
				// non-positive code is reported as unknown.
				switch (returnValue)
				{
					case -1000:
						{
							resultMessage = "The Product you specified was not valid.(ProductUpdate.Product)";
							break;
						}
					case -2000:
						{
							resultMessage = "The combination of Product, Major, Minor, Build and Revision is already being used.";
							break;
						}
					case -2:
						{
							resultMessage = "Product is required.(ProductUpdate)";
							break;
						}
					case -1:
						{
							resultMessage = "Product Update ID is required.(ProductUpdate)";
							break;
						}
					default:
						{
							if (returnValue > 0)
							{
								resultMessage = "Product Update Added.";
							}
							else
							{
								resultMessage = string.Format("Unknown Error Code: {0}(ProductUpdate)", returnValue);
							}
							break;
						}
				}

			}
			catch (Exception ex)
			{

				// Any exception rolls back and closes only a transaction this method opened
				// itself. Under SaveProductUpdatesDB, that caller's finally block handles the
				// rollback.
				if ((this.Transaction != null) && !this.UseSharedConnection)
				{
					this.Transaction.Rollback();
					this.Connection.Close();
					this.Transaction.Dispose();
				}

				return new BaseResult(-1, string.Format("Database Error Encountered.  Error: {0}", ex.Message), string.Format("{0}.{1}.AddProductUpdateDB", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}

			// A failure carries the procedure's code and the failing object as Data. Success
			// returns code 0 with the last new ID: three rows given IDs 41, 42 and 43 produce Data
			// 43. An empty collection never enters the loop, leaves returnValue at 0 and returns
			// code 0 with an "Unknown Error Code: 0" message.
			if (returnValue <= 0)
			{
				return new BaseResult(returnValue, resultMessage, _object);
			}
			else
			{
				return new BaseResult(0, resultMessage, returnValue);
			}
		}


		/// <summary>
		/// ProductUpdates.UpdateProductUpdatesDB - Updates a collection of existing ProductUpdate objects.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) ProductUpdateCollection object.</param>
		/// <param name="p_stateName">(string) State Name</param>
		/// <returns>BaseResult</returns>
		protected BaseResult UpdateProductUpdatesDB(BusinessObjects.ProductUpdateCollection p_productUpdateCollection, string p_stateName)
		{
			int returnValue = 0;
			string resultMessage = "";
			SqlCommand sqlCmd = new SqlCommand();
			BaseResult _result = null;
			BusinessObjects.ProductUpdate _object = null;


			if (p_productUpdateCollection == null)
			{
				return new BaseResult(-1, "Invalid ProductUpdateCollection object passed in.", Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".UpdateProductUpdatesDB(coll,string)");
			}

			try
			{
				sqlCmd.Connection = this.Connection;
				sqlCmd.CommandTimeout = this.Options.CommandTimeout;
				sqlCmd.CommandType = CommandType.StoredProcedure;
				// Same flow as AddProductUpdatesDB, using au5_UpdateProductUpdate. Each row's
				// return value decides whether the loop continues.
				sqlCmd.CommandText = "[au5_UpdateProductUpdate]";

				if (!UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}

				sqlCmd.Transaction = this.Transaction;
				this.CreateParameterList(sqlCmd);

				sqlCmd.Prepare();

				foreach (BusinessObjects.ProductUpdate _collectionObject in p_productUpdateCollection)
				{
					_collectionObject.SaveState(p_stateName);
					_object = _collectionObject;
					// Partially loaded objects are refused here as well, with the same rollback
					// rule as in the add path.
					if (_object.LoadedState == BaseClass.LoadedStates.PartialObject)
					{
						if ((this.Transaction != null) && !this.UseSharedConnection)
						{
							this.Transaction.Rollback();
							this.Connection.Close();
							this.Transaction.Dispose();
						}

						return new BaseResult(-1, "Cannot add a partially loaded object.", String.Format("{0}.{1}.UpdateProductUpdateDB", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
					}

					this.LoadParametersFromObject(_object, sqlCmd.Parameters);
					sqlCmd.ExecuteNonQuery();

					returnValue = 0;
					int.TryParse(sqlCmd.Parameters["@RETURN_VALUE"].Value.ToString(), out returnValue);

					// Any positive return counts as success for the loop. The ID is not
					// reassigned, and children are saved before Modified is cleared.
					if (returnValue > 0)
					{
						_object.ObjectLocked = true;
						_object.ObjectLocked = false;

						_result = this.SaveChildRecords(_object);

						if (_result.ResultType == BaseResult.ResultTypes.Fail)
						{
							if ((this.Transaction != null) && !this.UseSharedConnection)
							{
								this.Transaction.Rollback();
								this.Connection.Close();
								this.Transaction.Dispose();
							}

							return _result;
						}

						_object.Modified = false;
					}
					else
					{
						break;
					}
				}

				if (!UseSharedConnection)
				{
					// A standalone call commits only when the final row returned a positive value.
					// Otherwise all updates made by this call are rolled back.
					if (returnValue > 0)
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

				switch (returnValue)
				{
					case -1000:
						{
							resultMessage = "The Product you specified was not valid.(ProductUpdate.Product)";
							break;
						}
					case -2000:
						{
							resultMessage = "The combination of Product, Major, Minor, Build and Revision is already being used.";
							break;
						}
					case -2:
						{
							resultMessage = "Product is required.(ProductUpdate)";
							break;
						}
					case -1:
						{
							resultMessage = "Product Update ID is required.(ProductUpdate)";
							break;
						}
					default:
						{
							// Only a return of exactly 1 gets the "Updated" message. Another
							// positive value, such as 2, gets the unknown-code message, yet it is
							// still returned as code 0 with the value as Data, because the final
							// branch tests only returnValue > 0.
							if (returnValue == 1)
							{
								resultMessage = "Product Update Updated.";
							}
							else
							{
								resultMessage = string.Format("Unknown Error Code: {0}(ProductUpdate)", returnValue);
							}
							break;
						}
				}

			}
			catch (Exception ex)
			{

				if ((this.Transaction != null) && !this.UseSharedConnection)
				{
					this.Transaction.Rollback();
					this.Connection.Close();
					this.Transaction.Dispose();
				}

				return new BaseResult(-1, string.Format("Database Error Encountered.  Error: {0}", ex.Message), string.Format("{0}.{1}.UpdateProductUpdateDB", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}

			// Failures return the procedure's code with the last processed object. Success returns
			// code 0 with the last return value as Data.
			if (returnValue <= 0)
			{
				return new BaseResult(returnValue, resultMessage, _object);
			}
			else
			{
				return new BaseResult(0, resultMessage, returnValue);
			}
		}


		/// <summary>
		/// ProductUpdates.DeleteProductUpdateDB - Deletes a ProductUpdate from the Database
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) ProductUpdate.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult DeleteProductUpdateDB(int p_productUpdateID)
		{
			int returnValue = 0;
			string resultMessage = "";
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandText = "[au5_DeleteProductUpdate]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			// The return-value parameter receives the procedure's RETURN status, which the code
			// reads after ExecuteNonQuery.
			sqlCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			sqlCmd.Parameters.Add(new SqlParameter("@ProductUpdateID", SqlDbType.Int, 4, "ProductUpdateID"));

			sqlCmd.Prepare();
			// The ID is set after Prepare. The command runs once for this single ID.
			sqlCmd.Parameters["@ProductUpdateID"].Value = p_productUpdateID;
			try
			{
				if (!UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}
				sqlCmd.Transaction = this.Transaction;
				sqlCmd.ExecuteNonQuery();
				returnValue = (int)sqlCmd.Parameters["@RETURN_VALUE"].Value;
				if (!UseSharedConnection)
				{
					// Both 0 and 1 count as success for commit. Any other code rolls back when
					// this method owns the transaction.
					if (returnValue == 0 || returnValue == 1)
					{
						this.Transaction.Commit();
					}
					else
					{
						this.Transaction.Rollback();
					}
				}
				switch (returnValue)
				{
					case -1:
						{
							resultMessage = "Product Update ID is required.(ProductUpdate)";
							break;
						}
					default:
						{
							if (returnValue == 0 || returnValue == 1)
							{
								// A successful 1 is normalized to 0, so callers see code 0 for
								// every successful delete.
								returnValue = 0;
								resultMessage = "ProductUpdate Deleted.";
							}
							else
							{
								resultMessage = "Unknown Error Code: " + returnValue.ToString() + "(ProductUpdate)";
							}
							break;
						}
				}
			}
			catch (SqlException ex)
			{
				if (this.Transaction != null && !UseSharedConnection)
				{
					this.Transaction.Rollback();
				}
				return new BaseResult(-1, "Database Error Encountered. Error: " + ex.Message, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".DeleteProductUpdateDB");
			}
			finally
			{
				// The finally block closes the connection and disposes the transaction whenever
				// this method owns them, on success and on SqlException alike.
				if (!UseSharedConnection)
				{
					this.Connection.Close();
					this.Transaction.Dispose();
				}
			}
			// The procedure's code (0 after normalization) is returned with the message. The third
			// argument is the source tag.
			return new BaseResult(returnValue, resultMessage, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".DeleteProductUpdateDB");
		}


		/// <summary>
		/// ProductUpdates.DeleteProductUpdatesDB - Deletes a collection of ProductUpdates from the Database
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) ProductUpdateCollection.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult DeleteProductUpdatesDB(BusinessObjects.ProductUpdateCollection p_productUpdateCollection)
		{
			int returnValue = 0;
			string resultMessage = "";
			BusinessObjects.ProductUpdate _productUpdate;
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandText = "[au5_DeleteProductUpdate]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			sqlCmd.Parameters.Add(new SqlParameter("@ProductUpdateID", SqlDbType.Int, 4, "ProductUpdateID"));

			// The command is prepared once, and only @ProductUpdateID changes between executions.
			// All deletes share one transaction, either this method's own or the caller's.
			sqlCmd.Prepare();
			try
			{
				if (!UseSharedConnection)
				{
					this.Connection.Open();
					this.Transaction = this.Connection.BeginTransaction();
				}
				sqlCmd.Transaction = this.Transaction;

				foreach (BusinessObjects.ProductUpdate _collectionObject in p_productUpdateCollection)
				{
					_productUpdate = _collectionObject;
					sqlCmd.Parameters["@ProductUpdateID"].Value = _productUpdate.ProductUpdateID;
					sqlCmd.ExecuteNonQuery();
					returnValue = (int)sqlCmd.Parameters["@RETURN_VALUE"].Value;
					// The first negative code ends the batch. A standalone call rolls back the
					// deletes already made in this loop, and the code is mapped to a message
					// before returning.
					if (returnValue < 0)
					{
						if ((this.Transaction != null) && !UseSharedConnection)
						{
							this.Transaction.Rollback();
							this.Connection.Close();
							this.Transaction.Dispose();
						}
						switch (returnValue)
						{
							case -1:
								{
									resultMessage = "Product Update ID is required.(ProductUpdate)";
									break;
								}
							default:
								{
									resultMessage = "Unknown Error Code: " + returnValue.ToString() + "(ProductUpdate)";
									break;
								}
						}
						return new BaseResult(returnValue, resultMessage, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".DeleteProductUpdatesDB");
					}
				}

				// After the loop, the return value of the last delete decides the outcome. A
				// standalone call commits on 0 or 1 and rolls back otherwise.
				returnValue = (int)sqlCmd.Parameters["@RETURN_VALUE"].Value;
				if (!this.UseSharedConnection)
				{
					if (returnValue == 0 || returnValue == 1)
					{
						this.Transaction.Commit();
					}
					else
					{
						this.Transaction.Rollback();
					}
				}

				// Success is normalized to code 0 with the plural message. A positive code other
				// than 1 is returned as it stands, with an empty message.
				if (returnValue == 0 || returnValue == 1)
				{
					resultMessage = "ProductUpdates Deleted.";
					returnValue = 0;
				}
			}
			catch (SqlException ex)
			{
				if ((this.Transaction != null) && !this.UseSharedConnection)
				{
					this.Transaction.Rollback();
				}
				return new BaseResult(-1, "Database Error Encountered. Error: " + ex.Message, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".DeleteProductUpdateDB");
			}
			finally
			{
				if (!this.UseSharedConnection)
				{
					this.Connection.Close();
					this.Transaction.Dispose();
				}
			}
			return new BaseResult(returnValue, resultMessage, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".DeleteProductUpdateDB");
		}


		/// <summary>
		/// ProductUpdates.LoadRecords - Load records using the SqlCommand passed in.
		/// </summary>
		/// <param name="p_sqlCmd">(SqlCommand) Sql Command Object</param>
		/// <param name="p_loadChildren">(bool) Load children and grandchildren</param>
		/// <param name="p_loadedState">Loaded State of Object</param>
		/// <returns>BaseResult</returns>
		protected BaseResult LoadRecords(SqlCommand p_sqlCmd, bool p_loadChildren, Weldetra.Framework.BaseObjects.BaseClass.LoadedStates p_loadedState)
		{
			BaseResult resultObject = null;
			SqlDataReader reader = null;
			BusinessObjects.ProductUpdateCollection tempItemCollection = new BusinessObjects.ProductUpdateCollection();
			BusinessObjects.ProductUpdate tempObject;
			int _forLoopCount = 0;
			bool _warningStop = false;

			try
			{
				var tempDataTable = new DataTable();

				// The connection is opened only when no shared owner exists. Reads under a shared
				// owner run inside its transaction through the next assignment.
				if (!this.UseSharedConnection)
				{
					this.Connection.Open();
				}
				// RecordCount is reset for each load. It is counted only on the sequential branch
				// below.
				this.RecordCount = 0;
				p_sqlCmd.Transaction = this.Transaction;
				reader = p_sqlCmd.ExecuteReader();


				// With threading enabled and not disabled on this instance, the whole result set
				// is buffered into a DataTable first. Rows are then turned into objects in
				// parallel, and the reader is no longer needed during the loop.
				if (this.Options.UseThreading && !this.DisableThreading)
				{
					tempDataTable.Load(reader);

					_forLoopCount = tempDataTable.Rows.Count;

					// The parallel loop is capped before it starts. With 250 rows, MaxResults 100
					// and any behavior except All, only the first 100 rows become objects.
					if (this.MaxResults > 0 && _forLoopCount > this.MaxResults && this.MaxResultBehavior != MaxResultErrorBehaviors.All)
					{
						_forLoopCount = this.MaxResults;
					}

					if (_forLoopCount > 0)
					{
						resultObject = null;

						// Each iteration builds its own object from one DataTable row. Only the
						// shared collection is guarded by the lock. Because Parallel.For runs
						// iterations concurrently, the collection's order need not match the row
						// order.
						Parallel.For(0, _forLoopCount, (p_pos, p_loopstate) =>
						{
							BaseResult _tempResult = null;

							var _parallelObject = new BusinessObjects.ProductUpdate();
							_parallelObject.ObjectLocked = true;
							this.LoadValuesInObject(_parallelObject, tempDataTable.Rows[p_pos]);

							if (p_loadChildren)
							{
								_tempResult = this.LoadChildRecords(_parallelObject);

								if (_tempResult.ResultType != BaseResult.ResultTypes.Success)
								{
									// A failed child load stops the loop and records that result,
									// which is returned once Parallel.For finishes. If several
									// iterations fail, the last write wins.
									p_loopstate.Stop();
									resultObject = _tempResult;
									return;
								}

							}

							_parallelObject.LoadedState = p_loadedState;
							_parallelObject.ObjectLocked = false;
							_parallelObject.Modified = false;

							lock (tempItemCollection)
							{
								tempItemCollection.Add(_parallelObject);
							}
						});

						if (resultObject != null)
						{
							return resultObject;
						}

						// The MaxResults behavior is applied after the objects exist. ErrorRaised
						// throws a BaseException, which the SqlException catch does not handle.
						// WarningRaised sets _warningStop, so the final result has code 1 and a
						// partial-load message.
						if (this.MaxResults > 0)
						{
							if (tempDataTable.Rows.Count > this.MaxResults && this.MaxResultBehavior != MaxResultErrorBehaviors.All)
							{
								switch (this.MaxResultBehavior)
								{
									case MaxResultErrorBehaviors.ErrorRaised:
										{
											throw new BaseException(string.Format("Too many rows returned.  Was only expecting {0} records.", this.MaxResults));
										}
									case MaxResultErrorBehaviors.TopOnly:
										{
											_forLoopCount = this.MaxResults;
											break;
										}
									case MaxResultErrorBehaviors.WarningRaised:
										{
											_forLoopCount = this.MaxResults;
											_warningStop = true;
											break;
										}
								}
							}
						}
					}
				}
				else
				{
					// Sequential path: rows are counted as they are read. When the count passes
					// MaxResults, the behavior decides the outcome. With MaxResults 3 and 5 rows,
					// the fourth row triggers the check: WarningRaised returns the first 3 items
					// with code 1, TopOnly returns them with code 0, and ErrorRaised throws.
					while (reader.Read())
					{
						this.RecordCount += 1;

						if (this.MaxResults > 0 && this.RecordCount > this.MaxResults && this.MaxResultBehavior != MaxResultErrorBehaviors.All)
						{
							switch (this.MaxResultBehavior)
							{
								case MaxResultErrorBehaviors.WarningRaised:
									{
										return new BaseResult(1, "ProductUpdate Loaded Stopped before all records read.", tempItemCollection);
									}
								case MaxResultErrorBehaviors.TopOnly:
									{
										return new BaseResult(0, "Results found", tempItemCollection);
									}
								case MaxResultErrorBehaviors.ErrorRaised:
									{
										throw new BaseException(string.Format("Too many rows returned. Was only expecting {0} records.", this.MaxResults));
									}
							}
						}

						// Each object is locked while its values are loaded. It is unlocked
						// afterwards and marked with the requested LoadedState. Clearing Modified
						// keeps freshly loaded objects out of a later Save unless they are
						// changed.
						tempObject = new BusinessObjects.ProductUpdate();
						tempObject.ObjectLocked = true;
						this.LoadValuesInObject(tempObject, reader);

						if (p_loadChildren)
						{
							resultObject = this.LoadChildRecords(tempObject);
							if (resultObject.ResultType != BaseResult.ResultTypes.Success)
							{
								return resultObject;
							}
						}
						tempObject.ObjectLocked = false;
						tempObject.LoadedState = p_loadedState;
						tempObject.Modified = false;

						tempItemCollection.Add(tempObject);
					}
				}
			}
			catch (SqlException ex)
			{
				// Only SqlException is converted here, and its source tag names
				// FindProductUpdatesDB whichever method called LoadRecords. Other exceptions
				// propagate after the finally block.
				return new BaseResult(-1, "Database Error Encountered. Error: " + ex.Message, Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".FindProductUpdatesDB");
			}
			finally
			{
				// The reader is closed first, and then the connection if this call opened it, on
				// every exit path, including the early returns and throws above.
				if (reader != null)
				{
					reader.Close();
				}

				if (!this.UseSharedConnection)
				{
					this.Connection.Close();
				}
			}

			// An empty result is code 1 with an empty collection rather than a failure.
			// GetProductUpdateDB turns that case into its own not-found error.
			if (tempItemCollection.Count > 0)
			{
				if (_warningStop)
				{
					return new BaseResult(1, string.Format("ProductUpdate Partially Loaded  Only top {0} records returned.", this.MaxResults), tempItemCollection);
				}
				else
				{
					return new BaseResult(0, "Results found", tempItemCollection);
				}
			}
			else
			{
				return new BaseResult(1, "No Results found", tempItemCollection);
			}
		}


		/// <summary>
		/// ProductUpdates.GetCountDB - Get Count Method.
		/// </summary>
		/// <param name="p_filter">(String) Where clause, excluding the WHERE.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetCountDB(string p_filter)
		{
			SqlCommand cmd = new SqlCommand();
			int objectsFound = 0;
			cmd.Connection = this.Connection;
			cmd.CommandTimeout = this.Options.CommandTimeout;
			cmd.CommandType = CommandType.Text;
			// p_filter must not be null, because it is trimmed before use. A non-blank filter is
			// inserted verbatim as the WHERE condition: "Major = 2" yields SELECT COUNT(*) FROM
			// dbo.[ProductUpdates] WHERE Major = 2.
			if (p_filter.Trim() == "")
			{
				cmd.CommandText = "SELECT COUNT(*) FROM dbo.[ProductUpdates]";
			}
			else
			{
				cmd.CommandText = string.Format("SELECT COUNT(*) FROM dbo.[ProductUpdates] WHERE {0}", p_filter);
			}

			try
			{
				if (!UseSharedConnection)
				{
					this.Connection.Open();
				}
				cmd.Transaction = this.Transaction;
				// COUNT(*) returns an int, so the scalar is unboxed directly into objectsFound.
				objectsFound = (int)cmd.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				return new BaseResult(-1, string.Format("Database Error Encountered.  Error: {0}", ex.Message), string.Format("{0}.{1}.GetCountDB", Assembly.GetExecutingAssembly().GetName().Name, GetType().Name));
			}
			finally
			{
				if (!UseSharedConnection)
				{
					this.Connection.Close();
				}
			}

			return new BaseResult(0, "Results found", objectsFound);
		}


		/// <summary>
		/// ProductUpdates.GetProductUpdateDB - Loads a single ProductUpdate
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <param name="p_loadChildren">(bool) Load Children</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetProductUpdateDB(int p_productUpdateID, bool p_loadChildren)
		{
			BaseResult result = null;
			BusinessObjects.ProductUpdateCollection productUpdateCollection = null;
			SqlCommand sqlCmd = new SqlCommand();

			// ID 0 is refused before any database work. GetProductUpdatesDB sends that value to
			// the same procedure for its all-records call.
			if (p_productUpdateID == 0)
			{
				return new BaseResult(-1, "Invalid ProductUpdate ID.", Assembly.GetExecutingAssembly().GetName().Name.ToString() + "." + GetType().Name.ToString() + ".GetProductUpdateDB");
			}

			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandText = "[au5_GetProductUpdates]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			sqlCmd.Parameters.Add(new SqlParameter("@ProductUpdateID", SqlDbType.Int, 4, "ProductUpdateID"));

			sqlCmd.Prepare();
			sqlCmd.Parameters["@ProductUpdateID"].Value = p_productUpdateID;

			// Results are marked FullObject. Any non-Fail result, including the code-1 "No Results
			// found", falls through to the count check below.
			result = this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);

			if (result.ResultType == BaseResult.ResultTypes.Fail)
			{
				return result;
			}

			productUpdateCollection = (BusinessObjects.ProductUpdateCollection)result.Data;
			// Exactly one row is success, and that object itself becomes Data. No rows gives -1
			// and more than one gives -2, each with a message naming the requested ID.
			if (productUpdateCollection.Count == 0)
			{
				return new BaseResult(-1, string.Format("Could not find a ProductUpdate with the number {0}", p_productUpdateID), "ProductUpdate.GetProductUpdateDB");
			}
			else if (productUpdateCollection.Count == 1)
			{
				return new BaseResult(0, "ProductUpdate Loaded.", productUpdateCollection[0]);
			}
			else
			{
				return new BaseResult(-2, string.Format("Too many records returned for ProductUpdate {0}", p_productUpdateID), "ProductUpdate.GetProductUpdateDB");
			}
		}


		/// <summary>
		/// ProductUpdates.GetProductUpdatesDB - Gets all ProductUpdate objects.
		/// </summary>
		/// <param name="p_loadChildren">(bool) Load Children</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetProductUpdatesDB(bool p_loadChildren)
		{
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandText = "[au5_GetProductUpdates]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			sqlCmd.Parameters.Add(new SqlParameter("@ProductUpdateID", SqlDbType.Int, 4, "ProductUpdateID"));

			sqlCmd.Prepare();
			// Sending 0 for the ID is the all-records form of au5_GetProductUpdates.
			sqlCmd.Parameters["@ProductUpdateID"].Value = 0;

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.GetIncrementalProductUpdateDB - Loads a subset of ProductUpdate objects.
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) p_productUpdateID</param>
		/// <param name="p_loadChildren">(bool) Load Children</param>
		/// <param name="p_count">(Integer) Number of records to return.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetIncrementalProductUpdateDB(int p_productUpdateID, bool p_loadChildren, int p_count)
		{
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandText = "[au5_GetProductUpdates]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null));
			sqlCmd.Parameters.Add(new SqlParameter("@ProductUpdateID", SqlDbType.Int, 4, "ProductUpdateID"));
			sqlCmd.Parameters.Add(new SqlParameter("@TopCount", SqlDbType.Int, 4, "TopCount"));

			sqlCmd.Prepare();
			sqlCmd.Parameters["@ProductUpdateID"].Value = p_productUpdateID;
			// Both the reference ID and the row count go to the procedure. How many rows come back
			// is decided there, together with the MaxResults rules in LoadRecords.
			sqlCmd.Parameters["@TopCount"].Value = p_count;

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.FindProductUpdatesDB - Loads a collection of ProductUpdate objects.
		/// </summary>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		protected BaseResult FindProductUpdatesDB(bool p_loadChildren)
		{
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.CommandText = "[au5_FindProductUpdates]";
			// CreateParameterList builds the procedure's parameters. LoadSearchParameters then
			// fills their values from this.SearchParameters, so the caller must set
			// SearchParameters before this runs.
			this.CreateParameterList(sqlCmd);
			this.LoadSearchParameters(sqlCmd.Parameters);

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.FindIncrementalProductUpdatesDB - Loads a subset of ProductUpdate objects.
		/// </summary>
		/// <param name="p_loadChildren">(bool) Load Children</param>
		/// <param name="p_count">(Integer) Number of records to return.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult FindIncrementalProductUpdatesDB(bool p_loadChildren, int p_count)
		{
			SqlCommand sqlCmd = new SqlCommand();
			// TopCount is stored in SearchParameters so that LoadSearchParameters can copy it into
			// the procedure's parameter, like any other search value.
			this.SearchParameters.Set("TopCount", p_count.ToString());
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.CommandText = "[au5_FindIncrementalProductUpdates]";
			this.CreateParameterList(sqlCmd);
			this.LoadSearchParameters(sqlCmd.Parameters);

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.LookupProductUpdatesDB - Loads a partially populated collection of ProductUpdate objects from the database.
		/// </summary>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		protected BaseResult LookupProductUpdatesDB()
		{
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.CommandText = "[au5_LookupProductUpdates]";
			this.CreateParameterList(sqlCmd);
			this.LoadSearchParameters(sqlCmd.Parameters);

			// Lookup never loads children and marks each object PartialObject. The add and update
			// paths later check that flag.
			return this.LoadRecords(sqlCmd, false, BaseClass.LoadedStates.PartialObject);
		}


		/// <summary>
		/// ProductUpdates.QueryProductUpdatesDB - Query Form
		/// </summary>
		/// <param name="p_whereClause">(String) Where clause</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		protected BaseResult QueryProductUpdatesDB(string p_whereClause, bool p_loadChildren)
		{
			SqlCommand sqlCmd = new SqlCommand();
			// Clearing first makes the where clause the only search value sent to
			// au5_QueryProductUpdates.
			this.SearchParameters.Clear();
			this.SearchParameters.Set("WhereClause", p_whereClause);
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.CommandText = "[au5_QueryProductUpdates]";
			this.CreateParameterList(sqlCmd);
			this.LoadSearchParameters(sqlCmd.Parameters);

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.QueryIncrementalProductUpdatesDB - Query Form
		/// </summary>
		/// <param name="p_whereClause">(String) Where clause</param>
		/// <param name="p_loadChildren">(bool) Load Child Objects - True / False</param>
		/// <param name="p_count">(Integer) Number of records to return.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult QueryIncrementalProductUpdatesDB(string p_whereClause, bool p_loadChildren, int p_count)
		{
			SqlCommand sqlCmd = new SqlCommand();
			this.SearchParameters.Clear();
			this.SearchParameters.Set("WhereClause", p_whereClause);
			this.SearchParameters.Set("TopCount", p_count.ToString());
			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.CommandText = "[au5_QueryIncrementalProductUpdates]";
			this.CreateParameterList(sqlCmd);
			this.LoadSearchParameters(sqlCmd.Parameters);

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.ExecuteStoredProcedureDB - Execute ExecuteStoredProcedure
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <param name="p_loadObjects">(Bool) Load Objects</param>
		/// <param name="p_loadChildren">(Bool) Load Children - False</param>
		/// <returns>Weldetra.Framework.BaseObjects.BaseResult</returns>
		protected BaseResult ExecuteStoredProcedureDB(string p_spName, bool p_loadObjects, bool p_loadChildren)
		{
			SqlCommand sqlCmd = new SqlCommand();
			// When objects are not wanted, the work is handed to ExecuteStoredProc, and the
			// command built on the line above goes unused.
			if (!p_loadObjects)
				return this.ExecuteStoredProc(p_spName);

			sqlCmd.Connection = this.Connection;
			sqlCmd.CommandTimeout = this.Options.CommandTimeout;
			sqlCmd.CommandType = CommandType.StoredProcedure;
			// The name is wrapped in brackets, so "MyProc" runs as "[MyProc]". Its parameters come
			// from SearchParameters, as in the find methods.
			sqlCmd.CommandText = string.Format("[{0}]", p_spName);
			this.CreateParameterList(sqlCmd);
			this.LoadSearchParameters(sqlCmd.Parameters);

			return this.LoadRecords(sqlCmd, p_loadChildren, BaseClass.LoadedStates.FullObject);
		}


		/// <summary>
		/// ProductUpdates.CallWebService - Handles calling the remote web service for all BaseWebRequest calls.
		/// </summary>
		/// <param name="p_webRequest">(BaseWebRequest) p_webRequest</param>
		/// <returns>BaseWebResponse</returns>
		protected BaseWebResponse CallWebService(BaseWebRequest p_webRequest)
		{
			BaseWebResponse response = null;
			BaseException _exception = null;
			Weldetra.DeveloperExpress.wsDataAccess.DataAccess _webService = null;
			byte[] data;
			var _startDateTime = DateTime.Now;
			TimeSpan _currentDuration;
			// RemoteRetryDurationThreshold is read as seconds. Together with RemoteRetryCount, it
			// bounds how long failed attempts are repeated.
			var _maxDuration = new TimeSpan(0, 0, this.Options.RemoteRetryDurationThreshold);

			var _retryCounter = 0;
			while (true)
			{
				try
				{
					// The catalog, password and MaxResults settings are copied into the request on
					// every attempt. The request is then binary-serialized and sent through a new
					// service proxy that uses the configured URL and timeout.
					p_webRequest.Catalog = this.Options.ConnectionStringPrefix;
					p_webRequest.Password = this.Options.WebServicePassword;
					p_webRequest.MaxResultBehavior = this.MaxResultBehavior;
					p_webRequest.MaxResults = this.MaxResults;

					data = BaseSerializers.BinarySerialize(p_webRequest, true);
					_webService = new Weldetra.DeveloperExpress.wsDataAccess.DataAccess();
					_webService.Url = this.Options.WebServiceURL;
					_webService.Timeout = this.Options.WebServiceTimeout;

					// The proxy exchanges byte arrays. The reply is deserialized into a
					// BaseWebResponse, and a successful exchange leaves the loop.
					data = _webService.Execute(ref data, this.Options.ConnectionStringPrefix, this.Options.WebServicePassword);
					response = (BaseWebResponse)BaseSerializers.BinaryDeserialize(data, true);
					break;
				}
				catch (Exception ex)
				{
					_currentDuration = DateTime.Now.Subtract(_startDateTime);
					// Retries happen immediately, with no delay, while both limits hold. With
					// RemoteRetryCount 3 and a 30-second threshold, there are at most four
					// attempts in total, fewer if 30 seconds pass first.
					if (_retryCounter < this.Options.RemoteRetryCount && _currentDuration < _maxDuration)
					{
						_retryCounter++;
						continue;
					}
					else
					{
						// After the last attempt the failure becomes a Fail response whose data is
						// a BaseException. CallRemoteService recognizes that case when it reads
						// response.Data.
						_exception = new BaseException(string.Format("Error attempting to communicate with web service - {0}", ex.ToString()));
						response = new BaseWebResponse(BaseWebResponse.ResultTypes.Fail, _exception.Message, _exception);
						break;
					}

				}
				finally
				{
					// The proxy is disposed after every attempt. This happens in finally, so it
					// runs on success, on retry and on the final failure.
					if (_webService != null)
					{
						_webService.Dispose();
						_webService = null;
					}
				}
			}

			return response;
		}


		/// <summary>
		/// Abstract Call to CallRemoteService from within Dal to keep NameSpace and Assembly info
		/// </summary>
		/// <param name="p_request">(BaseWebRequest) p_webRequest</param>
		/// <param name="p_mthd">(BaseWebResponse) System.Reflection.MethodBase</param>
		/// <returns>BaseWebResponse</returns>
		private BaseWebResponse CallRemoteService(BaseWebRequest p_request, System.Reflection.MethodBase p_mthd)
		{
			BaseWebResponse response = null;
			BaseResult _result = null;

			try
			{
				// Only WCF and WebServices are served. Any other connection type gets a Fail
				// response holding a -1 BaseResult that names the requesting method.
				switch (this.Options.ConnectionType)
				{
					case BaseDataAccessOptions.ConnectionTypes.WCF:
						response = this.CallWcfService(p_request);
						break;
					case BaseDataAccessOptions.ConnectionTypes.WebServices:
						response = this.CallWebService(p_request);
						break;
					default:
						return new BaseWebResponse(BaseWebResponse.ResultTypes.Fail, string.Format("ConnectionType not supported for {0}", p_mthd.Name), new BaseResult(-1, string.Format("ConnectionType not supported for {0}", p_mthd.Name)));
				}
			}
			catch (Exception ex)
			{
				return new BaseWebResponse(BaseWebResponse.ResultTypes.Fail, string.Format("ConnectionType not supported for {0}", p_mthd.Name), new BaseResult(-1, string.Format("Unknown Error Method: {0}  Exception: {1}", p_mthd.Name, ex.Message)));
			}


			try
			{
				// Callers cast response.Data to BaseResult. This step catches a failed cast, so an
				// unexpected Data type does not reach them as an exception.
				_result = (BaseResult)response.Data;
			}
			catch (Exception ex)
			{
				// An invalid-cast message naming both BaseException and BaseResult means Data is a
				// BaseException, as when CallWebService gives up. Its message is wrapped in a -1
				// BaseResult. Any other failure wraps the cast exception's own message instead.
				if (ex.ToString().ToLower().Contains("baseexception") && ex.ToString().ToLower().Contains("baseresult"))
				{
					var _exception = (BaseException)response.Data;
					response.Data = new BaseResult(-1, _exception.Message);
				}
				else
				{
					var _exception = ex;
					response.Data = new BaseResult(-1, _exception.Message);
				}
			}

			return response;
		}


		/// <summary>
		/// Remote SaveProductUpdates method.
		/// </summary>
		/// <param name="p_productUpdateCollection">(ProductUpdateCollection) List of items to save.</param>
		/// <param name="p_returnCollection">(bool) Return Collection? </param>
		/// <returns>BaseResult</returns>
		protected BaseResult SaveProductUpdatesRemote(BusinessObjects.ProductUpdateCollection p_productUpdateCollection, bool p_returnCollection)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			// The parameter names and types sent to the service come from this method's own
			// signature through reflection, so renaming or reordering its parameters changes the
			// request.
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			// Frame 1 of the stack trace is the caller, for example Save or Delete. The request
			// therefore names that public method, not SaveProductUpdatesRemote itself.
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			// Parameter values are added in the same order as the descriptions above. The server
			// receives the collection first and the flag second.
			request.ParameterData.Add(p_productUpdateCollection);
			request.ParameterData.Add(p_returnCollection);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			// Both operands of & are evaluated. When the server reports a non-negative code and
			// the collection was requested, the first returned parameter replaces the contents of
			// the caller's collection through Assign(..., true).
			if (result.ResultCode >= 0 & p_returnCollection)
			{
				p_productUpdateCollection.Assign((BusinessObjects.ProductUpdateCollection)response.ParameterData[0], true);
			}

			return result;
		}


		/// <summary>
		/// Remote DeleteProductUpdate method, delete a ProductUpdate by the ID.
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) ID of object to delete.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult DeleteProductUpdateRemote(int p_productUpdateID)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			// Only the ID travels. The named caller is Delete, so the server runs its own Delete
			// with this ID.
			request.ParameterData.Add(p_productUpdateID);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of GetProductUpdate, request a single ProductUpdate from the server by ID.
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) ID of ProductUpdate object to load.</param>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetProductUpdateRemote(int p_productUpdateID, bool p_loadChildren)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			// The ID and the child flag are sent in signature order. The server's BaseResult comes
			// back unchanged.
			request.ParameterData.Add(p_productUpdateID);
			request.ParameterData.Add(p_loadChildren);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of GetIncrementalProductUpdates, returns the next X number of ProductUpdates from a starting
		/// point determined by the supplied reference ProductUpdate.
		/// </summary>
		/// <param name="p_productUpdateID">(Integer) ID of the reference object to start from.</param>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <param name="p_count">(Integer) Number of ProductUpdates to return.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetIncrementalProductUpdateRemote(int p_productUpdateID, bool p_loadChildren, int p_count)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[2].Name, _mthd.GetParameters()[2].ParameterType.ToString()));
			// Three values are sent in the order they are described: reference ID, child flag and
			// count.
			request.ParameterData.Add(p_productUpdateID);
			request.ParameterData.Add(p_loadChildren);
			request.ParameterData.Add(p_count);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of GetProductUpdates, request all ProductUpdates from the server.
		/// </summary>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetProductUpdatesRemote(bool p_loadChildren)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			// Only the child flag is sent, so the server loads all records under its own settings.
			request.ParameterData.Add(p_loadChildren);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of FindProductUpdates, Issue a search with supplied Search parameters.
		/// </summary>
		/// <param name="p_searchParameters">(BaseSearchParametersCollection) Collection of name-value pairs.</param>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult FindProductUpdatesRemote(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			// The search parameters travel as a collection, so the server does not rely on this
			// instance's SearchParameters. The Find overloads still fill that field before calling
			// here.
			request.ParameterData.Add(p_searchParameters);
			request.ParameterData.Add(p_loadChildren);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of FindIncrementalProductUpdates, return a subset of ProductUpdates from the server using the supplied
		/// search parameters.
		/// </summary>
		/// <param name="p_searchParameters">(BaseSearchParametersCollection) Collection of name-value pairs.</param>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <param name="p_count">(Integer) Number of ProductUpdates to return.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult FindIncrementalProductUpdatesRemote(BaseSearchParametersCollection p_searchParameters, bool p_loadChildren, int p_count)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[2].Name, _mthd.GetParameters()[2].ParameterType.ToString()));
			// Search collection, child flag and count are sent in signature order for the server's
			// incremental find.
			request.ParameterData.Add(p_searchParameters);
			request.ParameterData.Add(p_loadChildren);
			request.ParameterData.Add(p_count);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of LookupProductUpdates, request search to return an incomplete dataset comprised of the values specified in the search parameters.
		/// </summary>
		/// <param name="p_searchParameters">BaseSearchParametersCollection Collection of name-value pairs used to restrict the search.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult LookupProductUpdatesRemote(BaseSearchParametersCollection p_searchParameters)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			// The lookup sends only the parameter collection. The partial-object marking happens
			// on the server side.
			request.ParameterData.Add(p_searchParameters);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of QueryProductUpdates, Submits a where clause to the server and returns the results.
		/// </summary>
		/// <param name="p_whereClause">(String) Needs to be a valid SQL where clause which matches one of the stored procedures where clauses starting with the word WHERE but not including WHERE.</param>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult QueryProductUpdatesRemote(string p_whereClause, bool p_loadChildren)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			// The where clause is sent as raw text, together with the child flag, for the server
			// to run its own query.
			request.ParameterData.Add(p_whereClause);
			request.ParameterData.Add(p_loadChildren);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of QueryIncrementalProductUpdates, Submits a where clause to the server and returns the results.
		/// </summary>
		/// <param name="p_whereClause">(String) Needs to be a valid SQL where clause which matches one of the stored procedures where clauses starting with the word WHERE but not including WHERE.</param>
		/// <param name="p_loadChildren">(Boolean) Whether or not to load child records.</param>
		/// <param name="p_count">(Integer) Number of Product Updates to return</param>
		/// <returns>BaseResult</returns>
		protected BaseResult QueryIncrementalProductUpdatesRemote(string p_whereClause, bool p_loadChildren, int p_count)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[2].Name, _mthd.GetParameters()[2].ParameterType.ToString()));
			// Clause, child flag and count are sent in the same order as the signature's parameter
			// descriptions.
			request.ParameterData.Add(p_whereClause);
			request.ParameterData.Add(p_loadChildren);
			request.ParameterData.Add(p_count);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote ExecuteStoredProcedure method.
		/// </summary>
		/// <param name="p_spName">(String) p_spName</param>
		/// <param name="p_searchParameters">(BaseSearchParametersCollection) Parameters to pass to the stored procedure.</param>
		/// <param name="p_loadObjects">(Bool) Load Objects</param>
		/// <param name="p_loadChildren">(Bool) Load Children</param>
		/// <returns>BaseResult</returns>
		protected BaseResult ExecuteStoredProcedureRemote(string p_spName, BaseSearchParametersCollection p_searchParameters, bool p_loadObjects, bool p_loadChildren)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[1].Name, _mthd.GetParameters()[1].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[2].Name, _mthd.GetParameters()[2].ParameterType.ToString()));
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[3].Name, _mthd.GetParameters()[3].ParameterType.ToString()));
			// The procedure name, its parameters and both flags are sent, so the server chooses
			// between loading objects and a plain execution.
			request.ParameterData.Add(p_spName);
			request.ParameterData.Add(p_searchParameters);
			request.ParameterData.Add(p_loadObjects);
			request.ParameterData.Add(p_loadChildren);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}


		/// <summary>
		/// Remote version of GetCount method, retrieves the number of entries in the database matching a specific filter.
		/// </summary>
		/// <param name="p_filter">(String) Filter.</param>
		/// <returns>BaseResult</returns>
		protected BaseResult GetCountRemote(string p_filter)
		{
			BaseResult result = null;
			BaseWebRequest request = null;
			BaseWebResponse response = null;
			System.Reflection.MethodBase _mthd = null;
			_mthd = MethodBase.GetCurrentMethod();

			request = new BaseWebRequest();
			request.AssemblyNamespace = this.GetType().Namespace.ToString();
			request.Assembly = this.GetType().Assembly.GetName().Name + ".dll";
			request.Instance = this.GetType().Name;
			request.Method = new StackTrace().GetFrame(1).GetMethod().Name;
			request.Parameters.Add(new BaseParameterInfo(_mthd.GetParameters()[0].Name, _mthd.GetParameters()[0].ParameterType.ToString()));
			// The filter is sent as text. The server's count comes back as the BaseResult's Data.
			request.ParameterData.Add(p_filter);

			response = this.CallRemoteService(request, _mthd);
			result = (BaseResult)response.Data;

			return result;
		}

		#endregion
	}

}
