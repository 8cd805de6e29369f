using System.Collections.Generic;
using Weldetra.DeveloperExpress.Plugins;

namespace Weldetra.DeveloperExpress.BusinessObjects
{
    /// <summary>
    /// The plugins loaded into a page.
    /// </summary>
    public class PluginCollection : List<IPlugin>
    {
    }
}
