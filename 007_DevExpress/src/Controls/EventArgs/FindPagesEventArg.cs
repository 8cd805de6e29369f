using System;
using System.Collections.Generic;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Asks the host for its open pages of a type; the host adds them to Pages.
    /// </summary>
    public class FindPagesEventArg : System.EventArgs
    {
        /// <summary>
        /// The list is held by reference, so pages a handler adds are seen by whoever passed it. If
        /// null is passed, handlers have nothing to add to.
        /// </summary>
        public FindPagesEventArg(Type p_searchType, List<BaseUserPage> p_pages)
        {
            m_searchType = p_searchType;
            m_pages = p_pages;
        }

        private Type m_searchType;

        /// <summary>
        /// The type of page looked for.
        /// </summary>
        public Type SearchType
        {
            get { return m_searchType; }
            set { m_searchType = value; }
        }

        private List<BaseUserPage> m_pages;

        /// <summary>
        /// The pages found.
        /// </summary>
        public List<BaseUserPage> Pages
        {
            get { return m_pages; }
            set { m_pages = value; }
        }
    }
}
