/*
 * Holds Product items, tells whether any item has unsaved changes (false when empty), and copies
 * another ProductCollection in one of two ways: rebuilding the list from its items, or assigning
 * each item onto the object already at the same position.
 */
using System;
using Weldetra.Framework.BaseObjects;

namespace Updater.BusinessObjects
{
	[Serializable()]
	[CLSCompliant(true)]
	public class ProductCollection : BaseGenericCollection<Product>
	{
		public ProductCollection() : base()
		{
		}

		public bool ItemsModified
		{
			get
			{
				foreach (Product item in this)
				{
					if (item.Modified)
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Assign a ProductCollection to the current ProductCollection
		/// </summary>
		public void Assign(ProductCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
		{
			int i = 0;

			if (!p_preserveReferences)
			{
				this.Clear();
				foreach (Product item in p_items)
				{
					// A shallow copy adds the source's own objects, so both collections share
					// them; otherwise each item is a new Product filled by Assign.
					Product newItem = item;
					if (!p_shallowCopy)
					{
						newItem = new Product();
						newItem.Assign(item);
					}
					this.Add(newItem);
				}
				return;
			}

			if (this.Count != p_items.Count)
			{
				throw new BaseException("Invalid item count in AssignPreserveReference!");
			}

			for (i = 0; i <= this.Count - 1; i++)
			{
				this[i].Assign(p_items[i]);
			}
		}
	}
}
