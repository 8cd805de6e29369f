using System;

using Weldetra.Framework.BaseObjects;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    ///     Provides information for the Save Report event.
    /// </summary>
    public class SaveReportArgs : EventArgs
    {
        #region Constructors/Destructors
        /// <summary>
        ///     Public constructor for SaveReportArgs.
        /// </summary>
        public SaveReportArgs()
        {
            
        }

        /// <summary>
        ///     Public constructor for SaveReportArgs.
        /// </summary>
        /// <param name="p_report">The Report object.</param>
        public SaveReportArgs(Report p_report)
        {
            // Stored as given, with no null check.
            m_report = p_report;
        }
        #endregion

        #region Properties
        /// <summary>
        ///     Determines if the current the save operation should be cancelled or not.
        /// </summary>
        public bool CancelSave
        {
            set
            {
                m_cancelSave = value;
            }
            get
            {
                return m_cancelSave;
            }
        }

        /// <summary>
        ///     Gets the Report object.
        /// </summary>
        public Report Report
        {
            get
            {
                return m_report;
            }
            set
            {
                m_report = value;
            }
        }

        #endregion

        #region Private Fields
        /// <summary>
        /// Starts false, so the save goes ahead unless a handler sets CancelSave to true; any
        /// handler sharing this instance can also set it back to false.
        /// </summary>
        private bool m_cancelSave = false;

        /// <summary>
        /// Stays null after the parameterless constructor until a caller or handler assigns Report.
        /// </summary>
        private Report m_report = null;

        #endregion
    }

}
