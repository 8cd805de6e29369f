using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Logging
{
    /// <summary>
    /// A collection of MessageItem objects
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class MessageItemCollection : BaseGenericCollection<MessageItem>
    {
        /// <summary>
        /// Create a new instance of this collection
        /// </summary>
        public MessageItemCollection()
        {
        }
    }
}
