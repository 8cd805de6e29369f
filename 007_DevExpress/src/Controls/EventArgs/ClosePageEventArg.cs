using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Asks the host to close the page that raised it.
    /// </summary>
    public class ClosePageEventArg : System.EventArgs
    {
        /// <summary>
        /// Carries no data; the page to close is the one that raised the event.
        /// </summary>
        public ClosePageEventArg()
        {
        }
    }
}
