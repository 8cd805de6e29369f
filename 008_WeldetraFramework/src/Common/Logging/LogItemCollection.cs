using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Logging
{
    /// <summary>
    /// A collection of LogMessage objects
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class LogItemCollection : BaseGenericCollection<LogItem>
    {
        /// <summary>
        /// Create a new instance of this collection
        /// </summary>
        public LogItemCollection()
        {
        }
    }
}
