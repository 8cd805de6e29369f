/*
 * Describes one record of a partial update. The chosen constructor identifies the record by a Guid
 * or by an int, and fixes the time stamp. The properties to change are then added through
 * PropertiesToUpdate.
 */
using System;
using System.Collections.Generic;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// A record to update partially: its identity, the UTC time stamp to set
    /// (DateTime.MinValue leaves it) and the properties to update.
    /// </summary>
    [Serializable]
    public class BasePartialUpdateRecord
    {
        /// <summary>
        /// Only one identifier is set by each constructor. The other keeps its default, Guid.Empty
        /// or 0, and no flag records which constructor was used.
        /// </summary>
        private Guid m_guidID = Guid.Empty;
        private int m_intID = 0;
        private DateTime m_utcDateTime = DateTime.MinValue;
        private List<BasePartialUpdateProperty> m_propertiesToUpdate = new List<BasePartialUpdateProperty>();

        public Guid GuidID
        {
            get { return m_guidID; }
        }

        public int IntID
        {
            get { return m_intID; }
        }

        public DateTime UtcDateTime
        {
            get { return m_utcDateTime; }
        }

        /// <summary>
        /// The getter hands out the list itself, so callers change it in place. Nothing here checks
        /// for an empty list or for the same property name twice.
        /// </summary>
        public List<BasePartialUpdateProperty> PropertiesToUpdate
        {
            get { return m_propertiesToUpdate; }
        }

        public BasePartialUpdateRecord(Guid p_id, DateTime p_utcDateTime)
        {
            m_guidID = p_id;
            m_utcDateTime = p_utcDateTime;
        }

        public BasePartialUpdateRecord(int p_id, DateTime p_utcDateTime)
        {
            m_intID = p_id;
            m_utcDateTime = p_utcDateTime;
        }
    }
}
