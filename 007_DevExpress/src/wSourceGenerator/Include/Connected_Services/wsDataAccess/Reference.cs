#pragma warning disable 1591

namespace Weldetra.DeveloperExpress.wsDataAccess {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    public delegate void ExecuteCompletedEventHandler(object sender, ExecuteCompletedEventArgs e);
}

#pragma warning restore 1591
