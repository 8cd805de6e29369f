using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// A status message a page asks its host to show.
    /// </summary>
    public class DisplayStatusEventArg : System.EventArgs
    {
        /// <summary>
        /// The two bool parameters sit next to each other. Swapping them still compiles, so keep
        /// this order when calling.
        /// </summary>
        public DisplayStatusEventArg(string p_statusMessage, bool p_showStatusWindow, bool p_lockUi)
        {
            m_statusMessage = p_statusMessage;
            m_showStatusWindow = p_showStatusWindow;
            m_lockUi = p_lockUi;
        }

        private string m_statusMessage;

        /// <summary>
        /// The status message.
        /// </summary>
        public string StatusMessage
        {
            get { return m_statusMessage; }
            set { m_statusMessage = value; }
        }

        private bool m_showStatusWindow;

        /// <summary>
        /// Whether a status window is shown.
        /// </summary>
        public bool ShowStatusWindow
        {
            get { return m_showStatusWindow; }
            set { m_showStatusWindow = value; }
        }

        /// <summary>
        /// This is independent of ShowStatusWindow; nothing here forces one to follow the other.
        /// </summary>
        private bool m_lockUi;

        /// <summary>
        /// Whether the user interface is locked meanwhile.
        /// </summary>
        public bool LockUi
        {
            get { return m_lockUi; }
            set { m_lockUi = value; }
        }
    }
}
