/*
 * Typed list of ProgressStatusItem entries that adds a case-insensitive lookup by title on top of
 * the base collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Logging
{
    /// <summary>
    /// Describes a ProgressStatusItemCollection Collection Class
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class ProgressStatusItemCollection : BaseGenericCollection<ProgressStatusItem>
    {
        #region Declarations
        #endregion

        #region Constructors and Destructors
        #endregion

        #region Properties
        #endregion

        #region New public methods
        /// <summary>
        /// Finds the specified title.
        /// </summary>
        /// <param name="p_title">The title.</param>
        /// <returns></returns>
        public ProgressStatusItem Find(string p_title)
        {
            foreach (ProgressStatusItem l_item in this)
            {
                // Both titles are compared after ToUpper, so the match ignores case. The first
                // matching item is returned, and null means no item has that title.
                if (l_item.Title.ToUpper() == p_title.ToUpper()) return l_item;
            }
            return null;
        }
        #endregion
    }
}
