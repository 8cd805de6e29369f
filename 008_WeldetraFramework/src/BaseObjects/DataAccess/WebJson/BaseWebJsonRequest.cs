using System;

namespace Weldetra.Framework.BaseObjects.DataAccess.WebJson
{
    /// <summary>
    /// The request being handled by a BaseApiHandler.
    /// </summary>
    [Serializable]
    public class BaseWebJsonRequest
    {
    }
}
