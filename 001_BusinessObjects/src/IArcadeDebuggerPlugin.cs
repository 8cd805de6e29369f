using System.Linq.Expressions;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    /// <summary>
    /// Interface for arcade debugger plugins working with the ArcadePcbDebugger framework.
    /// </summary>
    public interface IArcadeDebuggerPlugin
    {
        /// <summary>
        /// Name and description are read-write, so a host can overwrite whatever a plugin sets.
        /// </summary>
        string PluginName
        {
            get;
            set;
        } //string

        string PluginDescription
        {
            get;
            set;
        } //string

        void InitializePlugin();
    } //interface
} //namespace
