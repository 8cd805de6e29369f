namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
   public partial class ProjectPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
   {
      static ProjectPage()
      {
         ugRZBCDo32 = new Weldetra.Framework.BaseObjects.BaseErrorMessageCollection();
      }
   }
}
