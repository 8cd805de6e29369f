/*
 * Narrows the properties that Json.NET writes for a type. It drops a fixed set of framework state
 * properties, then applies an optional exclude list and an optional include list. A name in either
 * list matches a bare property name, or the name qualified with the serialized type's full name.
 */
#region " Imports "
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
#endregion

namespace Weldetra.Framework.BaseObjects
{
    public class JsonContractResolver : DefaultContractResolver
    {
        private List<string> m_excludePropertyNames = null;
        private List<string> m_includePropertyNames = null;

        #region " Constructor "
        public JsonContractResolver(List<string> p_excludePropertyNames, List<string> p_includePropertyNames)
        {
            m_excludePropertyNames = p_excludePropertyNames;
            m_includePropertyNames = p_includePropertyNames;
        }
        #endregion

        #region " Override "
        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            IList<JsonProperty> t_return = base.CreateProperties(type, memberSerialization);
            string t_propertyName = "";    
            string t_typeName = "";
            
            // Walking from the end keeps RemoveAt from shifting properties that have not yet been
            // checked.
            for(int i= t_return.Count-1; i >= 0; i--)
            {
                t_propertyName = t_return[i].PropertyName;

                // These names are removed for every type, whatever the two lists say.
                switch (t_propertyName)
                {
                    case "ObjectID":
                    case "ObjectLocked":
                    case "Modified":
                    case "LoadedState":
                    case "Errors":
                    case "ErrorOnFailedSetProperty":
                    case "IsObjectNew":
                    case "IsObjectValid":
                    case "Selected":
                    case "Tag":
                    case "IsStateSaved":
                    case "DeletedState":
                        t_return.RemoveAt(i);
                        continue;
                }

                t_propertyName = t_return[i].PropertyName;
                t_typeName = type.FullName;

                if (m_excludePropertyNames != null)
                {
                    // Exclusion is checked first and wins, so a name on both lists is dropped. For
                    // example, for type Ns.Order either "Total" or "Ns.Order.Total" removes Total.
                    if ((m_excludePropertyNames.Contains(t_propertyName) == true) ||
                        (m_excludePropertyNames.Contains(string.Format("{0}.{1}", t_typeName, t_propertyName)) == true))
                    {
                        t_return.RemoveAt(i);
                        continue;
                    }
                }
                // A non-null include list keeps only matching names, so an empty list removes
                // every remaining property.
                if (m_includePropertyNames != null)
                {
                    if ((m_includePropertyNames.Contains(t_propertyName) == false) &&
                        (m_includePropertyNames.Contains(string.Format("{0}.{1}", t_typeName, t_propertyName)) == false))
                    {
                        t_return.RemoveAt(i);
                    }
                }
            }

            return t_return;
        } 
        #endregion
    }
}
