/*
 * Tests the main window's jobs end to end: start-up folders and lists, the Settings and status bar
 * buttons, drop-down menus, key bindings, page tabs and closing. Each test points the settings at
 * a new folder with NewSettingsFolder, then starts the window. Many tests change something, close
 * the window and start it again to check what was saved. Page handlers and key events are reached
 * by reflection through MainWindow.Call. RecordingPage notes the commands, activations and close
 * reasons the form sends it. The second class connects to tester boards on the ptys of a
 * TesterBoardFixture, and sends alerts and device commands to them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.PropertyPages;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using ArcadePcbDebugger.Tests.Support;
using Weldetra.DeveloperExpress.Controls.EventArgs;
using Weldetra.DeveloperExpress.Dialogs;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part004
{
    /// <summary>The jobs of the main window, each run from the start as a user would (under Xvfb).</summary>
    [Collection("MainWindow")]
    public class MainWindowTests
    {
        [Fact]
        public void StartUp_FirstRunMakesFoldersLoadsListsAndTheNextStartRestoresTheWindow()
        {
            // settings is the ArcadePcbDebugger folder inside the new XDG_DATA_HOME, where the
            // first run creates its subfolders.
            string settings = MainWindow.NewSettingsFolder();

            MainForm form = MainWindow.Start();
            foreach (string folder in new[] { "dumps", "projects", "scripts", "documents", "logs", Path.Combine("scripts", "Commands") })
                Assert.True(Directory.Exists(Path.Combine(settings, folder)), folder);
            Assert.Equal(Path.Combine(settings, "scripts"), GlobalInfo.ApplicationLocalSettings.ScriptsPath);
            // The script template is copied into the scripts folder from the Scripts folder beside
            // the program; the contents must match byte for byte as text.
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", "ScriptTemplate.cs")), File.ReadAllText(Path.Combine(settings, "scripts", "ScriptTemplate.cs")));
            Assert.Equal(1, GlobalInfo.GameList.FindItem("GameID", 1).GameID);
            Assert.Equal(new[] { 1, 1 }, new[] { GlobalInfo.RomList[0].GameID, GlobalInfo.MemoryMap[0].GameID });
            // NewSettingsFolder emptied the error log, so the error list button stays hidden; the
            // StatusBar test logs an error first and expects it shown.
            Assert.Equal(BarItemVisibility.Never, MainWindow.Field<BarButtonItem>(form, "helpToolbarButton").Visibility);
            // Size and position are set just before closing, so the window's closing is what
            // writes them to ApplicationLocalSettings.xml.
            form.Size = new Size(620, 420);
            form.Location = new Point(12, 8);
            form.Close();
            Assert.True(File.Exists(Path.Combine(settings, "ApplicationLocalSettings.xml")));

            form = MainWindow.Start();
            Assert.Equal(new Size(620, 420), form.Size);
            // The position is checked through the saved ApplicationX and ApplicationY settings,
            // while the size is checked on the restored form.
            Assert.Equal(new Point(12, 8), new Point(GlobalInfo.ApplicationLocalSettings.ApplicationX, GlobalInfo.ApplicationLocalSettings.ApplicationY));
            form.Close();
        }

        [Fact]
        public void SettingsButton_ShowsTheThreePropertyPagesFiltersThemAndKeepsAChange()
        {
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();

            MainWindow.Field<SimpleButton>(form, "btnSettings").PerformClick();
            SettingsPage page = Assert.IsType<SettingsPage>(MainWindow.ActivePage(form));
            TreeList tree = MainWindow.Field<TreeList>(page, "treeSettings");
            TreeListNode root = tree.Nodes[0];
            // The root has three child nodes in this order; the tester node is taken from index 2.
            Assert.Equal(new[] { "General", "Project", "Test_Cmodel" }, root.Nodes.Cast<TreeListNode>().Select(n => n.GetDisplayText(0)));
            TreeListNode tester = root.Nodes[2];

            TextEdit search = MainWindow.Field<TextEdit>(page, "textSearch");
            search.Text = "Project settings";
            // Searching for "Project settings" hides every node but Project; clearing the text
            // afterwards brings all three back.
            Assert.Equal(new[] { false, true, false }, root.Nodes.Cast<TreeListNode>().Select(n => n.Visible));
            search.Text = "";

            tree.FocusedNode = tester;
            // Focusing a node embeds its property page into pnlPageEmbed as the only control.
            TesterPropertyPage testerPage = Assert.IsType<TesterPropertyPage>(MainWindow.Field<PanelControl>(page, "pnlPageEmbed").Controls[0]);
            MainWindow.Field<ComboBoxEdit>(testerPage, "ComPortBaudRateComboBox").SelectedIndex = 0;
            form.Close();

            form = MainWindow.Start();
            // Index 0 of the baud rate list is 9600, and the choice survives the close and a new
            // start.
            Assert.Equal(9600, GlobalInfo.ApplicationLocalSettings.ArduinoSettings.BaudRate);
            form.Close();
        }

        [Fact]
        public void StatusBar_NewShowsTheActivityLogAndErrorListShowsTheLoggedErrors()
        {
            MainWindow.NewSettingsFolder();
            // Logging before Start makes the error list button visible and gives the dialog
            // exactly one entry to show.
            GlobalInfo.LogError(new InvalidOperationException("port gone"));
            MainForm form = MainWindow.Start();

            MainWindow.Field<BarButtonItem>(form, "newToolbarButton").PerformClick();
            ActivityLogPage log = Assert.IsType<ActivityLogPage>(MainWindow.ActivePage(form));
            // The activity log page binds GlobalInfo.ActionLog itself rather than a copy, and
            // start-up has already logged "Initialize".
            Assert.Same(GlobalInfo.ActionLog, MainWindow.Field<BindingSource>(log, "errorMessageCollectionBindingSource").DataSource);
            Assert.Contains(GlobalInfo.ActionLog, a => a.Message == "Initialize");

            BarButtonItem errorList = MainWindow.Field<BarButtonItem>(form, "helpToolbarButton");
            Assert.Equal(BarItemVisibility.Always, errorList.Visibility);
            // Dialog clicks the button, waits for the ErrorDisplayDialog to appear and closes it,
            // returning the dialog so its list can still be read.
            ErrorDisplayDialog dialog = MainWindow.Dialog<ErrorDisplayDialog>(() => errorList.PerformClick());
            Assert.Equal("port gone", dialog.ErrorList.Single().Message);
            form.Close();
        }

        [Fact]
        public void DropDowns_OtherAndSavedScriptsListTheirFilesAndRunThePickedEntry()
        {
            string settings = MainWindow.NewSettingsFolder();
            Directory.CreateDirectory(Path.Combine(settings, "JSONFiles"));
            // The line starting with "#" is not listed, and the other line is a caption and a path
            // joined by "~".
            File.WriteAllLines(Path.Combine(settings, "JSONFiles", "DocumentList.txt"), new[] { "# manuals", "Board manual~" + Path.Combine(settings, "manual.pdf") });
            // The line without "~" does not appear in the menu; the fixed "(Script Menu)" entry
            // always comes before the scripts.
            File.WriteAllLines(Path.Combine(settings, "LibraryScripts.txt"), new[] { "Rom check~" + Path.Combine(settings, "romcheck.cs"), "no separator" });
            MainForm form = MainWindow.Start();

            Assert.Equal(new[] { "Board manual" }, MainWindow.MenuCaptions(form, "dropDownButton1"));
            Assert.Equal(new[] { "(Script Menu)", "Rom check" }, MainWindow.MenuCaptions(form, "btnRecentScripts"));
            AboutDialog about = MainWindow.Dialog<AboutDialog>(() => MainWindow.Click(form, "btnRecentScripts", "(Script Menu)"));
            Assert.Contains(about.Controls.Cast<Control>(), c => c.Text.StartsWith("Version "));

            MainWindow.Click(form, "dropDownButton1", "Board manual");
            // manual.pdf is never created; only the action log entry for running it is checked.
            Assert.Contains(GlobalInfo.ActionLog, a => a.Message == string.Format("Run the program '{0}' with silent mode = 'False'", Path.Combine(settings, "manual.pdf")));
            form.Close();
        }

        [Fact]
        public void KeyBinding_ReachesTheActivePage()
        {
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            GlobalInfo.ApplicationLocalSettings.KeyBindings.Add(new KeyBinding("F5", true, false, false, "RunTest"));
            // A binding with an empty key is dropped by the next start, which leaves just the F5
            // binding.
            GlobalInfo.ApplicationLocalSettings.KeyBindings.Add(new KeyBinding("", false, false, false, "Unbound"));
            form.Close();

            form = MainWindow.Start();
            Assert.Single(GlobalInfo.ApplicationLocalSettings.KeyBindings);
            RecordingPage page = MainWindow.Open<RecordingPage>(form);
            // Ctrl+F5 matches the binding and reaches the active RecordingPage as the "KeyBinding"
            // command; F6 matches nothing and sends no command.
            MainWindow.Call(form, "OnKeyUp", new KeyEventArgs(Keys.F5 | Keys.Control));
            MainWindow.Call(form, "OnKeyUp", new KeyEventArgs(Keys.F6));
            Assert.Equal(new[] { "KeyBinding: f5, false, false, true" }, page.Commands);
            form.Close();
        }

        [Fact]
        public void PageTabs_ClosingAsksThePageActivatingTellsItAndTheWindowAsksBeforeClosing()
        {
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            RecordingPage first = MainWindow.Open<RecordingPage>(form);
            RecordingPage second = MainWindow.Open<RecordingPage>(form);
            DevExpress.XtraBars.Docking2010.DocumentManager documents = MainWindow.Field<DevExpress.XtraBars.Docking2010.DocumentManager>(form, "documentManager");

            int activations = first.Activations;
            documents.ActivateDocument(first.ParentPanel);
            // Activating a document raises the page's count by one, whatever count earlier
            // activations left.
            Assert.Equal(activations + 1, first.Activations);
            Assert.Same(first, MainWindow.ActivePage(form));

            // KeepOpen makes PageClosing cancel, so the first Close leaves the page alive with the
            // UserClosing reason; the second Close disposes it.
            first.KeepOpen = true;
            ((DockPanel)first.ParentPanel).Close();
            Assert.Equal(PageClosingEventArg.CloseReasons.UserClosing, first.ClosingReason);
            Assert.False(first.IsDisposed);
            first.KeepOpen = false;
            ((DockPanel)first.ParentPanel).Close();
            Assert.True(first.IsDisposed);

            second.KeepOpen = true;
            form.Close();
            // Closing the window asks every open page with AppClosing; one cancel keeps the whole
            // window open.
            Assert.Equal(PageClosingEventArg.CloseReasons.AppClosing, second.ClosingReason);
            Assert.True(form.Visible);
            second.KeepOpen = false;
            form.Close();
            Assert.False(form.Visible);
        }

        [Fact]
        public void Close_WithAProjectHoldingTheExampleGamesRoms_EndsApplicationRun()
        {
            MainWindow.NewSettingsFolder();
            // Unlike MainWindow.Start, this creates the form and runs it under Application.Run, as
            // the program's own start-up does.
            MainForm form = new MainForm();
            ProjectPage page = null;
            int roms = 0;
            bool stuck = false;
            // The answering timer is told below to reply Yes to whatever the close brings up.
            Timer answering = Part003.Ui.StartAnswering();
            Timer steps = new Timer { Interval = 100 };
            steps.Tick += (s, e) =>
            {
                // The steps timer runs only once loading has finished, which shows as the tab
                // control being visible.
                if (!MainWindow.Field<Control>(form, "xtraTabControl1").Visible)
                    return;
                steps.Stop();
                MainWindow.Field<SimpleButton>(form, "btnUpload").PerformClick();
                page = (ProjectPage)MainWindow.ActivePage(form);
                MainWindow.Field<LookUpEdit>(page, "cbGameID").EditValue = 1;
                // The example game has one ROM, so the ROM grid of the upload page shows one row.
                roms = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewRoms").RowCount;
                form.Close();
            };
            // Application.Run(form) runs the form in a context of its own, as here. A lost quit message leaves Run waiting with
            // no window left: the watchdog ends it after a minute (mono posts the quit to the main form's window while the
            // context holds one), and the test fails.
            ApplicationContext context = new ApplicationContext(form);
            // The watchdog sets stuck and ends the loop after 60 seconds, so a hung Run turns into
            // a failed assertion instead of a hung test run.
            Timer watchdog = new Timer { Interval = 60000 };
            watchdog.Tick += (s, e) => { stuck = true; context.MainForm = null; context.ExitThread(); };
            steps.Start();
            watchdog.Start();

            Part003.Ui.Reply = DialogResult.Yes;
            // AsStartedProgram runs Run as if the program had been started from the test output
            // folder, and gives the test host its own command line back afterwards.
            MainWindow.AsStartedProgram(() => Application.Run(context));
            watchdog.Dispose();
            steps.Dispose();
            answering.Dispose();
            Assert.Equal(1, roms);
            // The project page is disposed along with the window it was opened in.
            Assert.True(page.IsDisposed);
            Assert.False(stuck, "Application.Run did not return when the main window closed");
        }
    }

    /// <summary>Connect, DevicePage, Disconnect and alerts against the tester board stand-in on a pty.</summary>
    [Collection("MainWindow")]
    public class MainWindowTesterTests : IClassFixture<TesterBoardFixture>
    {
        private readonly TesterBoardFixture fBoard;

        public MainWindowTesterTests(TesterBoardFixture p_board)
        {
            fBoard = p_board;
        }

        [Fact]
        public void Connect_OpensTheDevicePageAndAlertCommandsDisconnectAndConnectAgain()
        {
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            // The port must be set before Connect, which opens an FpgaCatBoxDebugger on it and
            // shows the DevicePage.
            GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = fBoard.PortName("fpga");
            SimpleButton connect = MainWindow.Field<SimpleButton>(form, "btnConnect");

            connect.PerformClick();
            Assert.Equal("Disconnect", connect.Text);
            Assert.IsType<FpgaCatBoxDebugger>(GlobalInfo.DebuggerInterface);
            Assert.True(GlobalInfo.DebuggerInterface.IsConnected());
            Assert.IsType<DevicePage>(MainWindow.ActivePage(form));

            RecordingPage page = MainWindow.Open<RecordingPage>(form);
            page.RaiseAlert("disconnect");
            AlertControl alerts = MainWindow.Field<AlertControl>(form, "newVersionAlertControl");
            // OnClick is given the last open AlertForm, the one just raised; the "disconnect"
            // alert leaves the tester disconnected and the button reading Connect.
            alerts.OnClick(Application.OpenForms.OfType<AlertForm>().Last());
            Assert.Equal("Connect", connect.Text);
            Assert.False(GlobalInfo.DebuggerInterface.IsConnected());

            page.RaiseAlert("runscript");
            // The "runscript" alert leaves the tester connected again, with the button back to
            // Disconnect.
            alerts.OnClick(Application.OpenForms.OfType<AlertForm>().Last());
            Assert.Equal("Disconnect", connect.Text);
            form.Close();
        }

        [Fact]
        public void Connect_AfterChoosingTheOtherBoard_TheDevicePageTalksToIt()
        {
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = fBoard.PortName("fpga");
            SimpleButton connect = MainWindow.Field<SimpleButton>(form, "btnConnect");
            // The first click connects to the fpga board and the second disconnects, so the
            // debugger can be changed.
            connect.PerformClick();
            connect.PerformClick();

            GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = fBoard.PortName("arduino");
            ComboBoxEdit debugger = MainWindow.Field<ComboBoxEdit>(form, "comboDebugger");
            // Index 1 of comboDebugger is the Arduino Mega tester, which connects on the "arduino"
            // pty set just before.
            debugger.SelectedIndex = 1;
            connect.PerformClick();
            Assert.IsType<Arduino2560MegaInCircuitTesterDebugger>(GlobalInfo.DebuggerInterface);
            DevicePage device = Assert.IsType<DevicePage>(MainWindow.ActivePage(form));
            ComboBoxEdit command = MainWindow.Field<ComboBoxEdit>(device, "SelectedCommandEdit");
            SimpleButton send = MainWindow.Field<SimpleButton>(device, "SendCommandButton");
            MemoEdit terminal = MainWindow.Field<MemoEdit>(device, "ResponseTerminal");
            Assert.True(connect.Visible && debugger.Visible && command.Visible && send.Visible && terminal.Visible);
            // "R 0020" reads address 0x20; the reply carries that ROM byte as two uppercase hex
            // digits after "^x".
            command.Text = "R 0020";
            send.PerformClick();
            Assert.Contains("-- Response Received: success:ok^x" + TesterBoardFixture.Rom[0x20].ToString("X2"), terminal.Text);
            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, MainWindow.Field<DevExpress.XtraLayout.LayoutControlGroup>(device, "apgStatus").Visibility);
            // The last click disconnects, freeing the pty before the window closes.
            connect.PerformClick();
            form.Close();
        }
    }
}
