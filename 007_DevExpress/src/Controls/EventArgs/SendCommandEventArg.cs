using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// A command a page sends to its host.
    /// </summary>
    public class SendCommandEventArg : System.EventArgs
    {
        /// <summary>
        /// Command and data are fixed here; CommandResult is left for the host to fill in.
        /// </summary>
        public SendCommandEventArg(string p_command, object p_data)
        {
            m_command = p_command;
            m_data = p_data;
        }

        private string m_command;

        /// <summary>
        /// The command.
        /// </summary>
        public string Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        private object m_data;

        /// <summary>
        /// The data of the command.
        /// </summary>
        public object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }

        /// <summary>
        /// Stays null until a host sets it, so a caller reading it must allow for no handler having
        /// answered.
        /// </summary>
        private BaseResult m_commandResult;

        /// <summary>
        /// The result the host sets.
        /// </summary>
        public BaseResult CommandResult
        {
            get { return m_commandResult; }
            set { m_commandResult = value; }
        }
    }
}
