using System;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Enums;

namespace Weldetra.Framework.Common.Lookup
{
    /// <summary>
    /// A collection of Lookup items
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class GenericLookupItemCollection : BaseGenericCollection<GenericLookupItem>
    {
        #region Public Property Methods

        /// <summary>
		/// Summary description for ItemsModified.
		/// </summary>
		public bool ItemsModified
		{
			get 
			{ 
				// True as soon as one item is modified; an empty collection reports false.
				foreach (GenericLookupItem wItem in this)
				{
                    if (wItem.Modified)
					{
						return true;
					}
				}
				return false;
			}
			set 
			{ 
                // Setting writes the flag to every item, so the whole collection can be marked
                // clean or dirty at once.
                foreach (GenericLookupItem wItem in this)
				{
					wItem.Modified = value;
				}
			}
		}
        #endregion

        #region Public Methods
        /// <summary>
        /// This allows you to make a deep copy of another collection of the same type.
        /// </summary>
        /// <param name="p_items"></param>
        public void Assign(GenericLookupItemCollection p_items)
        {
            this.DeepCopyItems(p_items);
        }
        /// <summary>
        /// This method allows you preserve references when assigning the collection.
        /// </summary>
        /// <param name="p_items">The source collection</param>
        /// <param name="p_preserveReferences">Whether to preserve references</param>
        /// <param name="p_shallowCopy">Whether to make a shallow copy of the items</param>
        public void Assign(GenericLookupItemCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // Restoring takes priority: when p_preserveReferences is true, p_shallowCopy is
            // ignored.
            if (p_preserveReferences)
            {
                this.RestoreItems(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    this.ShallowCopyItems(p_items);
                }
                else
                {
                    this.DeepCopyItems(p_items);
                }
            }
        }
        /// <summary>
        /// Builds new item objects through Assign, so later edits to either collection's items do
        /// not reach the other; ItemValue objects are still shared, since Assign copies that
        /// reference.
        /// </summary>
        private void DeepCopyItems(GenericLookupItemCollection p_items)
        {
            this.Clear();
            GenericLookupItem wItem;
            foreach (GenericLookupItem wOrgItem in p_items)
            {
                wItem = new GenericLookupItem();
                wItem.Assign(wOrgItem);
                this.Add(wItem);
            }            
        }
        /// <summary>
        /// The same item instances end up in both collections, so an edit made through one is seen
        /// through the other.
        /// </summary>
        private void ShallowCopyItems(GenericLookupItemCollection p_items)
        {
            this.Clear();
            foreach (GenericLookupItem wItem in p_items)
            {
                this.Add(wItem);
            }
        }
        /// <summary>
        /// Copies each source item into the existing item at the same index, so outside references
        /// to this collection's items stay valid and see the new values.
        /// </summary>
        private void RestoreItems(GenericLookupItemCollection p_items)
        {
            GenericLookupItem wNewItem;
            GenericLookupItem wOrgItem;
            int c=0;

            // Checked before anything is written, so a size mismatch leaves every item untouched.
            if (this.Count != p_items.Count)
            {
                throw(new BaseException("Could not restore the items because the two collections differ in size."));
            }

            for(c=0; c <= this.Count-1; c++)
            {
                wNewItem = (GenericLookupItem)p_items[c];
                wOrgItem = this[c];
                wOrgItem.Assign(wNewItem);
            }

        }
        /// <summary>
        /// This method will make all the lookup items objects are new.
        /// </summary>
        public void MakeNew()
        {
            foreach (GenericLookupItem wItem in this.List())
            {
                wItem.MakeNew();
            }
        }
        /// <summary>
        /// Returns an object purely of type GenericLookupItemCollection.  Not for binding.
        /// </summary>
        /// <returns>Collection of GenericLookupItem objects.</returns>
        public GenericLookupItemCollection List()
        {
            // Returns this same instance, not a copy.
            return this;
        }
        /// <summary>
        /// This method returns a collection of sorted items based on a defined SortItemCollection collection.
        /// </summary>
        /// <param name="p_sortItemCollection">A collection of SortItem objects</param>
        /// <returns>A collection of GenericLookupItem objects</returns>
        public virtual GenericLookupItemCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // The result holds the same item instances in a new collection, so sorting it leaves
            // this collection's order unchanged.
            GenericLookupItemCollection wGenericLookupItemCollection = new GenericLookupItemCollection();
            foreach (GenericLookupItem wItem in this)
            {
                wGenericLookupItemCollection.Add(wItem);
            }
            wGenericLookupItemCollection.SortItemCollection = p_sortItemCollection;
            wGenericLookupItemCollection.Sort();
            return wGenericLookupItemCollection;
        }
        /// <summary>
        /// This method returns a collection of sorted items based on the property and the sort direction.
        /// </summary>
        /// <param name="p_propertyName">The name of the property that should be used for the criteria</param>
        /// <param name="p_sortDirection">The direction to sort by</param>
        /// <returns>A collection of GenericLookupItem objects</returns>
        public virtual GenericLookupItemCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            GenericLookupItemCollection wGenericLookupItemCollection = new GenericLookupItemCollection();
            SortItemCollection wSortItemCollection = new SortItemCollection();
            wSortItemCollection.Add(new SortItem(p_propertyName, p_sortDirection));
            foreach (GenericLookupItem wItem in this)
            {
                wGenericLookupItemCollection.Add(wItem);
            }
            wGenericLookupItemCollection.SortItemCollection = wSortItemCollection;
            wGenericLookupItemCollection.Sort();

