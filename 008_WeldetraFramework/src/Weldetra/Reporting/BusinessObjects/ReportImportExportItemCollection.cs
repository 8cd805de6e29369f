using System;

using Weldetra.Framework.BaseObjects;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    /// ReportImportExportItem class
    /// </summary>
    [Serializable]
	[CLSCompliant(true)]
    public class ReportImportExportItemCollection: BaseGenericCollection<ReportImportExportItem>
	{
		#region "Constructor Region"
		/// <summary>
		/// Initializes a new instance of the ReportImportExportItemCollection class.
		/// </summary>
		/// <remarks>A ReportImportExportItemCollection.</remarks>
        public ReportImportExportItemCollection()
		{
			Clear();
		}
        #endregion
        #region "Properties"
        /// <summary>
        /// Gets or sets if any items have been modified
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (ReportImportExportItem theItem in this)
                {
                    if (theItem.Modified)
                    {
                        return true;
                    }
                }
                // When no item is modified, the collection's own flag decides, so the getter can
                // still return true after the setter cleared every item.
                return this.Modified;
            }
            set
            {
                foreach (ReportImportExportItem theItem in this)
                {
                    // Only the items are updated here; the collection's own Modified flag is left
                    // as it was.
                    theItem.Modified = value;
                }
            }
        }
        #endregion
        #region "Assign method"
        /// <summary>
        /// Any earlier items are dropped and replaced by new copies.
        /// </summary>
        public void Assign(ReportImportExportItemCollection p_items)
        {
            //Deep copy as the default action
            this.DeepCopyItems(p_items);
        }

        /// <summary>
        /// Makes this object take the property values of the item passed
        /// </summary>
        /// <param name="p_items">An item to use as the basis of values to assign to this object</param>
        /// <param name="p_preserveReferences">If a deep copy is made, the references to the items in the collection will not change.</param>
        public void Assign(ReportImportExportItemCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            //If preserving references, call RestoreItems
            //If creating a shallow copy, call ShallowCopyItems
            //Otherwise do an AssignAll (default assignment)
            if (p_preserveReferences)
            {
                // p_preserveReferences takes precedence, so p_shallowCopy is ignored when it is
                // true, and the counts must match.
                RestoreItems(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    ShallowCopyItems(p_items);
                } else {
                    DeepCopyItems(p_items);
                }
            }
        }
		#endregion
        #region "Private Methods"
        /// <summary>
        /// Makes a copy of each item in the collection passed and stores the copies in this collection
        /// </summary>
        private void DeepCopyItems(ReportImportExportItemCollection p_items)
        {
            this.Clear();
            //Make a copy of each item in the collection passed (p_items)
            foreach (ReportImportExportItem theItem in p_items)
            {
                // Each item gets a new object, so this collection shares no item references with
                // p_items.
                ReportImportExportItem newItem = new ReportImportExportItem();
                newItem.Assign(theItem);
                this.Add(newItem);
            }

        }

        /// <summary>
        /// Add each item in the passed collection to this one
        /// </summary>
        private void ShallowCopyItems(ReportImportExportItemCollection p_items)
        {
            this.Clear();
            //Make a copy of each item in the collection passed (p_items)
            foreach (ReportImportExportItem theItem in p_items)
            {
                // Both collections now hold the same item objects, so an edit made through either
                // one is seen by both.
                this.Add(theItem);
            }

        }

        /// <summary>
        /// Replaces all items in the passed collection to the corresponding elements in this collection.  The counts must match.
        /// </summary>
        private void RestoreItems(ReportImportExportItemCollection p_items)
        {
            //If the counts don't match, this shouldn't have been called
            if (this.Count != p_items.Count)
            {
                // Items are matched by position, so a size mismatch is rejected before any item is
                // changed and nothing is partially restored.
                throw new BaseException("Could not restore the items because the two collections differ in size.");
            }

            //Copy all items in the collection passed (p_items) to this collection
            ReportImportExportItem itemCopy;
            ReportImportExportItem originalItem;
            for (int i = 0; i <= this.Count - 1; i++)
            {
                itemCopy = p_items[i];
                originalItem = this[i];
                // Existing item objects keep their identity and take the values of the item at the
                // same index, so outside references to them see the restored values.
                originalItem.Assign(itemCopy);
            }

        }
        #endregion
    }
}
