using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.BusinessObjects
{
    /// <summary>
    /// A list of saved layouts.
    /// </summary>
    [Serializable]
    public class LayoutCollection : BaseGenericCollection<Layout>
    {
        /// <summary>
        /// Replaces the contents of this list with copies of the given layouts.
        /// </summary>
        public void Assign(LayoutCollection p_items)
        {
            // The list is emptied first, so a null argument leaves it empty. Each item is cloned,
            // so edits made through this list do not reach the source list's layouts.
            Clear();
            if (p_items == null)
            {
                return;
            }
            foreach (Layout _Item in p_items)
            {
                Add((Layout)_Item.Clone());
            }
        }
    }
}
