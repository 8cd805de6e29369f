using System;
using DevExpress.XtraPrinting;

namespace Weldetra.DeveloperExpress.Controls.GridControl
{
    using EventArgs = System.EventArgs;

    /// <summary>
    /// Customized EventArgs, much like PrintEventArgs, but used to publish an event which allows the consuming solution to create custom headers and footers for the grid being printed.
    /// </summary>
    public class CreateHeaderAndFooterEventArgs : EventArgs
    {
        /// <summary>
        /// Stored by reference, so headers and footers a handler sets on it apply to the very link
        /// the caller passed in.
        /// </summary>
        private PrintableComponentLink m_gridPrintableComponentLink;

        public PrintableComponentLink GridPrintableComponentLink { get { return m_gridPrintableComponentLink;}set {m_gridPrintableComponentLink = value;} }

        public CreateHeaderAndFooterEventArgs(PrintableComponentLink p_gridPrintableComponentLink)
        {
            m_gridPrintableComponentLink = p_gridPrintableComponentLink;
        }
    }
}
