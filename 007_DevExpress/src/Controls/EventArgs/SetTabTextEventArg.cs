using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Asks the host to change the text of the page's tab.
    /// </summary>
    public class SetTabTextEventArg : System.EventArgs
    {
        /// <summary>
        /// Stored as given; a null or empty text is not replaced here.
        /// </summary>
        public SetTabTextEventArg(string p_tabText)
        {
            m_tabText = p_tabText;
        }

        private string m_tabText;

        /// <summary>
        /// The new tab text.
        /// </summary>
        public string TabText
        {
            get { return m_tabText; }
            set { m_tabText = value; }
        }
    }
}
