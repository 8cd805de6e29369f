using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// An error a page asks its host to show.
    /// </summary>
    public class DisplayErrorEventArg : System.EventArgs
    {
        /// <summary>
        /// The arguments are stored unchecked. A null message or null extended information is kept
        /// as null.
        /// </summary>
        public DisplayErrorEventArg(int p_errorCode, string p_errorMessage, string p_extendedInformation)
        {
            m_errorCode = p_errorCode;
            m_errorMessage = p_errorMessage;
            m_extendedInformation = p_extendedInformation;
        }

        /// <summary>
        /// Nothing in this class gives 0 or any other code a special meaning.
        /// </summary>
        private int m_errorCode;

        /// <summary>
        /// The error code.
        /// </summary>
        public int ErrorCode
        {
            get { return m_errorCode; }
            set { m_errorCode = value; }
        }

        private string m_errorMessage;

        /// <summary>
        /// The error message.
        /// </summary>
        public string ErrorMessage
        {
            get { return m_errorMessage; }
            set { m_errorMessage = value; }
        }

        private string m_extendedInformation;

        /// <summary>
        /// Details of the error.
        /// </summary>
        public string ExtendedInformation
        {
            get { return m_extendedInformation; }
            set { m_extendedInformation = value; }
        }
    }
}
