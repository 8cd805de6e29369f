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
	/// Summary description for ReportCollection
	/// </summary>
    [Serializable()]
    [CLSCompliant(true)]    
    public class ReportCollection : BaseGenericCollection<Report>
    {
        public ReportCollection()
        {
        }
        /// <summary>
        /// Returns true at the first modified Report and false when the collection is empty.
        /// Assigning sets every item's Modified to the same value.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (Report s in this)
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
                foreach (Report s in this)
                {
                    s.Modified = value;
                }
            }
        }
        public void Assign(ReportCollection p_items)
        {
            //Deep copy as the default action
            this.DeepCopyItems(p_items);
        }
        public void Assign(ReportCollection p_items, bool p_copyObjectIdentifier)
        {
            //Deep copy as the default action
            this.DeepCopyItems(p_items, p_copyObjectIdentifier);
        }
        /// <summary>
        /// When p_preserveReferences is true, p_shallowCopy is never read. Passing false for both
        /// gives the default deep copy.
        /// </summary>
        public void Assign(ReportCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            //If preserving references, call RestoreItems
            //If creating a shallow copy, call ShallowCopyItems
            //Otherwise do an AssignAll (default assignment)
            if (p_preserveReferences)
            {                
                // Throws BaseException unless both collections have the same Count.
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
        /// Appends after the current items without clearing. A shallow append leaves each Report in
        /// both collections, so edits through either are shared.
        /// </summary>
        public void Append(ReportCollection p_items, bool p_deepCopy)
        {
            foreach (Report item in p_items)
            {
                if (p_deepCopy)
                {
                    Report itemCopy = new Report();
                    itemCopy.Assign(item);
                    this.Add(itemCopy);
                } else {
                    this.Add(item);
                }
            }
        }
        #region "Private Methods"
        private void DeepCopyItems(ReportCollection p_items)
        {
            this.DeepCopyItems(p_items, false);
        }
        /// <summary>
        /// This collection is cleared before p_items is enumerated, so p_items must not be this
        /// collection itself.
        /// </summary>
        private void DeepCopyItems(ReportCollection p_items, bool p_copyObjectIdentifier)
        {
            this.Clear();
            //Make a copy of each item in the collection passed (p_items)

            foreach (Report item in p_items)
            {
                Report newItem = new Report();
                newItem.Assign(item, p_copyObjectIdentifier);
                this.Add(newItem);
            }
        }

        private void ShallowCopyItems(ReportCollection p_items)
        {
            // References are added as they are, so both collections share the same Report objects.
            this.Clear();
            //Make a copy of each item in the collection passed (p_items)

            foreach (Report item in p_items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// Keeps the Report objects already in this collection and overwrites their values from
        /// p_items. A size mismatch throws before anything is assigned.
        /// </summary>
        private void RestoreItems(ReportCollection p_items)
        {
            Report itemCopy;
            Report originalItem;
            int i = 0;

            //If the counts don't match, this is not what should have been called.
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Could not restore the items because the two collections differ in size.");
            }

            // Matching is purely positional: this[i] takes the values of p_items[i].
            for (i = 0; i <= this.Count - 1; i++)
            {
                itemCopy = p_items[i];
                originalItem = this[i];
                originalItem.Assign(itemCopy);
            }
        }

        #endregion
        #region "Utility Methods"
        /// <summary>
        /// The list keeps its items; only each Report's own MakeNew runs.
        /// </summary>
        public void MakeNew()
        {
            //This method will make each item in the list new, without clearing the entire list.
            foreach (Report item in this.List())
            {
                item.MakeNew();
            }
        }
        public ReportCollection List()
        {
            return this;
        }
        /// <summary>
        /// Holds the same Report references in sorted order. This collection keeps its own order.
        /// </summary>
        public virtual ReportCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            ReportCollection sortedList = new ReportCollection();
            foreach (Report anItem in this)
            {
                sortedList.Add(anItem);
            }

            sortedList.SortItemCollection = p_sortItemCollection;
            sortedList.Sort();

            return sortedList;
        }
        public virtual ReportCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            ReportCollection sortedList = new ReportCollection();

            SortItemCollection sortItems = new SortItemCollection();
            // A one-entry sort list, so the sort runs the same way as in the SortItemCollection
            // overload.
            sortItems.Add(new SortItem(p_propertyName, p_sortDirection));

            foreach (Report anItem in this)
            {
                sortedList.Add(anItem);
            }

            sortedList.SortItemCollection = sortItems;
            sortedList.Sort();

            return sortedList;
        }
        [Obsolete("Please use FilterLinq method")]
        public virtual ReportCollection FindReports(string p_filterExpression)
        {
            BaseExpressionParser filterParser = new BaseExpressionParser();
            ReportCollection foundItems = new ReportCollection();

            // When Filter is set, matching runs against OriginalList instead of the items
            // currently in this collection.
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
        public virtual ReportCollection FindReportsLinq(string p_filterExpression)
        {
            BaseResult linqResult = null;
            IEnumerable<object> items = null;
            ReportCollection foundItems = new ReportCollection();

            linqResult = this.FilterLinq(p_filterExpression);

            // An Error result becomes a BaseException carrying its message. Any result type other
            // than Error or Success returns an empty collection.
            if (linqResult.ResultType == BaseResult.ResultTypes.Error)
            {
                throw new BaseException(string.Format("FindReportsLinq Failed with error '{0}'", linqResult.Message));
            }

            if (linqResult.ResultType == BaseResult.ResultTypes.Success)
            {
                // Elements of Data are cast to Report, so any other element type throws
                // InvalidCastException.
                items = (IEnumerable<object>)linqResult.Data;
                foreach (object item in items)
                {
                    foundItems.Add((Report)item);
                }
            }
            return foundItems;
        }
        /// <summary>
        /// List() returns this same collection, so every item is locked.
        /// </summary>
        protected override void LockChildren()
        {
            foreach (Report anItem in this.List())
            {
                anItem.LockObject();
            }
        }
        protected override void UnlockChildren()
        {
            foreach (Report anItem in this.List())
            {
                anItem.UnlockObject();
            }
        }
        /// <summary>
        /// True at the first item that reports a duplicate; false for an empty collection.
        /// </summary>
        public bool IsDuplicate(Report p_item)
        {
            foreach (Report theItem in this.List())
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
