/*
 * Holds ProductUpdate items, reports whether any has unsaved changes (false when empty), and
 * copies another collection either into fresh ProductUpdate objects or, when references are
 * preserved, onto the items already here, position by position.
 */
using System;
using Weldetra.Framework.BaseObjects;

namespace Updater.BusinessObjects
{
	[Serializable()]
	[CLSCompliant(true)]
	public class ProductUpdateCollection : BaseGenericCollection<ProductUpdate>
	{
		public ProductUpdateCollection() : base()
		{
		}

		public bool ItemsModified
		{
			get
			{
				foreach (ProductUpdate item in this)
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
		/// Assign a ProductUpdateCollection to the current ProductUpdateCollection
		/// </summary>
		public void Assign(ProductUpdateCollection p_items, bool p_preserveReferences)
		{
			int i = 0;

			if (!p_preserveReferences)
			{
				this.Clear();
				foreach (ProductUpdate item in p_items)
				{
					ProductUpdate newItem = new ProductUpdate();
					newItem.Assign(item);
					this.Add(newItem);
				}
				return;
			}

			// Preserving references needs the same count on both sides, since item i is assigned
			// from source item i; a mismatch throws before anything is changed.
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
