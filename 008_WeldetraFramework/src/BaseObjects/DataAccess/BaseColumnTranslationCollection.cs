/*
 * Dictionary of column translations keyed by field name and compared with current-culture
 * case-insensitive rules, so CustomerId and CUSTOMERID find the same entry.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Collection of Column translations. The keys are character insenstive.
    /// </summary>
    [Serializable()] 
    [CLSCompliant(true)] 
    public class BaseColumnTranslationCollection : BaseGenericDictionary<string, BaseColumnTranslation>
    {
        public BaseColumnTranslationCollection()
            : base(System.StringComparer.CurrentCultureIgnoreCase)
        {

        }

        /// <summary>
        /// Returns null for an unknown name, so callers must check the result before using it.
        /// </summary>
        public BaseColumnTranslation GetTranslation(string p_fieldName)
        {
            if (!this.ContainsKey(p_fieldName))
            {
                return null;
            }
            return this[p_fieldName];
        }
    }
}
