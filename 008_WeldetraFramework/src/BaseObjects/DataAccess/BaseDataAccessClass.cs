using System;
using System.Diagnostics;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Base of the data access classes: their options, search parameters, result limits
    /// and the result of the last call.
    /// </summary>
    public abstract partial class BaseDataAccessClass
    {
        /// <summary>
        /// What a data access class does when a query returns more than MaxResults records.
        /// </summary>
        [Serializable]
        public enum MaxResultErrorBehaviors
        {
            /// <summary>
            /// Members are numbered implicitly, so inserting one shifts the value of every member
            /// after it. Add new members at the end.
            /// </summary>
            None,
            All,
            IgnoreError,
            TopOnly,
            WarningRaised,
            ErrorRaised,
            ReturnPartialWithError,
            ReturnExpectedCount,
            GenerateException
        }

        private BaseDataAccessOptions m_options = null;
        /// <summary>
        /// This collection is created once and has no setter, so its entries persist from query to
        /// query unless callers clear them.
        /// </summary>
        private BaseSearchParametersCollection m_searchParameters = new BaseSearchParametersCollection();
        private int m_maxResults = 0;
        private MaxResultErrorBehaviors m_maxResultBehavior = MaxResultErrorBehaviors.None;
        private int m_recordCount = 0;
        private BaseResult m_lastResult = null;
        /// <summary>
        /// The stopwatches are created once and never reset here, so they accumulate across calls
        /// unless the caller resets them.
        /// </summary>
        private Stopwatch m_executionTimer = new Stopwatch();
        private Stopwatch m_dbTimer = new Stopwatch();
        private long m_bytesSent = 0;
        private long m_bytesReceived = 0;

        protected BaseDataAccessClass(BaseDataAccessOptions p_options)
        {
            // BaseDataAccessClassSQL builds its own connection from these options at construction,
            // so replacing Options later does not change that connection.
            m_options = p_options;
        }

        /// <summary>
        /// The connection options.
        /// </summary>
        public BaseDataAccessOptions Options
        {
            get { return m_options; }
            set { m_options = value; }
        }

        /// <summary>
        /// The search parameters of the next query.
        /// </summary>
        public BaseSearchParametersCollection SearchParameters
        {
            get { return m_searchParameters; }
        }

        /// <summary>
        /// The most records a query returns, 0 for no limit.
        /// </summary>
        public int MaxResults
        {
            get { return m_maxResults; }
            set { m_maxResults = value; }
        }

        /// <summary>
        /// What happens when a query returns more than MaxResults records.
        /// </summary>
        public MaxResultErrorBehaviors MaxResultBehavior
        {
            get { return m_maxResultBehavior; }
            set { m_maxResultBehavior = value; }
        }

        /// <summary>
        /// The number of records the last query read.
        /// </summary>
        public int RecordCount
        {
            get { return m_recordCount; }
            set { m_recordCount = value; }
        }

        /// <summary>
        /// The result of the last call.
        /// </summary>
        public BaseResult LastResult
        {
            get { return m_lastResult; }
            protected set { m_lastResult = value; }
        }

        /// <summary>
        /// Times the calls of this class.
        /// </summary>
        public Stopwatch ExecutionTimer
        {
            get { return m_executionTimer; }
        }

        /// <summary>
        /// Times the part of the calls spent in the database.
        /// </summary>
        public Stopwatch DbTimer
        {
            get { return m_dbTimer; }
        }

        /// <summary>
        /// Bytes sent to a remote service by the last call.
        /// </summary>
        public long BytesSent
        {
            get { return m_bytesSent; }
            set { m_bytesSent = value; }
        }

        /// <summary>
        /// Bytes received from a remote service by the last call.
        /// </summary>
        public long BytesReceived
        {
            get { return m_bytesReceived; }
            set { m_bytesReceived = value; }
        }
    }
}
