using System;
using System.Collections.Generic;
using System.Linq;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
  /// <summary>
  /// Represents a collection of MemoryDumpLine objects
  /// </summary>
  [Serializable()] 
  [System.CLSCompliant(true)]
  public class MemoryDumpLineCollection : BaseGenericCollection<MemoryDumpLine>
  {
    #region Constructors
    /// <summary> 
    /// Constructor 
    /// </summary> 
    public MemoryDumpLineCollection()
    {
    }
    #endregion

    #region Public properties
    /// <summary>
    /// Check if any of the BOs in the collection have been modified.
    /// </summary>
    public bool ItemsModified
    {
      // True as soon as one line is modified; an empty collection gives false.
      get
      {
        foreach (MemoryDumpLine l_boInColl in this)
        {
          if (l_boInColl.Modified == true)
            return true;
        }

        return false;
      }
      set
      {
        // Pushes the same flag to every line; on an empty collection this does nothing.
        foreach (MemoryDumpLine l_boInColl in this)
        {
          l_boInColl.Modified = value;
        }
      }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Copies the item values from one collection to this collection
    /// </summary>
    /// <param name="p_items">The collection to copy the item values from</param>
    public void Assign(MemoryDumpLineCollection p_items)
    {
      // The single-argument form always makes an item-by-item copy.
      assignCopy(p_items);
    }

    public void Assign(MemoryDumpLineCollection p_items, 
                       bool p_preserveReferences, 
                       bool p_shallowCopy)
    {
      // p_preserveReferences takes precedence; p_shallowCopy is only checked when it is false.
      if (p_preserveReferences)
      {
        assignReference(p_items);
      }
      else if (p_shallowCopy)
      {
        assignShallowCopy(p_items);
      }
      else
      {
        assignCopy(p_items);
      }
    }

    private void assignCopy(MemoryDumpLineCollection p_items)
    {

      Clear();

      MemoryDumpLine l_item;

      foreach (MemoryDumpLine l_boInColl in p_items)
      {
        // Each item is a new MemoryDumpLine filled by Assign, so later edits to the source lines
        // do not reach this collection.
        l_item = new MemoryDumpLine();
        l_item.Assign(l_boInColl);
        this.Add(l_item);

      }


    }

    private void assignShallowCopy(MemoryDumpLineCollection p_items)
    {
      Clear();

      foreach (MemoryDumpLine l_boInColl in p_items)
      {
        // The same instances are added, so a change through either collection shows in both.
        Add(l_boInColl);
      }
    }

    private void assignReference(MemoryDumpLineCollection p_items)
    {
      MemoryDumpLine l_thisItem = null;
      MemoryDumpLine l_otherItem = null;

      int l_seq = 0;

      // Items are matched by position, so both collections must have the same count.
      if (Count != p_items.Count)
      {

        throw new BaseException("The collection sizes do not match for reference preservation!");
      }

      for (l_seq = 0; l_seq <= Count - 1; l_seq += 1)
      {
        // other BO
        l_otherItem = p_items[l_seq];

        // this BO
        l_thisItem = this[l_seq];

        // The existing instance is overwritten in place, so outside references to it stay valid.
        l_thisItem.Assign(l_otherItem);
      }

    }

    /// <summary>
    /// Resets the collection based on the reset value
    /// for each BO in the collection.
    /// </summary>
    public void MakeNew()
    {

      // List() returns this collection itself, not a copy.
      foreach (MemoryDumpLine l_boInColl in List())
      {
        l_boInColl.MakeNew();
      }
    }
    #endregion

    #region Filtering

    #endregion

    #region Sorting
    /// <summary>
    /// Returns the items of the collection.
    /// </summary>
    public MemoryDumpLineCollection List()
    {
      return this;

    }

    /// <summary>
    /// Returns a sorted collection
    /// </summary>
    public virtual MemoryDumpLineCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
    {
      // The new collection holds the same instances; only their order differs, and this collection
      // is not reordered.
      MemoryDumpLineCollection l_newCollection = new MemoryDumpLineCollection();

      // Add items to the new sorted collection
      foreach (MemoryDumpLine l_boInColl in this)
      {
        l_newCollection.Add(l_boInColl);
      }

      // Set the sort item collection
      l_newCollection.SortItemCollection = p_sortItemCollection;

      // Sort the collection
      l_newCollection.Sort();

      return l_newCollection;
    }

    /// <summary>
    /// Returns a collection sorted on the specified property.
    /// </summary>
    public virtual MemoryDumpLineCollection GetSortedCollection(string p_propertyName, Weldetra.Framework.Enums.SortOrder p_sortDirection)
    {
      MemoryDumpLineCollection l_newCollection = new MemoryDumpLineCollection();

      // Build the sort item collection
      SortItemCollection l_sortItemCollection = new SortItemCollection();
      // Builds a sort on a single property.
      l_sortItemCollection.Add(new SortItem(p_propertyName, p_sortDirection));

      // Add items to the new sorted collection
      foreach (MemoryDumpLine l_boInColl in this)
      {
        l_newCollection.Add(l_boInColl);
      }

      // Set the sort item collection
      l_newCollection.SortItemCollection = l_sortItemCollection;

      // Sort the collection
      l_newCollection.Sort();

      return l_newCollection;
    }

    #endregion
  }

}