            return wGenericLookupItemCollection;
        }


        /// <summary>
        /// This method retrieves any items that match the expression.  
        /// </summary>
        /// <param name="p_filterExpression">Find expression</param>
        /// <returns>Collection of GenericLookupItem objects</returns>
        /// <remarks>A find expression is a bit like a SQL where clause - just with a different syntax and is not case sensitive.  Here are a couple of example strings: 
        /// "Name == 'Sample Name' AND Age !=30 AND (FavoriteColor=='Purple' OR FavoriteColor IS NULL)"; 
        /// "Cost &gt;= 20.50 OR Category IN ('Widgets', 'Sprockets')";
        /// Also, properties within lists may be accessed using an indexer.  The square brackets "[]" can be used to indicate the indexer value.  The character beween the square brackets can either be a zero-based integer value or a string value that represent the key to the item within the dictionary.
        /// For example, the expression "products[0].OrderLines[0].Price == 40" could be used to find the following structure.  In this instance, the property named "products" inside this object should be a generic list object of products.  Inside each product should be another generic list object named OrderLines.  OrderLines stores a generic list of OrderLine objects.  Each OrderLine object should have a property named price.  In this instance, we want to find the objects that have a price of 40.
        /// -> Product One (Generic List of product objects)
        /// ---> OrderLines (Generic List of OrderLine objects)
        /// -----> OrderLine One (OrderLine Object)
        /// -------> Price = 40  (property of OrderLine object)
        /// -----> OrderLine Two (OrderLine Object)
        /// -------> Price = 0
        /// -> Product Two (Generic List of product objects)
        /// ---> OrderLines (Generic List of OrderLine objects)
        /// -----> OrderLine One (OrderLine Object)
        /// -------> Price = 100
        /// -----> OrderLine Two (OrderLine Object)
        /// -------> Price = 0
        /// Using the indexer, you can also access items within a List.
        /// For example, you could create an expression like "OrderLine[Price==2]" to find the OrderLine with a price of 2.
        /// </remarks>
        public virtual GenericLookupItemCollection FindGenericLookupItems(string p_filterExpression)
        {
            BaseExpressionParser wExpressionParser = new BaseExpressionParser();
            GenericLookupItemCollection wResultItems = new GenericLookupItemCollection();

            // With no Filter, the items the indexer exposes are searched; otherwise OriginalList
            // is searched instead. Either way the result holds the same instances, not copies.
            if (string.IsNullOrEmpty(this.Filter))
            {
                for (int c = 0; c <= this.Count - 1; c++)
                {
                    if (wExpressionParser.ProcessExpression(p_filterExpression, this[c]))
                    {
                        wResultItems.Add(base[c]);
                    }
                }
            }
            else
            {
                for (int c = 0; c <= this.OriginalList.Count - 1; c++)
                {
                    if (wExpressionParser.ProcessExpression(p_filterExpression, this.OriginalList[c]))
                    {
                        wResultItems.Add(OriginalList[c]);
                    }
                }
            }

            return wResultItems;
        }
        #endregion
    }
}
