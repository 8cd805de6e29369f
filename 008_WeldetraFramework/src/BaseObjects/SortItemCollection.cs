namespace Weldetra.Framework.BaseObjects
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The sort items of a collection, in the order they are applied.
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class SortItemCollection : List<SortItem>
    {
    }
}
