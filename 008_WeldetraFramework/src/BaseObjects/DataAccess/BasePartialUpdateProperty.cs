/*
 * Pairs one property name with the new value a partial update gives it. Both are set only by the
 * constructor and can only be read afterwards.
 */
using System;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// A property of a partial update and its new value.
    /// </summary>
    [Serializable]
    public class BasePartialUpdateProperty
    {
        private string m_propertyName = "";
        /// <summary>
        /// A null value is kept as given; nothing here turns it into a database null.
        /// </summary>
        private object m_value = null;

        public string PropertyName
        {
            get { return m_propertyName; }
        }

        public object Value
        {
            get { return m_value; }
        }

        public BasePartialUpdateProperty(string p_propertyName, object p_value)
        {
            m_propertyName = p_propertyName;
            m_value = p_value;
        }
    }
}
