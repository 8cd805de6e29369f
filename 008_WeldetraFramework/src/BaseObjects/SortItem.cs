namespace Weldetra.Framework.BaseObjects
{
    using System;
    using Weldetra.Framework.Enums;

    /// <summary>
    /// A property to sort on and the direction to sort it.
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class SortItem
    {
        /// <summary>
        /// Starts as an empty string. The constructor and setter store whatever is passed, null
        /// included.
        /// </summary>
        private string m_sortProperty = "";

        private SortOrder m_sortOrder = SortOrder.Ascending;

        /// <summary>
        /// Gets or sets the name of the property to sort on.
        /// </summary>
        public string SortProperty
        {
            get
            {
                return this.m_sortProperty;
            }

            set
            {
                this.m_sortProperty = value;
            }
        }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        public SortOrder SortOrder
        {
            get
            {
                return this.m_sortOrder;
            }

            set
            {
                this.m_sortOrder = value;
            }
        }

        /// <summary>
        /// Both values are stored as given, with no check that the property exists or is non-empty.
        /// </summary>
        public SortItem(string p_sortProperty, SortOrder p_sortOrder)
        {
            this.m_sortProperty = p_sortProperty;
            this.m_sortOrder = p_sortOrder;
        }
    }
}
