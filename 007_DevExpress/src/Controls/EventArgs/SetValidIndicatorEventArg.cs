using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Tells the host whether the page's data is valid.
    /// </summary>
    public class SetValidIndicatorEventArg : System.EventArgs
    {
        /// <summary>
        /// None of the three values has a default, so each must be supplied. They are stored as
        /// given, and the message may be null.
        /// </summary>
        public SetValidIndicatorEventArg(bool p_valid, string p_errorMessage, bool p_isRelevant)
        {
            m_valid = p_valid;
            m_errorMessage = p_errorMessage;
            m_isRelevant = p_isRelevant;
        }

        private bool m_valid;

        /// <summary>
        /// Whether the data is valid.
        /// </summary>
        public bool Valid
        {
            get { return m_valid; }
            set { m_valid = value; }
        }

        private string m_errorMessage;

        /// <summary>
        /// The validation errors.
        /// </summary>
        public string ErrorMessage
        {
            get { return m_errorMessage; }
            set { m_errorMessage = value; }
        }

        /// <summary>
        /// Kept apart from Valid: this flag says whether the indicator applies at all, not whether
        /// the data passes.
        /// </summary>
        private bool m_isRelevant;

        /// <summary>
        /// Whether the indicator applies to this page.
        /// </summary>
        public bool IsRelevant
        {
            get { return m_isRelevant; }
            set { m_isRelevant = value; }
        }
    }
}
