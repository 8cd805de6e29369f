using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Tells the host whether the page's data was modified.
    /// </summary>
    public class SetModifiedEventArg : System.EventArgs
    {
        /// <summary>
        /// Carries only the modified flag; SetControlStatesEventArg carries it together with
        /// validity.
        /// </summary>
        public SetModifiedEventArg(bool p_isModified)
        {
            m_isModified = p_isModified;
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
    }
}
