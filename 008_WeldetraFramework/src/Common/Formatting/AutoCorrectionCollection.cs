using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Formatting
{
    /// <summary>
    /// Describes a AutoCorrectionCollection Collection Class
    /// </summary>
    [System.CLSCompliant(true)]
    public class AutoCorrectionCollection : BaseGenericCollection<AutoCorrection>
    {
        #region Declarations 
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCorrectionCollection"/> class.
        /// </summary>
        public AutoCorrectionCollection()
        {
           
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the items modified.
        /// </summary>
        /// <value>The items modified.</value>
        public bool ItemsModified
        {
            get
            {
                AutoCorrection l_item = default(AutoCorrection);
                for (int i = 0; i <= Count - 1; i++)
                {
                    l_item = this[i];
                    if (l_item.Modified) return true;
                }
                return false;
            }
            set
            {
                AutoCorrection l_item = default(AutoCorrection);
                for (int i = 0; i <= Count - 1; i++)
                {
                    l_item = this[i];
                    l_item.Modified = value;
                }
            }
        }
        #endregion

        #region New public methods
        /// <summary>
        /// Assigns the specified p_items.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        public void Assign(AutoCorrectionCollection p_items)
        {
            DeepCopyItems(p_items);
        }
        /// <summary>
        /// Assigns the specified p_items.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        /// <param name="p_preserveReferences">if set to <c>true</c> [p_preserve references].</param>
        /// <param name="p_shallowCopy">if set to <c>true</c> [p_shallow copy].</param>
        public void Assign(AutoCorrectionCollection p_items, bool p_preserveReferences, bool p_shallowCopy) {
            if (p_preserveReferences)
            {
                RestoreItems(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    ShallowCopyItems(p_items);
                }
                else
                {
                    DeepCopyItems(p_items);
                }
            }
        }
        /// <summary>
        /// Deeps the copy items.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        private void DeepCopyItems(AutoCorrectionCollection p_items)
        {
            AutoCorrection l_item = default(AutoCorrection);

            Clear();

            foreach (AutoCorrection it in p_items)
            {
                l_item = new AutoCorrection();
                l_item.Assign(it);
                this.Add(l_item);
            }
        }
        /// <summary>
        /// Shallows the copy items.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        private void ShallowCopyItems(AutoCorrectionCollection p_items)
        {
            Clear();
            foreach (AutoCorrection it in p_items)
            {
                this.Add(it);
            }
        }
        /// <summary>
        /// Restores the items.
        /// </summary>
        /// <param name="p_items">The p_items.</param>
        private void RestoreItems(AutoCorrectionCollection p_items)
        {
            AutoCorrection l_item = default(AutoCorrection);
            AutoCorrection l_newItem = default(AutoCorrection);

            if (Count != p_items.Count)throw new BaseException("Could not restore the items because the two collections differ in size.");

            for (int i = 0; i <= Count - 1; i++)
            {
                l_item = p_items[i];
                l_newItem = this[i];
                l_newItem.Assign(l_item);
            }
        }
        /// <summary>
        /// Lists this instance.
        /// </summary>
        /// <returns></returns>
        public AutoCorrectionCollection List()
        {
            return this;
        }
        /// <summary>
        /// Applies the auto corrections.
        /// </summary>
        /// <param name="p_sourceString">The p_source string.</param>
        /// <returns></returns>
        public string ApplyAutoCorrections(string p_sourceString)
        {
            //** variables
            string l_Result = "";
            string l_searchString = "";
            MatchCollection l_captures;
            string l_tmpResult = "";
            //** Start 

            l_Result = p_sourceString;
            // first run the regular expressions
            foreach (AutoCorrection corr in this.List())
            {
                if (corr.UseRegularExpression == true)
                {

                    if (corr.ReplacementText.Trim() == "")
                    {
                        l_captures = Regex.Matches(l_Result, corr.RegularExpression, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (l_captures.Count == 1)
                        {
                            l_tmpResult = Regex.Replace(l_Result, corr.RegularExpression, "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            l_Result = l_tmpResult;
                        }

                    }
                    else
                    {
                        l_captures = Regex.Matches(l_Result, corr.RegularExpression, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (l_captures.Count == 1)
                        {
                            l_Result = Regex.Replace(l_Result, corr.RegularExpression, corr.ReplacementText, RegexOptions.IgnoreCase);
                        }

                    }

                }
            }
            //** then run the normal word-by-word replacements.
            foreach (AutoCorrection corr in this.List())
            {
                if (corr.UseRegularExpression == false)
                {
                    //** Don't wrap the regular expression with the '\b\b' if 
                    //** the search text has left or right parenthesis, meaning it's 
                    //** a regular expression term and not just a string term for a string.
                    if (corr.SearchText.Contains("("))
                    {
                        l_searchString = corr.SearchText;
                    }
                    else
                    {
                        l_searchString = string.Format(@"\b({0})\b", Regex.Escape(corr.SearchText));
                    }
                    l_Result = Regex.Replace(l_Result, l_searchString, corr.ReplacementText, RegexOptions.IgnoreCase);
                }
            }
            return l_Result;
        }
        #endregion
    }
}
