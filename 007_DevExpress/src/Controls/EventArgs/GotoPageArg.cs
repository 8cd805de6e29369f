using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Asks the host to bring a page to the front.
    /// </summary>
    public class GotoPageArg : System.EventArgs
    {
        /// <summary>
        /// The page is stored unchecked, so a null page is accepted here.
        /// </summary>
        public GotoPageArg(BaseUserPage p_pageToGoto)
        {
            m_pageToGoto = p_pageToGoto;
        }

        private BaseUserPage m_pageToGoto;

        /// <summary>
        /// The page to show.
        /// </summary>
        public BaseUserPage PageToGoto
        {
            get { return m_pageToGoto; }
            set { m_pageToGoto = value; }
        }
    }
}
