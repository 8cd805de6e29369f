/*
 * Manages a list of GameMemoryPort records with whole-set dirty tracking, three ways of replacing
 * the contents, appending, sorting, expression and LINQ filtering, and locking passed down to each
 * port. Copies are built with GameMemoryPort.Assign, which copies every field including Modified
 * and then raises change notifications for all properties. A locked port ignores writes to
 * Modified, so the ItemsModified setter and MakeNew leave the flag unchanged on ports locked
 * through LockChildren. Sorting and filtering return new collections that share the same port
 * objects.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	/// <summary>
	/// Collection of Game Memory Port Business Objects
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GameMemoryPortCollection : Weldetra.Framework.BaseObjects.BaseGenericCollection<GameMemoryPort>
	{
		#region Constructor

		public GameMemoryPortCollection() : base()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Scans until the first modified port, so an empty collection is never modified; the
		/// setter changes only ports that are not locked.
		/// </summary>
		public bool ItemsModified
		{
			get
			{
				foreach (GameMemoryPort item in this)
				{
					if (item.Modified)
					{
						return true;
					}
				}

				return false;
			}

			set
			{
				foreach (GameMemoryPort item in this)
				{
					item.Modified = value;
				}
			}
		}

		#endregion

		#region Methods

				
		#region Assign

		public void Assign(GameMemoryPortCollection p_items)
		{
			InternalAssign(p_items);
		}

		/// <summary>
		/// p_preserveReferences wins over p_shallowCopy; with both false this is the same deep copy
		/// as the one-argument Assign.
		/// </summary>
		public void Assign(GameMemoryPortCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
		{
			if (p_preserveReferences)
			{
				InternalAssignPreserveReferences(p_items);
			}
			else
			{
				if (p_shallowCopy)
				{
					InternalAssignShallowCopy(p_items);
				}
				else
				{
					InternalAssign(p_items);;
				}
			}
		}

		/// <summary>
		/// Existing ports stay; with p_deepCopy true each source port is copied through
		/// GameMemoryPort.Assign, so the copies keep the source's IDs and Modified flag.
		/// </summary>
		public void Append(GameMemoryPortCollection p_items, bool p_deepCopy)
		{
			foreach (GameMemoryPort item in p_items)
			{
				if (p_deepCopy)
				{
					GameMemoryPort newItem = new GameMemoryPort();
					newItem.Assign(item);
					Add(newItem);
				}
				else
				{
					Add(item);
				}
			}
		}

		/// <summary>
		/// Each new port also copies GameMemoryPortID, so a copy of a saved port is not new by
		/// IsNew unless MakeNew is called on it later.
		/// </summary>
		private void InternalAssign(GameMemoryPortCollection p_items)
		{
			Clear();

			foreach (GameMemoryPort item in p_items)
			{
				var newItem = new GameMemoryPort();
				newItem.Assign(item);
				Add(newItem);
			}
		}

		private void InternalAssignShallowCopy(GameMemoryPortCollection p_items)
		{
			Clear();

			foreach (GameMemoryPort item in p_items)
			{
				Add(item);
			}
		}

		/// <summary>
		/// Overwrites the values of the ports already held, matching by position; a size mismatch
		/// throws before any port is touched, so no partial copy can occur.
		/// </summary>
		private void InternalAssignPreserveReferences(GameMemoryPortCollection p_items)
		{
			if (this.Count != p_items.Count)
			{
				throw new BaseException("Count is not the same.");
			}

			for (int i = 0; i <= this.Count - 1; i++)
			{
				GameMemoryPort source = p_items[i];
				GameMemoryPort destination = this[i];
				destination.Assign(source);
			}
		}

				
		#endregion

		#region MakeNew

		/// <summary>
		/// Each port's MakeNew sets its GameMemoryPortID to 0, so IsNew then returns true; the
		/// Modified flag it sets is dropped for locked ports.
		/// </summary>
		public void MakeNew()
		{
			foreach (GameMemoryPort item in List())
			{
				item.MakeNew();
			}
		}

		#endregion

		#region List

		public GameMemoryPortCollection List()
		{
			return this;
		}

		#endregion

		#region Sorting

		/// <summary>
		/// Retrieves a sorted collection of Game Memory Port
		/// </summary>
		/// <param name="p_sortItemCollection"></param>
		/// <returns></returns>
		public virtual GameMemoryPortCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
		{

			GameMemoryPortCollection ret = new GameMemoryPortCollection();

			foreach (GameMemoryPort item in this)
			{
				ret.Add(item);
			}

			ret.SortItemCollection = p_sortItemCollection;
			ret.Sort();

			return ret;

		}

		/// <summary>
		/// Retrieves a sorted collection of Game Memory Port
		/// </summary>
		/// <param name="p_propertyName"></param>
		/// <param name="p_sortDirection"></param>
		/// <returns></returns>
		public virtual GameMemoryPortCollection GetSortedCollection(string p_propertyName, global::Weldetra.Framework.Enums.SortOrder p_sortDirection)
		{

			// A single SortItem is built from the property name and direction, and sorting then
			// runs on a new collection holding the same port references.
			GameMemoryPortCollection ret = new GameMemoryPortCollection();

			SortItemCollection sortItems = new SortItemCollection();
			sortItems.Add(new SortItem(p_propertyName, p_sortDirection));

			foreach (GameMemoryPort item in this)
			{
				ret.Add(item);
			}

			ret.SortItemCollection = sortItems;
			ret.Sort();

			return ret;

		}

		#endregion

		#region Filtering

		/// <summary>
		/// Filter Game Memory Port items
		/// </summary>
		/// <param name="p_filterExpression"></param>
		/// <returns></returns>
		[Obsolete("Please use FilterLinq method")]
		public virtual GameMemoryPortCollection FindGameMemoryPorts(string p_filterExpression)
		{

			//Use an expression parser to evaluate each Game Memory Port
			Weldetra.Framework.BaseObjects.ExpressionParser.BaseExpressionParser parser = new global::Weldetra.Framework.BaseObjects.ExpressionParser.BaseExpressionParser();

			GameMemoryPortCollection ret = new GameMemoryPortCollection();

			// List()[i] and this[i] are the same port because List returns this collection; when
			// Filter is non-empty the loop walks OriginalList instead.
			if (string.IsNullOrEmpty(this.Filter))
			{
				for (int i = 0; i <= this.Count - 1; i++)
				{

					if (parser.ProcessExpression(p_filterExpression, List()[i]))
					{
						ret.Add(this[i] );
					}

				}
			}
			else
			{
				for (int i = 0; i <= this.OriginalList.Count - 1; i++)
				{
					if (parser.ProcessExpression(p_filterExpression, (GameMemoryPort)OriginalList[i]))
					{
						ret.Add(this.OriginalList[i] );
					}
				}
			}

			return ret;

		}

		/// <summary>
		/// Filter Game Memory Port items
		/// </summary>
		/// <param name="p_filterExpression"></param>
		/// <returns></returns>
		public virtual GameMemoryPortCollection FindGameMemoryPortsLinq(string p_filterExpression)
		{

			BaseResult result = null;
			IEnumerable<object> foundResults = null;
			GameMemoryPortCollection ret = new GameMemoryPortCollection();

			result = FilterLinq(p_filterExpression);
			// An Error result becomes a BaseException carrying the result's Message; other
			// non-Success results fall through to an empty collection.
			if (result.ResultType == BaseResult.ResultTypes.Error)
			{
				throw new BaseException(string.Format("Warp 10 LINQ Error: {0}", result.Message));
			}

			if (result.ResultType == BaseResult.ResultTypes.Success)
			{
				foundResults = (IEnumerable<object>) result.Data;
				foreach (GameMemoryPort item in foundResults)
				{
					ret.Add(item);
				}
			}

			return ret;

		}

		#endregion

		#region Locks/Unlocks Object

		/// <summary>
		/// Used to lock the child objects
		/// </summary>

		protected override void LockChildren()
		{

			// LockObject sets ObjectLocked on each port, after which its Modified setter ignores
			// writes until UnlockChildren runs.
			foreach (GameMemoryPort item in List())
			{
				item.LockObject();
			}

		}

		/// <summary>
		/// Used to unlock the child objects
		/// </summary>

		protected override void UnlockChildren()
		{

			foreach (GameMemoryPort item in List())
			{
				item.UnlockObject();
			}

		}
		#endregion
		#endregion

	} // End of class
} // End of namespace
