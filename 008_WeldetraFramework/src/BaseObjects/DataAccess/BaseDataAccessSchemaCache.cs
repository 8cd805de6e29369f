/*
 * Process-wide static cache of SQL parameter lists keyed by a string. Adding and clearing share
 * one lock. The first list stored under a key is kept, and later adds for that key are ignored.
 */
using System.Collections.Generic;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    public class BaseDataAccessSchemaCache
    {
        private static BaseGenericDictionary<string, System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>> m_parameterCache = new BaseGenericDictionary<string, System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>>();
        private static object m_lockObject = new object();

        public static BaseGenericDictionary<string, System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>> ParameterCache
        {
            get { return m_parameterCache; }
            set { m_parameterCache = value; }
        }

        public static void AddParameterListToCache(string p_key, System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> p_parameterList)
        {
            lock (m_lockObject)
            {
                // An existing key keeps its list, so replacing an entry needs ClearCache first.
                if (!m_parameterCache.ContainsKey(p_key))
                {
                    m_parameterCache.Add(p_key, p_parameterList);
                }
            }

        }

        public static void ClearCache()
        {
            lock (m_lockObject)
            {
                m_parameterCache.Clear();
            }

        }
    }
}
