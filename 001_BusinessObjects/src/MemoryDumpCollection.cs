/*
 * Typed collection of MemoryDump items built on BaseGenericCollection, with an aggregate modified
 * flag, three copy modes and sorted copies. Assign can make a fresh MemoryDump per source item,
 * take over the source's item references, or copy values onto the existing items paired by index.
 * Sorting works on a new collection that holds the same references, so this collection's order is
 * left alone.
 */
namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using Weldetra.Framework.BaseObjects;
    using Weldetra.Framework.Enums;
    using Weldetra.Framework.BaseObjects.ExpressionParser;
    
    [System.Serializable()]
    [CLSCompliant(true)]
    public class MemoryDumpCollection : BaseGenericCollection<MemoryDump>
    {
        public MemoryDumpCollection() : base()
        {
        }

        /// <summary>
        /// The getter returns true at the first modified dump and false for an empty collection.
        /// The setter writes one value onto every dump.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (MemoryDump item in this)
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
                foreach (MemoryDump item in this)
                {
                    item.Modified = value;
                }
            }
        }
		
        /// <summary>
        /// Assign an MemoryDumpCollection to the current MemoryDumpCollection
        /// </summary>
        public void Assign(MemoryDumpCollection p_items)
        {
            AssignByValue(p_items);
        }

        /// <summary>
        /// Assign an MemoryDumpCollection to the current MemoryDumpCollection
        /// </summary>
        public void Assign(MemoryDumpCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // p_preserveReferences takes priority; p_shallowCopy matters only when it is false.
            if (p_preserveReferences)
            {
                AssignPreserveReferences(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    AssignShallowCopy(p_items);
                }
                else
                {
                    AssignByValue(p_items);
                }
            }
        }
		
	#region "Private Methods"		

        void AssignByValue(MemoryDumpCollection p_items)
        {
            MemoryDump newItem = null;

            // Each new MemoryDump is filled by MemoryDump.Assign. Unless the source dump's line
            // list is null, this gives each copy its own line collection object, separate from the
            // source dump's.
            this.Clear();
            
            foreach (MemoryDump item in p_items)
            {
                newItem = new MemoryDump();
                newItem.Assign(item);
                this.Add(newItem);
            }
        }
		
        void AssignShallowCopy(MemoryDumpCollection p_items)
        {
            // The same dump objects end up in both collections, so editing a dump through one
            // shows through the other.
            this.Clear();
            
            foreach (MemoryDump item in p_items)
            {
                this.Add(item);
            }
        }

        void AssignPreserveReferences(MemoryDumpCollection p_items)
        {
            MemoryDump parentTempItem = null;
            MemoryDump parentCurrentItem = null;
            int i = 0;

            // Dumps are paired by index, so the counts must match; a mismatch throws before any
            // dump is touched.
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Invalid item count in AssignPreserveReference!");
            }
            else
            { 
                for (i = 0; i <= this.Count - 1; i++)
                {
                    parentTempItem = p_items[i];
                    parentCurrentItem = this[i];
                    // The existing dump objects keep their identity and take on the source's
                    // values.
                    parentCurrentItem.Assign(parentTempItem);
                }
            }									
        }

		#endregion

		#region "Public Methods"

        /// <summary>
        /// Make all the objects in collection new one by one
        /// </summary>
        public void MakeNew()
        {
            // Calls MakeNew on each dump in turn; List() returns this collection itself.
            foreach (MemoryDump item in this.List())
            {
                item.MakeNew();
            }
        }

		#endregion

		#region "List Methods"


        public MemoryDumpCollection List()
        {
            return this;
        }

        /// <summary>
        /// Returns a sorted MemoryDump collection
        /// </summary>
        public virtual MemoryDumpCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // The result shares the dump objects, and Sort changes only the new collection's
            // order.
            MemoryDumpCollection searchResultCollection = new MemoryDumpCollection();
            
            foreach (MemoryDump item in this)
            {
                searchResultCollection.Add(item);
            }
            
            searchResultCollection.SortItemCollection = p_sortItemCollection;
            searchResultCollection.Sort();
            
            return searchResultCollection;
        }
        
        /// <summary>
        /// Returns a sorted MemoryDump collection
        /// </summary>
        public virtual MemoryDumpCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            MemoryDumpCollection searchResultCollection = new MemoryDumpCollection();
            // Builds one SortItem from the property name and direction, then copies and sorts the
            // same way as the other overload.
            SortItemCollection sortItemCollection = new SortItemCollection();
            
            sortItemCollection.Add(new SortItem(p_propertyName, p_sortDirection));
            
            foreach (MemoryDump item in this)
            {
                searchResultCollection.Add(item);
            }
            
            searchResultCollection.SortItemCollection = sortItemCollection;
            searchResultCollection.Sort();
            return searchResultCollection;
        }




		#endregion

    }
}
