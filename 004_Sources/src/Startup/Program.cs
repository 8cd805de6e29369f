/*
 * Sets up rendering and DevExpress skinning, then runs MainForm on the STA thread until that form
 * closes.
 */
using LorraTro.ArcadePcbDebugger;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System;
using System.Windows.Forms;

namespace Startup;
internal static class Bootstrapper
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        // Must run before any window is created, or Windows Forms throws.
        Application.SetCompatibleTextRenderingDefault(defaultValue: false);
        BonusSkins.Register();
        SkinManager.EnableFormSkins();
        UserLookAndFeel.Default.SetSkinStyle("The Asphalt World");
        Application.Run(new MainForm());
    }
}
