using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Tells the host the state of the page's data so it can enable its commands.
    /// </summary>
    public class SetControlStatesEventArg : System.EventArgs
    {
        /// <summary>
        /// Validity, modification and the error text travel in one argument. Each is stored as
        /// given; the error text may be null.
        /// </summary>
        public SetControlStatesEventArg(bool p_isValid, bool p_isModified, string p_errors)
        {
            m_isValid = p_isValid;
            m_isModified = p_isModified;
            m_errors = p_errors;
        }

        private bool m_isValid;

        /// <summary>
        /// Whether the data is valid.
        /// </summary>
        public bool IsValid
        {
            get { return m_isValid; }
            set { m_isValid = value; }
        }

        private bool m_isModified;

        /// <summary>
        /// Whether the data was modified.
        /// </summary>
        public bool IsModified
        {
            get { return m_isModified; }
            set { m_isModified = value; }
        }

        private string m_errors;

        /// <summary>
        /// The validation errors.
        /// </summary>
        public string Errors
        {
            get { return m_errors; }
            set { m_errors = value; }
        }
    }
}
