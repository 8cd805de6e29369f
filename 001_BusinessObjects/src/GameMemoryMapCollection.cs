/*
 * Holds GameMemoryMap objects on top of the framework's generic collection and adds copying, dirty
 * tracking, sorting, filtering and locking across its items. Assign replaces the contents by deep
 * copy, shallow copy or an in-place copy of values, while Append adds items without clearing.
 * Sorted and filtered results are new collections that share the same item references, so an edit
 * to an item shows in both. MakeNew and locking are passed down to each item through List, which
 * returns this collection itself.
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
	/// Collection of Game Memory Map Business Objects
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GameMemoryMapCollection : Weldetra.Framework.BaseObjects.BaseGenericCollection<GameMemoryMap>
	{
		#region Constructor

		public GameMemoryMapCollection() : base()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// True as soon as any item reports Modified, so an empty collection reports false. Setting
		/// it writes the same flag to every item, so setting false clears the whole set at once.
		/// </summary>
		public bool ItemsModified
		{
			get
			{
				foreach (GameMemoryMap item in this)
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
				foreach (GameMemoryMap item in this)
				{
					item.Modified = value;
				}
			}
		}

		#endregion

		#region Methods

				
		#region Assign

		/// <summary>
		/// Same as the three-argument overload with both flags false: the collection is cleared and
		/// refilled with fresh copies.
		/// </summary>
		public void Assign(GameMemoryMapCollection p_items)
		{
			InternalAssign(p_items);
		}

		public void Assign(GameMemoryMapCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
		{
			// Preserving references takes precedence, so p_shallowCopy is ignored whenever
			// p_preserveReferences is true.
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
		/// Unlike Assign, existing items are kept and new ones go at the end; with p_deepCopy false
		/// the same objects are shared with p_items.
		/// </summary>
		public void Append(GameMemoryMapCollection p_items, bool p_deepCopy)
		{
			foreach (GameMemoryMap item in p_items)
			{
				if (p_deepCopy)
				{
					GameMemoryMap newItem = new GameMemoryMap();
					newItem.Assign(item);
					Add(newItem);
				}
				else
				{
					Add(item);
				}
			}
		}

		private void InternalAssign(GameMemoryMapCollection p_items)
		{
			// Clearing first makes this a replacement: a collection of two items assigned from a
			// three-item source ends with three items, not five.
			Clear();

			foreach (GameMemoryMap item in p_items)
			{
				var newItem = new GameMemoryMap();
				newItem.Assign(item);
				Add(newItem);
			}
		}

		private void InternalAssignShallowCopy(GameMemoryMapCollection p_items)
		{
			// Items are added by reference, so both collections then hold the same objects, and a
			// change to one item shows in both.
			Clear();

			foreach (GameMemoryMap item in p_items)
			{
				Add(item);
			}
		}

		private void InternalAssignPreserveReferences(GameMemoryMapCollection p_items)
		{
			// Copies values into the existing objects by index, so code holding those item
			// references sees the new values; sizes must match, e.g. 3 against 4 throws, while 3
			// against 3 copies p_items[0] into this[0] and so on.
			if (this.Count != p_items.Count)
			{
				throw new BaseException("Count is not the same.");
			}

			for (int i = 0; i <= this.Count - 1; i++)
			{
				GameMemoryMap source = p_items[i];
				GameMemoryMap destination = this[i];
				destination.Assign(source);
			}
		}

				
		#endregion

		#region MakeNew

		public void MakeNew()
		{
			foreach (GameMemoryMap item in List())
			{
				item.MakeNew();
			}
		}

		#endregion

		#region List

		public GameMemoryMapCollection List()
		{
			return this;
		}

		#endregion

		#region Sorting

		/// <summary>
		/// Retrieves a sorted collection of Game Memory Map
		/// </summary>
		/// <param name="p_sortItemCollection"></param>
		/// <returns></returns>
		public virtual GameMemoryMapCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
		{

			// The new collection holds the same item references; only its order differs, and this
			// collection stays as it was.
			GameMemoryMapCollection ret = new GameMemoryMapCollection();

			foreach (GameMemoryMap item in this)
			{
				ret.Add(item);
			}

			ret.SortItemCollection = p_sortItemCollection;
			ret.Sort();

			return ret;

		}

		/// <summary>
		/// Retrieves a sorted collection of Game Memory Map
		/// </summary>
		/// <param name="p_propertyName"></param>
		/// <param name="p_sortDirection"></param>
		/// <returns></returns>
		public virtual GameMemoryMapCollection GetSortedCollection(string p_propertyName, global::Weldetra.Framework.Enums.SortOrder p_sortDirection)
		{

			GameMemoryMapCollection ret = new GameMemoryMapCollection();

			SortItemCollection sortItems = new SortItemCollection();
			sortItems.Add(new SortItem(p_propertyName, p_sortDirection));

			foreach (GameMemoryMap item in this)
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
		/// Filter Game Memory Map items
		/// </summary>
		/// <param name="p_filterExpression"></param>
		/// <returns></returns>
		[Obsolete("Please use FilterLinq method")]
		public virtual GameMemoryMapCollection FindGameMemoryMaps(string p_filterExpression)
		{

			//Use an expression parser to evaluate each Game Memory Map
			Weldetra.Framework.BaseObjects.ExpressionParser.BaseExpressionParser parser = new global::Weldetra.Framework.BaseObjects.ExpressionParser.BaseExpressionParser();

			GameMemoryMapCollection ret = new GameMemoryMapCollection();

			// With no Filter set, the loop scans this collection's own items; once a Filter is
			// set, it scans OriginalList instead.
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
					if (parser.ProcessExpression(p_filterExpression, (GameMemoryMap)OriginalList[i]))
					{
						ret.Add(this.OriginalList[i] );
					}
				}
			}

			return ret;

		}

		/// <summary>
		/// Filter Game Memory Map items
		/// </summary>
		/// <param name="p_filterExpression"></param>
		/// <returns></returns>
		public virtual GameMemoryMapCollection FindGameMemoryMapsLinq(string p_filterExpression)
		{

			BaseResult result = null;
			IEnumerable<object> foundResults = null;
			GameMemoryMapCollection ret = new GameMemoryMapCollection();

			result = FilterLinq(p_filterExpression);
			if (result.ResultType == BaseResult.ResultTypes.Error)
			{
				throw new BaseException(string.Format("Warp 10 LINQ Error: {0}", result.Message));
			}

			// Only an Error result throws; a result type other than Error or Success returns an
			// empty collection.
			if (result.ResultType == BaseResult.ResultTypes.Success)
			{
				foundResults = (IEnumerable<object>) result.Data;
				foreach (GameMemoryMap item in foundResults)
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

			foreach (GameMemoryMap item in List())
			{
				item.LockObject();
			}

		}

		/// <summary>
		/// Used to unlock the child objects
		/// </summary>

		protected override void UnlockChildren()
		{

			foreach (GameMemoryMap item in List())
			{
				item.UnlockObject();
			}

		}
		#endregion
		#endregion

	} // End of class
} // End of namespace
