using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// The progress a page asks its host to show.
    /// </summary>
    public class DisplayProgressEventArg : System.EventArgs
    {
        /// <summary>
        /// The values are stored unchecked, and Maximum may be 0. For example, Current 5 with
        /// Maximum 20 is 25%, so a handler working out a fraction must guard the division.
        /// </summary>
        public DisplayProgressEventArg(int p_maximum, int p_current)
        {
            m_maximum = p_maximum;
            m_current = p_current;
        }

        private int m_maximum;

        /// <summary>
        /// The end value of the progress.
        /// </summary>
        public int Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; }
        }

        private int m_current;

        /// <summary>
        /// The current value of the progress.
        /// </summary>
        public int Current
        {
            get { return m_current; }
            set { m_current = value; }
        }
    }
}
