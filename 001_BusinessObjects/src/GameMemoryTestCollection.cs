using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Enums;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	/// <summary>
	///     Collection of GameMemoryTest objects
	///     
	/// </summary>
	[Serializable()]
    [CLSCompliant(true)]
	public class GameMemoryTestCollection : BaseGenericCollection<GameMemoryTest>  
	{
		#region Constructor
		public GameMemoryTestCollection()
		{
		}
		#endregion

        #region ItemsModified
        /// <summary>
        /// Property to see if any of the items in this collection list have been modified.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                // Stops at the first modified item. An empty collection reports false.
                foreach (GameMemoryTest lItem in this)
                {
                    if (lItem. Modified)
                        return true;
                }
                return false;
            }
            set
            {
                // Sets the flag on every item. On an empty collection this does nothing.
                foreach (GameMemoryTest lItem in this)
                {
                    lItem.Modified = value;
                }
            }
        }
        #endregion

        #region Assign
        /// <summary>
        /// Assigns the values of one GameMemoryTestCollection to another.  Defaults
        /// to creating separate Items
        /// </summary>
        /// <param name="p_items">GameMemoryTestCollection</param>
        public void Assign(GameMemoryTestCollection p_items)
        {
            CopyByValue(p_items);
        }

        /// <summary>
        /// Assigns the collection.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        /// <param name="p_preserveReferences">if set to <c>true</c> [p_preserve references].</param>
        /// <param name="p_shallowCopy">if set to <c>true</c> [p_shallow copy].</param>
        public void Assign(GameMemoryTestCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // When p_preserveReferences is true, p_shallowCopy is ignored.
            if (p_preserveReferences)
            {
                CopyByReferenceWithNewCollection(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    CopyByReference(p_items);
                }
                else
                {
                    CopyByValue(p_items);
                }
            }
        }

        /// <summary>
        /// Appends the specified p_items.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        /// <param name="p_deepCopy">if set to <c>true</c> [p_deep copy].</param>
        public void Append(GameMemoryTestCollection p_items, bool p_deepCopy)
        {
            foreach (GameMemoryTest lItem in p_items)
            {
                // A deep copy adds a new GameMemoryTest filled through Assign. Otherwise the same
                // instances end up shared by both collections. Existing items are never cleared,
                // so this always appends.
                if (p_deepCopy)
                {
                    GameMemoryTest lNewEntry = new GameMemoryTest();

                    lNewEntry.Assign(lItem);
                    Add(lNewEntry);
                }
                else
                {
                    Add(lItem);
                }
            }
        }

        /// <summary>
        /// Copies the by value.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        private void CopyByValue(GameMemoryTestCollection p_items)
        {
            // Existing items are dropped before copying, so the result holds only fresh copies of
            // p_items in the same order.
            this.Clear();

            foreach (GameMemoryTest lItem in p_items)
            {
                GameMemoryTest lNewEntry = new GameMemoryTest();

                lNewEntry.Assign(lItem);
                Add(lNewEntry);
            }
        }

        /// <summary>
        /// Copies the by reference.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        private void CopyByReference(GameMemoryTestCollection p_items)
        {
            // After this, both collections hold the same item instances, and a change to an item
            // shows in both.
            this.Clear();

            foreach (GameMemoryTest lItem in p_items)
            {
                Add(lItem);
            }
        }

        /// <summary>
        /// Copies the by reference with new collection.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        private void CopyByReferenceWithNewCollection(GameMemoryTestCollection p_items)
        {
            GameMemoryTest lItem;
            GameMemoryTest lOriginalItem; 

            int lIndex = 0;

            // Despite the name, no new items are created. Each existing item in this collection
            // receives the values of the item at the same index in p_items, so outside references
            // to these items stay valid. Both collections must hold the same number of items or a
            // BaseException is thrown. Two empty collections pass and change nothing.
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Collections are not of the same size and can not be assigned.");
            }

            for (lIndex = 0; lIndex <= this.Count - 1; lIndex++)
            {
                lItem = p_items[lIndex];
                lOriginalItem = this[lIndex];
                lOriginalItem.Assign(lItem);
            }
        }
        #endregion

        #region MakeNew
        /// <summary>
        ///   Sets all the items in the BaseCollection to be new objects
        ///   allowing them to be inserted into the database
        /// </summary>
        public void MakeNew()
		{
            // Marks every item as new so each can be inserted into the database again.
            foreach (GameMemoryTest lItem in List())
            {
                lItem.MakeNew();
            }
		}

		#endregion

        #region List
        /// <summary>
        /// Returns this collection itself, not a copy.
        /// </summary>
        public GameMemoryTestCollection List()
        {
            return (this);
        }
        #endregion

        #region GetSortedCollection
        /// <summary>
        /// Gets the sorted collection.
        /// </summary>
        /// <param name="p_sortItemCollection">The SortItemCollection</param>
        /// <returns></returns>
        public virtual GameMemoryTestCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // The sort runs on a new collection holding the same item instances, so this
            // collection's order is left unchanged.
            GameMemoryTestCollection lSortedCollection = new GameMemoryTestCollection();

            foreach (GameMemoryTest lItem in this)
            {
                lSortedCollection.Add(lItem);
            }

            lSortedCollection.SortItemCollection = p_sortItemCollection;
            lSortedCollection.Sort();

            return lSortedCollection;
        }

        /// <summary>
        /// Gets the sorted collection.
        /// </summary>
        /// <param name="p_propertyName">Name of the property.</param>
        /// <param name="p_sortDirection">The sort direction.</param>
        /// <returns></returns>
        public virtual GameMemoryTestCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            // Builds a single-key sort from the property name and direction, then sorts a new
            // collection holding the same instances.
            GameMemoryTestCollection lSortedCollection = new GameMemoryTestCollection();
            SortItemCollection lCollection = new SortItemCollection();

            lCollection.Add(new SortItem(p_propertyName, p_sortDirection));

            foreach (GameMemoryTest lItem in this)
            {
                lSortedCollection.Add(lItem);
            }

            lSortedCollection.SortItemCollection = lCollection;
            lSortedCollection.Sort();

            return lSortedCollection;
        }
        #endregion

        #region FindGameMemoryTests
        /// <summary>
        /// Finds the GameMemoryTest based on the request parameters
        /// </summary>
        /// <param name="p_filterExpression"></param>
        /// <returns></returns>
		[Obsolete("Please use FilterLinq method")]
        public virtual GameMemoryTestCollection FindGameMemoryTests(string p_filterExpression)
        {
            BaseExpressionParser lParser = new BaseExpressionParser();
            GameMemoryTestCollection lResults = new GameMemoryTestCollection();

            // With no Filter set, the visible items are searched. With a Filter set, OriginalList
            // is searched instead, so matches can include items the current filter hides. Results
            // share the matching instances.
            if (string.IsNullOrEmpty(Filter))
            {
                // current collection contains the filtered records
                for (int lIndex = 0; lIndex <= this.Count - 1; lIndex++)
                {
                    if (lParser.ProcessExpression(p_filterExpression, this[lIndex]))
                    {
                        lResults.Add(this[lIndex]);
                    }
                }
            }
            else
            {
                // collection contains the non-filtered records
                for (int lIndex= 0; lIndex <= OriginalList.Count - 1; lIndex++)
                {
                    if (lParser.ProcessExpression(p_filterExpression, OriginalList[lIndex]))
                    {
                        lResults.Add(OriginalList[lIndex]);
                    }
                }
            }

            return lResults;
        }

        /// <summary>
        /// Finds the GameMemoryTests using LINQ
        /// </summary>
        /// <param name="p_filterExpression"></param>
        /// <returns></returns>
        public virtual GameMemoryTestCollection FindGameMemoryTestsLinq(string p_filterExpression)
        {
            BaseResult lResult = null;
            IEnumerable<object> lResultObject = null;
            GameMemoryTestCollection lResults = new GameMemoryTestCollection();

            lResult = FilterLinq(p_filterExpression);

            // Only a Failure result throws. Any result type other than Success or Failure yields
            // an empty collection.
            if (lResult.ResultType == BaseResult.ResultTypes.Failure)
                throw new BaseException(string.Format("FilterLinq could not properly filter the collection: {0}", lResult.Message));

            if (lResult.ResultType == BaseResult.ResultTypes.Success)
            {
                // Data is expected to be a sequence of GameMemoryTest objects. Any other element
                // type makes the cast below throw.
                lResultObject = (IEnumerable<object>)lResult.Data;

                foreach (object lItem in lResultObject)
                {
                    lResults.Add((GameMemoryTest)lItem);
                }

            }

            return lResults;
        }
        #endregion

        /// <summary>
        ///     Locks the children.
        /// </summary>
        protected override void LockChildren()
        {
            // Locks each item when the collection is locked.
            foreach (var lItem in List())
            {
                lItem.LockObject();
            }
        }

        /// <summary>
        ///     Unlocks the children.
        /// </summary>
        protected override void UnlockChildren()
        {
            // Unlocks each item when the collection is unlocked.
            foreach (var lItem in List())
            {
                lItem.UnlockObject();
            }
        }

    }
}
