using System;
using System.Collections.Generic;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Search parameters of a data access class, by name.
    /// </summary>
    [Serializable]
    public class BaseSearchParametersCollection : Dictionary<string, string>
    {
        public BaseSearchParametersCollection() : base()
        {
        }

        /// <summary>
        /// Needed for deserialization; the Dictionary base constructor restores the stored entries.
        /// </summary>
        protected BaseSearchParametersCollection(System.Runtime.Serialization.SerializationInfo p_info, System.Runtime.Serialization.StreamingContext p_context)
            : base(p_info, p_context)
        {
        }

        /// <summary>
        /// Adds the parameter, or replaces its value when it is already there.
        /// </summary>
        public void Set(string p_parameterName, string p_value)
        {
            // The indexer, unlike Add, does not throw when the name is already present, so the
            // last value set wins.
            this[p_parameterName] = p_value;
        }
    }
}
