using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// An alert a page asks its host to show.
    /// </summary>
    public class DisplayAlertEventArg : System.EventArgs
    {
        /// <summary>
        /// Everything is filled through the setters after construction.
        /// </summary>
        public DisplayAlertEventArg()
        {
        }

        /// <summary>
        /// The strings start empty rather than null. A handler sees null only if a caller sets it.
        /// </summary>
        private string m_title = "";

        /// <summary>
        /// The title of the alert.
        /// </summary>
        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }

        private string m_bodyText = "";

        /// <summary>
        /// The text of the alert.
        /// </summary>
        public string BodyText
        {
            get { return m_bodyText; }
            set { m_bodyText = value; }
        }

        private string m_command = "";

        /// <summary>
        /// The command run when the alert is clicked.
        /// </summary>
        public string Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        private string m_parameters = "";

        /// <summary>
        /// The parameters of the command.
        /// </summary>
        public string Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }
    }
}
