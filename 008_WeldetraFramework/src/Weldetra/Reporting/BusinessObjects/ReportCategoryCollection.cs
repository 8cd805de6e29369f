/*
 * Keeps a list of ReportCategory items on BaseGenericCollection and adds typed copying, sorting,
 * filtering, locking and duplicate checks. The Assign overloads choose one of three ways to copy:
 * a deep copy into new items, a shallow copy that reuses the same instances, or RestoreItems,
 * which copies values by index into the instances already held. Sorting and filtering build new
 * collections that share their item instances with this one, so an edit made through a result
 * shows up here too. LockChildren and UnlockChildren pass the collection's lock on to each item's
 * ObjectLocked flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework;
using Weldetra.Framework.Enums;
using Weldetra.Framework.BaseObjects.ExpressionParser;



using System.ComponentModel.DataAnnotations;

namespace Weldetra.Reporting.BusinessObjects
{
        /// <summary>
	/// Summary description for ReportCategoryCollection
	/// </summary>
    [Serializable()]
    [CLSCompliant(true)]    
    public class ReportCategoryCollection : BaseGenericCollection<ReportCategory>
    {
        public ReportCategoryCollection()
        {
        }
        /// <summary>
        /// Reads true as soon as one item is modified, and false for an empty collection. Setting
        /// pushes the value to each item, but locked items ignore it.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (ReportCategory s in this)
                {
                    if (s.Modified)
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                foreach (ReportCategory s in this)
                {
                    s.Modified = value;
                }
            }
        }
        public void Assign(ReportCategoryCollection p_items)
        {
            //Deep copy as the default action
            this.DeepCopyItems(p_items);
        }
        /// <summary>
        /// The flag is passed to each new item's Assign, and ReportCategory copies its ID either
        /// way.
        /// </summary>
        public void Assign(ReportCategoryCollection p_items, bool p_copyObjectIdentifier)
        {
            //Deep copy as the default action
            this.DeepCopyItems(p_items, p_copyObjectIdentifier);
        }
        /// <summary>
        /// p_preserveReferences takes precedence over p_shallowCopy. The deep-copy branch uses the
        /// one-argument path, so the identifier flag is false there.
        /// </summary>
        public void Assign(ReportCategoryCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            //If preserving references, call RestoreItems
            //If creating a shallow copy, call ShallowCopyItems
            //Otherwise do an AssignAll (default assignment)
            if (p_preserveReferences)
            {                
                this.RestoreItems(p_items);
            } else {
                if (p_shallowCopy)
                {
                    this.ShallowCopyItems(p_items);
                } else {
                    this.DeepCopyItems(p_items);
                }
            }
        }
        /// <summary>
        /// Adds to the existing items without clearing them and without a duplicate check. When
        /// p_deepCopy is false, the same instances end up in both collections.
        /// </summary>
        public void Append(ReportCategoryCollection p_items, bool p_deepCopy)
        {
            foreach (ReportCategory item in p_items)
            {
                if (p_deepCopy)
                {
                    ReportCategory itemCopy = new ReportCategory();
                    itemCopy.Assign(item);
                    this.Add(itemCopy);
                } else {
                    this.Add(item);
                }
            }
        }
        #region "Private Methods"
        private void DeepCopyItems(ReportCategoryCollection p_items)
        {
            this.DeepCopyItems(p_items, false);
        }
        private void DeepCopyItems(ReportCategoryCollection p_items, bool p_copyObjectIdentifier)
        {
            // Existing items are removed first, so the result holds only the copies of p_items.
            this.Clear();
            //Make a copy of each item in the collection passed (p_items)

            foreach (ReportCategory item in p_items)
            {
                ReportCategory newItem = new ReportCategory();
                newItem.Assign(item, p_copyObjectIdentifier);
                this.Add(newItem);
            }
        }

        /// <summary>
        /// Afterwards both collections hold the same item objects, so a change made through one is
        /// seen through the other.
        /// </summary>
        private void ShallowCopyItems(ReportCategoryCollection p_items)
        {
            this.Clear();
            //Make a copy of each item in the collection passed (p_items)

            foreach (ReportCategory item in p_items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// Pairs items by index: item i here takes the values of item i in p_items, so references
        /// held elsewhere to this collection's items stay valid. If the sizes differ, it throws
        /// before anything is changed.
        /// </summary>
        private void RestoreItems(ReportCategoryCollection p_items)
        {
            ReportCategory itemCopy;
            ReportCategory originalItem;
            int i = 0;

            //If the counts don't match, this is not what should have been called.
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Could not restore the items because the two collections differ in size.");
            }

            for (i = 0; i <= this.Count - 1; i++)
            {
                itemCopy = p_items[i];
                originalItem = this[i];
                // Uses the one-argument Assign, so the copy-identifier flag is false and Modified
                // follows the source item.
                originalItem.Assign(itemCopy);
            }
        }

        #endregion
        #region "Utility Methods"
        /// <summary>
        /// Each item keeps its position and its title but gets an empty ID and a new creation date,
        /// so IsNew is true for every item afterwards.
        /// </summary>
        public void MakeNew()
        {
            //This method will make each item in the list new, without clearing the entire list.
            foreach (ReportCategory item in this.List())
            {
                item.MakeNew();
            }
        }
        /// <summary>
        /// Returns this collection itself, not a copy.
        /// </summary>
        public ReportCategoryCollection List()
        {
            return this;
        }
        public virtual ReportCategoryCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // This collection keeps its order; only the new list, which holds the same instances,
            // is sorted.
            ReportCategoryCollection sortedList = new ReportCategoryCollection();
            foreach (ReportCategory anItem in this)
            {
                sortedList.Add(anItem);
            }

            sortedList.SortItemCollection = p_sortItemCollection;
            sortedList.Sort();

            return sortedList;
        }
        public virtual ReportCategoryCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            ReportCategoryCollection sortedList = new ReportCategoryCollection();

            // A single property name and direction become a one-entry SortItemCollection, so this
            // works like the other overload called with one sort key.
            SortItemCollection sortItems = new SortItemCollection();
            sortItems.Add(new SortItem(p_propertyName, p_sortDirection));

            foreach (ReportCategory anItem in this)
            {
                sortedList.Add(anItem);
            }

            sortedList.SortItemCollection = sortItems;
            sortedList.Sort();

            return sortedList;
        }
        [Obsolete("Please use FilterLinq method")]
        public virtual ReportCategoryCollection FindReportCategories(string p_filterExpression)
        {
            BaseExpressionParser filterParser = new BaseExpressionParser();
            ReportCategoryCollection foundItems = new ReportCategoryCollection();

            // When this collection has a Filter set, the expression is evaluated against
            // OriginalList instead of the current items. The matches added are the same instances,
            // not copies.
            if (string.IsNullOrEmpty(this.Filter))
            {
                //Then we need to search the whole collection
                for (int i = 0; i <= this.Count - 1; i++)
                {
                    if (filterParser.ProcessExpression(p_filterExpression, this[i]))
                    {
                        foundItems.Add(this[i]);
                    }
                }
            } else {
                //Then search the original list and create a new list
                for (int i = 0; i <= this.OriginalList.Count - 1; i++)
                {
                    if (filterParser.ProcessExpression(p_filterExpression, this.OriginalList[i]))
                    {
                        foundItems.Add(this.OriginalList[i]);
                    }
                }
            }

            return foundItems;
        }
        public virtual ReportCategoryCollection FindReportCategoriesLinq(string p_filterExpression)
        {
            BaseResult linqResult = null;
            IEnumerable<object> items = null;
            ReportCategoryCollection foundItems = new ReportCategoryCollection();

            // The result is handled by its type. Error throws with the result's message, Success
            // casts each object in Data to ReportCategory, and any other result type returns an
            // empty collection.
            linqResult = this.FilterLinq(p_filterExpression);

            if (linqResult.ResultType == BaseResult.ResultTypes.Error)
            {
                throw new BaseException(string.Format("FindReportCategoriesLinq Failed with error '{0}'", linqResult.Message));
            }

            if (linqResult.ResultType == BaseResult.ResultTypes.Success)
            {
                items = (IEnumerable<object>)linqResult.Data;
                foreach (object item in items)
                {
                    foundItems.Add((ReportCategory)item);
                }
            }
            return foundItems;
        }
        /// <summary>
        /// Overrides the base hook. Locking each item freezes its Modified flag and lets its
        /// UtcDateTime be written.
        /// </summary>
        protected override void LockChildren()
        {
            foreach (ReportCategory anItem in this.List())
            {
                anItem.LockObject();
            }
        }
        protected override void UnlockChildren()
        {
            foreach (ReportCategory anItem in this.List())
            {
                anItem.UnlockObject();
            }
        }
        /// <summary>
        /// Applies the item-level rule of matching Title and ParentReportCategoryID. If p_item is
        /// itself in this collection, it matches itself, so checking a member returns true.
        /// </summary>
        public bool IsDuplicate(ReportCategory p_item)
        {
            foreach (ReportCategory theItem in this.List())
            {
                if (theItem.IsDuplicate(p_item))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
