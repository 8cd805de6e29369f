using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Passed to a page that is about to close; the page sets Cancel to keep itself open.
    /// </summary>
    public class PageClosingEventArg : System.EventArgs
    {
        /// <summary>
        /// Tells a handler whether the user closed this page or the whole application is shutting
        /// down.
        /// </summary>
        public enum CloseReasons
        {
            UserClosing,
            AppClosing
        }

        public PageClosingEventArg(CloseReasons p_closeReason)
        {
            m_closeReason = p_closeReason;
        }

        private CloseReasons m_closeReason;

        /// <summary>
        /// Why the page is being closed.
        /// </summary>
        public CloseReasons CloseReason
        {
            get { return m_closeReason; }
            set { m_closeReason = value; }
        }

        /// <summary>
        /// Starts false, so the close goes ahead unless a handler sets it.
        /// </summary>
        private bool m_cancel = false;

        /// <summary>
        /// Set by the page to keep itself open.
        /// </summary>
        public bool Cancel
        {
            get { return m_cancel; }
            set { m_cancel = value; }
        }

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string m_cancelMessage = "";

        /// <summary>
        /// Why the page stays open.
        /// </summary>
        public string CancelMessage
        {
            get { return m_cancelMessage; }
            set { m_cancelMessage = value; }
        }
    }
}
