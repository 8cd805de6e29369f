/*
 * Holds an ordered list of LinkedField objects and offers three ways to copy another list into it.
 * A deep copy replaces the items with new objects, a shallow copy shares the source's objects, and
 * a restore copies values into the existing objects by position. ViewReportOptions uses the deep
 * copy when it assigns its linked fields. The sorting methods return a new collection that holds
 * the same item objects, so the order of this collection is left as it is.
 */
using System;
using Weldetra.Framework.Enums;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Reporting.BusinessObjects
{
    [Serializable, CLSCompliant(true)]
    public class LinkedFieldCollection : BaseGenericCollection<LinkedField>
    {
        #region Constructor
        public LinkedFieldCollection() { }
        #endregion

        #region Public Properties
        public bool ItemsModified
        {
            // This returns true as soon as one item is modified. An empty collection reports
            // false.
            get
            {
                foreach (LinkedField item in this)
                {
                    if (item.Modified == true)
                        return true;
                }
                return false;
            }
            set
            {
                // The value is set on every item, so false marks the whole list as saved.
                foreach (LinkedField item in this)
                {
                    item.Modified = value;
                }
            }
        }
        #endregion

        #region Public Methods
        public void Assign(LinkedFieldCollection p_items)
        {
            DeepCopyItems(p_items);
        }
        /// <summary>
        /// When p_preserveReferences is true, p_shallowCopy is ignored.
        /// </summary>
        public void Assign(LinkedFieldCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            //If PreserveReferences is enabled we will have to make sure that we DO NOT clear the collection.
            if (p_preserveReferences)
            {
                RestoreItems(p_items);
            }
            else
            {
                if (p_shallowCopy)
                    ShallowCopyItems(p_items);
                else
                    DeepCopyItems(p_items);
            }
        }

        /// <summary>
        /// Each new item gets the source item's values and Modified flag through
        /// LinkedField.Assign. Later edits to either collection's items do not affect the other.
        /// </summary>
        private void DeepCopyItems(LinkedFieldCollection p_items)
        {
            this.Clear();

            foreach (LinkedField item in p_items)
            {
                LinkedField newItem = new LinkedField();
                newItem.Assign(item);
                this.Add(newItem);
            }
        }
        /// <summary>
        /// Both collections then hold the same LinkedField objects, so an edit through either one
        /// shows in both.
        /// </summary>
        private void ShallowCopyItems(LinkedFieldCollection p_items)
        {
            this.Clear();

            foreach (LinkedField item in p_items)
            {
                this.Add(item);
            }
        }
        /// <summary>
        /// The item objects already in this collection are kept and overwritten position by
        /// position. References held elsewhere therefore see the new values.
        /// </summary>
        private void RestoreItems(LinkedFieldCollection p_items)
        {
            LinkedField itemToAssignFrom = null;
            LinkedField itemToAssignTo = null;

            //Restoring items is only allowed when both of the collections contain exatly the same number of items.
            if (!(this.Count == p_items.Count))
                throw new BaseException("Could not restore the items because the two collections differ in size.");

            //Invoke each item's assign method.
            for (int i = 0; !(i > this.Count - 1); i++)
            {
                itemToAssignFrom = (LinkedField)p_items[i];
                itemToAssignTo = (LinkedField)base[i];

                itemToAssignTo.Assign(itemToAssignFrom);
            }
        }
        public void MakeNew()
        {
            // List() returns this same collection, so every item gets MakeNew called on it.
            foreach (LinkedField item in this.List())
            {
                item.MakeNew();
            }
        }

        public LinkedFieldCollection List()
        {
            return this;
        }
        public virtual LinkedFieldCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // The new collection shares the item objects with this one. Only the order differs
            // after sorting.
            LinkedFieldCollection items = new LinkedFieldCollection();

            foreach (LinkedField item in this)
            {
                items.Add(item);
            }

            // The sort keys must be set before Sort is called.
            items.SortItemCollection = p_sortItemCollection;

            items.Sort();

            return items;
        }
        public virtual LinkedFieldCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            LinkedFieldCollection items = new LinkedFieldCollection();
            // A single SortItem wraps the property name and direction, so this sorts by one key.
            SortItemCollection sortItem = new SortItemCollection();

            sortItem.Add(new SortItem(p_propertyName, p_sortDirection));

            foreach (LinkedField item in this)
            {
                items.Add(item);
            }

            items.SortItemCollection = sortItem;

            items.Sort();

            return items;
        }
        #endregion
        
    }
}
