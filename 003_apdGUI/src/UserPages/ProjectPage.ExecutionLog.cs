/*
 * Creates the execution log that every ProjectPage instance shares.
 */
namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
   public partial class ProjectPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
   {
      static ProjectPage()
      {
         // Runs once, before ProjectPage is first used.
         executionLog = new Weldetra.Framework.BaseObjects.BaseErrorMessageCollection();
      }
   }
}
