using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// An action a page asks its host to log.
    /// </summary>
    public class LogActionEventArg : System.EventArgs
    {
        /// <summary>
        /// Both strings are stored as given. Unlike DisplayAlertEventArg, null is not replaced with
        /// an empty string.
        /// </summary>
        public LogActionEventArg(string p_sourceOfAction, string p_description)
        {
            m_sourceOfAction = p_sourceOfAction;
            m_description = p_description;
        }

        private string m_sourceOfAction;

        /// <summary>
        /// Who did the action.
        /// </summary>
        public string SourceOfAction
        {
            get { return m_sourceOfAction; }
            set { m_sourceOfAction = value; }
        }

        private string m_description;

        /// <summary>
        /// What was done.
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
    }
}
