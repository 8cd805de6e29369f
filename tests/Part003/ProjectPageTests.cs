/*
 * Provides the shared main window fixture, a static Ui helper, and the ProjectPage tests that use
 * both. The fixture creates its fields in declaration order, then connects
 * GlobalInfo.DebuggerInterface to the board's "fpga" port, and Dispose tears everything down. Ui
 * reaches private methods and fields by reflection. Its 50 ms timer records each modal form's
 * texts in Shown, runs Prepare on the form and closes it with Reply, or with Input for input
 * boxes. These members are static, so each test class constructor resets them, and tests set them
 * before the click that opens a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using ArcadePcbDebugger.Tests.Support;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using Newtonsoft.Json;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;
using DevExpress.XtraBars.Docking;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The main window (started as Part004's MainWindow does, settings in a temp folder) connected to the FPGA tester
    /// stand-in as SetUiInterface and SetDesignations set it up; the modal dialogs it opens are answered.
    /// </summary>
    public sealed class ProjectPageFixture : IDisposable
    {
        /// <summary>
        /// Field initializers run in this order before the constructor body: the boards first, then
        /// the settings folder, then the answering timer, so the timer is already running when the
        /// main window starts.
        /// </summary>
        public readonly TesterBoardFixture Boards = new TesterBoardFixture();
        public readonly string Folder = Part004.MainWindow.NewSettingsFolder();
        public readonly Timer Answering = Ui.StartAnswering();
        public readonly MainForm Form = Part004.MainWindow.Start();

        public ProjectPageFixture()
        {
            // The baud rate is taken from a new ArduinoSettings, so it is that class's default
            // value.
            GlobalInfo.DebuggerInterface = new FpgaCatBoxDebugger { ComPortName = Boards.PortName("fpga"), BaudRate = new ArduinoSettings().BaudRate };
            // LastError is passed as the assertion message so that a failed connect shows the
            // interface's own reason.
            Assert.True(GlobalInfo.DebuggerInterface.Connect(), GlobalInfo.DebuggerInterface.LastError);
        }

        /// <summary>
        /// Tears down roughly in reverse: disconnect from the board, stop answering dialogs,
        /// dispose the form, then the boards.
        /// </summary>
        public void Dispose()
        {
            GlobalInfo.DebuggerInterface.Disconnect();
            Answering.Dispose();
            Form.Dispose();
            Boards.Dispose();
        }
    }

    /// <summary>Drives private members and answers the modal dialogs the program opens.</summary>
    public static class Ui
    {
        /// <summary>
        /// Holds one entry for each modal form the timer answers: the form's type name, a colon,
        /// then all its non-empty control texts joined by spaces.
        /// </summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>
        /// Walks from the runtime type up through its base types, looking at the members declared
        /// at each level, so a derived declaration is found first. Methods match by name and
        /// parameter count only, so with overloads of equal count the first one found is invoked.
        /// For example, Call(form, "btnUpload_Click", null, EventArgs.Empty) matches a
        /// two-parameter handler. Exceptions thrown inside the method arrive wrapped in a
        /// TargetInvocationException.
        /// </summary>
        public static object Call(object p_target, string p_method, params object[] p_args)
        {
            for (Type type = p_target.GetType(); type != null; type = type.BaseType)
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (method.Name == p_method && method.GetParameters().Length == p_args.Length)
                        return method.Invoke(p_target, p_args);
            throw new MissingMethodException(p_target.GetType().Name, p_method);
        }

        /// <summary>
        /// Searches instance and static fields, public and private, level by level up the type
        /// chain. The cast throws if the field holds another type, and MissingFieldException is
        /// thrown when no level declares the name.
        /// </summary>
        public static T Get<T>(object p_target, string p_field)
        {
            for (Type type = p_target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(p_field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(p_target);
            }
            throw new MissingFieldException(p_target.GetType().Name, p_field);
        }

        /// <summary>Clicks a control of the page as the user does: its Click event runs the wired handler.</summary>
        public static void Click(object p_page, string p_control)
        {
            // OnClick is protected on Control, so it is reached through Call; the field is looked
            // up first, so a wrong control name throws MissingFieldException.
            Call(Get<Control>(p_page, p_control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Busy-waits on wall-clock time while processing Windows messages, so timers such as the
        /// answering timer keep firing during the wait.
        /// </summary>
        public static void Pump(int p_milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(p_milliseconds);
            while (DateTime.Now < until)
                Application.DoEvents();
        }

        /// <summary>The answer given to each message box from now on; an input box gets <see cref="Input"/>.</summary>
        public static DialogResult Reply = DialogResult.Yes;
        /// <summary>
        /// Every input box gets this value with OK, regardless of Reply; tests set it just before
        /// the click that asks for a name.
        /// </summary>
        public static string Input = "";
        /// <summary>
        /// Runs on each modal form before it is answered, so a test can fill in or click inside the
        /// dialog; by default it does nothing.
        /// </summary>
        public static Action<Form> Prepare = f => { };

        /// <summary>Answers the modal dialogs the program opens, as long as the main window lives.</summary>
        public static Timer StartAnswering()
        {
            // Ticks every 50 ms on the UI thread, so dialogs are answered only while the UI thread
            // processes messages, for example inside a dialog's own modal loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first so that forms closing while the loop runs do not
                // change the collection being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Non-modal forms, such as the main window itself, are skipped.
                    if (!form.Modal)
                        continue;
                    Shown.Add(form.GetType().Name + ": " + string.Join(" ", Texts(form)));
                    // Prepare runs before the result is set, so a file dialog can already be
                    // filled and its button clicked.
                    Prepare(form);
                    // The input box is recognised by its type name and filled through its
                    // InputValue property by reflection.
                    if (form.GetType().Name == "InputBoxDialog")
                    {
                        form.GetType().GetProperty("InputValue").SetValue(form, Input);
                        form.DialogResult = DialogResult.OK;
                    }
                    else
                        form.DialogResult = Reply;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Depth-first over all nested controls; controls with empty text add nothing.
        /// </summary>
        private static IEnumerable<string> Texts(Control p_control)
        {
            foreach (Control child in p_control.Controls)
            {
                if (child.Text != "")
                    yield return child.Text;
                foreach (string text in Texts(child))
                    yield return text;
            }
        }
    }

    /// <summary>
    /// The project page as the main window creates it: new and opened projects, game list, ROMs with their SHA-1 test,
    /// memory map, memory tests, test scripts, references, saving and closing.
    /// </summary>
    [Collection("MainWindow")]
    public class ProjectPageTests : IClassFixture<ProjectPageFixture>
    {
        private readonly ProjectPageFixture fMain;

        public ProjectPageTests(ProjectPageFixture p_main)
        {
            fMain = p_main;
            GlobalInfo.ApplicationLocalSettings.ConfirmRunningScripts = false;
            Ui.Reply = DialogResult.Yes;
            Ui.Prepare = f => { };
            Ui.Shown.Clear();
        }

        private ProjectPage NewProject()
        {
            // The page count is taken before the click so the assertion can show that the handler
            // added exactly one ProjectPage.
            int before = fMain.Form.FindPages(typeof(ProjectPage)).Count;

            Ui.Call(fMain.Form, "btnUpload_Click", null, EventArgs.Empty);
            List<BaseUserPage> pages = fMain.Form.FindPages(typeof(ProjectPage));
            Assert.Equal(before + 1, pages.Count);
            return (ProjectPage)pages.Last();
        }

        private static DebugProject Project(ProjectPage p_page)
        {
            return Ui.Get<DebugProject>(p_page, "project");
        }

        /// <summary>
        /// Takes the last page of the type, so it is only meaningful right after an action that
        /// opened one.
        /// </summary>
        private static T Page<T>(ProjectPageFixture p_main) where T : BaseUserPage
        {
            return (T)p_main.Form.FindPages(typeof(T)).Last();
        }

        /// <summary>The one page of type T that the action opens.</summary>
        private T Opened<T>(Action p_action) where T : BaseUserPage
        {
            // Pages of type T that were already open are excluded, so Single fails if the action
            // opened none or more than one.
            List<BaseUserPage> before = fMain.Form.FindPages(typeof(T));

            p_action();
            return (T)fMain.Form.FindPages(typeof(T)).Except(before).Single();
        }

        /// <summary>
        /// Returns uppercase hex without separators: bytes 0xAB, 0x01 give "AB-01" from
        /// BitConverter and then "AB01". Callers lowercase it or compare ignoring case.
        /// </summary>
        private static string Sha1(byte[] p_data)
        {
            using (SHA1 sha = SHA1.Create())
                return BitConverter.ToString(sha.ComputeHash(p_data)).Replace("-", "");
        }

        [Fact]
        public void NewAndOpenedProjects_AreShownOnTheirPage()
        {
            DebugProject saved = new DebugProject { ProjectName = "Galaxian board" };
            string json = Path.Combine(fMain.Folder, "galaxian.project.json");
            string xml = Path.Combine(fMain.Folder, "old.xml");

            // A new, unsaved project shows a marker at the start of its tab text instead of a
            // project name.
            Assert.StartsWith("**NEW-PROJECT**", NewProject().GetTabText());

            // One 256-byte ROM is saved with the project so the opened page can be checked for its
            // ROM list.
            saved.Roms.Add(new GameRom { RomName = "g1", StartAddress = 0, RomSize = 256 });
            File.WriteAllText(json, BaseSerializers.JsonSerialize(saved));
            Ui.Call(fMain.Form, "RunProject", json);
            ProjectPage page = Page<ProjectPage>(fMain);
            Assert.True(page.IsEditing(fMain.Form, json));
            Assert.Equal("Galaxian board", page.GetTabText());
            Assert.Equal("g1", Project(page).Roms.Single().RomName);
            Assert.Contains(GlobalInfo.ProjectMruList, m => m.Filename == json);
            // Picking the recent entry for a project that is already open must not add a second
            // page for it.
            int pages = fMain.Form.FindPages(typeof(ProjectPage)).Count;
            Part004.MainWindow.Click(fMain.Form, "btnRecentProjects", "Galaxian board");
            Assert.Equal(pages, fMain.Form.FindPages(typeof(ProjectPage)).Count);

            // The same project is written as XML under a new name, to show that the XML format
            // opens too.
            saved.ProjectName = "Old board";
            File.WriteAllText(xml, BaseSerializers.XMLSerialize(saved));
            Ui.Call(fMain.Form, "RunProject", xml);
            Assert.Equal("Old board", Page<ProjectPage>(fMain).GetTabText());
        }

        [Fact]
        public void PickingAGame_AddsItsRomsAndMemoryMapsWhenTheSettingsAsk()
        {
            ProjectPage page = NewProject();

            // Game 901 and its ROM and memory map entry are added to the global lists the page
            // reads from.
            GlobalInfo.GameList.Add(new Game { GameID = 901, GameName = "Scramble", CpuType = "Z80" });
            GlobalInfo.RomList.Add(new GameRom { GameID = 901, RomName = "s1" });
            GlobalInfo.MemoryMap.Add(new GameMemoryMap { GameID = 901, Description = "RAM" });
            // ROMs are auto-added but memory maps are not, so the assertions can tell the two
            // settings apart.
            GlobalInfo.ApplicationLocalSettings.AutoAddRomsToProject = true;
            GlobalInfo.ApplicationLocalSettings.AutoAddMemoryMapsToProject = false;
            // PageCreated is called again so that the page is set up after the global lists gained
            // game 901.
            page.PageCreated();

            // Setting EditValue is how the test picks the game; the change then flows into the
            // project.
            Ui.Get<DevExpress.XtraEditors.LookUpEdit>(page, "cbGameID").EditValue = 901;

            Assert.Equal(901, Project(page).GameID);
            Assert.Equal("s1", Project(page).Roms.Single().RomName);
            Assert.Empty(Project(page).MemoryMap);
            // The label text lists the game's CPU type.
            Assert.Contains("CPU = Z80", Ui.Get<Control>(page, "lblGameData").Text);
        }

        [Fact]
        public void Roms_AddCopyDeleteListAndStartTest()
        {
            ProjectPage page = NewProject();
            DevExpress.XtraGrid.Views.Grid.GridView roms = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewRoms");
            string list = Path.Combine(fMain.Folder, "roms.json");

            Ui.Click(page, "btnAddRom");
            GameRom rom = Project(page).Roms[0];
            // The first ROM gets the board ROM's real SHA-1 in lowercase, so its test passes. Its
            // copy later gets "0000", which cannot match.
            rom.RomSize = 256;
            rom.RomSha1 = Sha1(TesterBoardFixture.Rom).ToLower();
            roms.FocusedRowHandle = 0;
            Ui.Click(page, "btnDuplicateRom");
            Project(page).Roms[1].RomSha1 = "0000";
            Assert.Equal(2, Project(page).Roms.Count);

            // Both ROMs are selected, so Start Test checks both rows.
            roms.SelectAll();
            Ui.Click(page, "btnStartTest");
            Assert.Equal(new[] { "SUCCESS", "FAILURE" }, Project(page).Roms.Select(r => r.RomStatus));
            // A failed ROM reports the expected hash followed by the hash received from the board.
            Assert.StartsWith("Expected: 0000   Received: ", Project(page).Roms[1].TestResults);
            Assert.True(Ui.Get<Control>(page, "btnAddRom").Enabled);

            // The list is saved by reflection before deleting, so loading it back can show that
            // both ROMs, with their size of 256 bytes, survive the round trip.
            Ui.Call(page, "SaveRomList", list);
            // Both rows are still selected from the earlier SelectAll, so Delete removes every
            // ROM.
            Ui.Click(page, "btnDeleteRom");
            Assert.Empty(Project(page).Roms);
            Ui.Call(page, "LoadRomList", list);
            Assert.Equal(new[] { 256, 256 }, Project(page).Roms.Select(r => r.RomSize));

            // The handler clicks Start Test again when a status starting with "Version" is
            // reported, that is, while the run is in progress; this second click stops the run.
            page.DisplayStatusEvent += (s, e) => { if (e.StatusMessage.StartsWith("Version")) Ui.Click(page, "btnStartTest"); };
            roms.SelectAll();
            Ui.Click(page, "btnStartTest");
            // After the run is stopped both statuses are empty and the button shows "Start Test"
            // again.
            Assert.Equal(new[] { "", "" }, Project(page).Roms.Select(r => r.RomStatus));
            Assert.Equal("Start Test", Ui.Get<Control>(page, "btnStartTest").Text);
        }

        [Fact]
        public void MemoryMapAndMemoryTests_EditCopyRunAndShow()
        {
            ProjectPage page = NewProject();
            DevExpress.XtraGrid.Views.Grid.GridView maps = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewMemory");
            DevExpress.XtraGrid.Views.Grid.GridView tests = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewMemoryTests");

            Ui.Click(page, "btnNewMemoryMap");
            GameMemoryMap map = Project(page).MemoryMap[0];
            // The map covers 0x2000 to 0x200F, which is 16 bytes.
            map.StartAddress = 0x2000;
            map.EndAddress = 0x200F;
            map.AddressLength = 16;
            maps.FocusedRowHandle = 0;
            Ui.Click(page, "btnDuplicateMemory");
            // Only the copy's start address is changed, moving it to 0x3000.
            Project(page).MemoryMap[1].StartAddress = 0x3000;
            maps.SelectAll();
            // With both maps selected, one memory test is created for each map, in the same order.
            Ui.Click(page, "btnAddMemory");
            Assert.Equal(new long[] { 0x2000, 0x3000 }, Project(page).MemoryTests.Select(t => (long)t.StartAddress));
            maps.FocusedRowHandle = 1;
            // The selection is cleared so Remove acts on the focused second map only.
            maps.ClearSelection();
            Ui.Click(page, "btnRemoveMemory");
            Assert.Equal(0x2000, Project(page).MemoryMap.Single().StartAddress);

            // The dump page's tab text shows the map's range as eight lowercase hex digits each:
            // 00002000-0000200f.
            Assert.Equal("Memory Dump (00002000-0000200f)", Opened<MemoryDumpPage>(() => Ui.Click(page, "btnDownloadMemory")).GetTabText());

            tests.SelectAll();
            Ui.Click(page, "btnRunMemoryTests");
            Assert.Equal("SUCCESS", Project(page).MemoryTests[0].TestStatus);
            Assert.Equal("FAILURE", Project(page).MemoryTests[1].TestStatus);
            // The second test fails with "Memory length is 0" rather than with a read or compare
            // error.
            Assert.Equal("Memory length is 0", Project(page).MemoryTests[1].TestResults);
            Assert.True(Ui.Get<Control>(page, "btnAddMemoryTest").Enabled);
            // XOR with 0xFF turns each byte that reads as 0xFF into 0, so comparing with 16 zero
            // bytes checks that all 16 bytes read 0xFF after the tests.
            Assert.Equal(new byte[16], GlobalInfo.DebuggerInterface.ReadMemory(0x2000, 16).Select(b => (byte)(b ^ 0xFF)).ToArray());

            // With only row 0 focused and nothing selected, Show opens the dump for the first
            // test's range.
            tests.FocusedRowHandle = 0;
            tests.ClearSelection();
            Assert.Equal("Memory Dump (00002000-0000200f)", Opened<MemoryDumpPage>(() => Ui.Click(page, "btnShowMemoryTest")).GetTabText());
        }
        /// <summary>A test's code: the TesterClass that the shipped ScriptTemplate.cs expects, running the statements.</summary>
        internal static string TestCode(string p_statements)
        {
            // The statements are inserted verbatim into StartTest, so a statement that does not
            // compile, such as "int x = ;", makes the whole test script fail to compile.
            return "using System;\nusing LorraTro.ArcadePcbDebugger.DebuggerInterfaces;\n" +
                "public class TesterClass : BaseTesterClass\n{\n  public override void StartTest()\n  {\n" + p_statements + "\n  }\n}\n";
        }

        [Fact]
        public void TestScripts_AddMoveDuplicateDeleteInsertCompileRunAndCancel()
        {
            ProjectPage page = NewProject();
            DevExpress.XtraGrid.Views.Grid.GridView tests = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewTests");
            string scripts = GlobalInfo.ApplicationLocalSettings.ScriptsPath;

            // A library script is written to the scripts folder so that the fragment and library
            // dialogs have a file to offer.
            File.WriteAllText(Path.Combine(scripts, "Fill.cs"), TestCode("Tester.WriteMemory(0x4000, 4, 0x5A);\nDumpMemory(0x4000, 4, false);"));
            // Each Add Test click asks for a name through the input box, which the timer answers
            // with the value set just before.
            foreach (string name in new[] { "Write", "Broken", "Loop", "After" })
            {
                Ui.Input = name;
                Ui.Click(page, "btnAddTest");
            }
            List<ProjectTest> added = Project(page).Tests.ToList();
            added[1].SourceCode = TestCode("int x = ;");
            // The loop keeps running until KeepProcessingTests returns false, so this test only
            // ends when it is cancelled.
            added[2].SourceCode = TestCode("DisplayStatusMessage(\"looping\");\nwhile (KeepProcessingTests()) { }");

            tests.FocusedRowHandle = 0;
            Ui.Prepare = f =>
            {
                DevExpress.XtraTreeList.TreeList tree = f.GetType().Name == "SelectLibraryScriptDialog" ? Ui.Get<DevExpress.XtraTreeList.TreeList>(f, "treeList1") : null;
                if (tree != null)
                    tree.FocusedNode = Nodes(tree.Nodes).First(n => (n.Tag ?? "").ToString().EndsWith("Fill.cs"));
            };
            // Insert Fragment copies the script's statements into the focused test, while the
            // library button adds a comment that refers to the script by its path.
            Ui.Click(page, "btnInsertFragment");
            Assert.Contains("DumpMemory(0x4000, 4, false);", added[0].SourceCode);
            Ui.Click(page, "btnLibrary");
            Assert.Contains("//Insert library script: " + Path.DirectorySeparatorChar + "Fill", added[0].SourceCode);

            tests.FocusedRowHandle = 1;
            // Running the broken test fills projectErrors and makes the error area's layout item
            // visible.
            Ui.Click(page, "btnRunTest");
            Assert.NotEmpty(Ui.Get<BaseErrorMessageCollection>(page, "projectErrors"));
            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(page, "layoutControlItem11").Visibility);

            // The last button of moveUpButton is clicked with row 1 focused, and the sort orders
            // of the first two tests become 2 and 1, so the two rows swap.
            Ui.Get<DevExpress.XtraEditors.ButtonEdit>(page, "moveUpButton").PerformClick(Ui.Get<DevExpress.XtraEditors.ButtonEdit>(page, "moveUpButton").Properties.Buttons.Last());
            Assert.Equal(new[] { 2, 1 }, added.Take(2).Select(t => t.SortOrder));
            tests.FocusedRowHandle = 0;
            Ui.Click(page, "btnDuplicateTest");
            // The duplicate is appended at the end of the list and has the same code as the test
            // shown in grid row 0.
            Assert.Equal(((ProjectTest)tests.GetRow(0)).SourceCode, Project(page).Tests.Last().SourceCode);
            // Row 4, the fifth row, is the duplicate; after deleting it the project holds exactly
            // the four tests added at the start.
            tests.FocusedRowHandle = 4;
            tests.ClearSelection();
            Ui.Click(page, "btnDelTest");
            Assert.Equal(added, Project(page).Tests);

            tests.SelectAll();
            // The running loop is cancelled as soon as it reports "looping", so the run can go on
            // past it.
            page.DisplayStatusEvent += (s, e) => { if (e.StatusMessage == "looping") Ui.Click(page, "btnCancelScript"); };
            MemoryDumpPage dump = Opened<MemoryDumpPage>(() => Ui.Click(page, "btnDisplayTest"));
            // Write succeeds, Broken fails to compile, the cancelled loop still ends as "Success",
            // and After is never run, so its null status shows as an empty string.
            Assert.Equal(new[] { "Success", "ERROR", "Success", "" }, added.Select(t => t.Status ?? ""));
            Assert.Contains("Debugger Script Compilation", added[1].StatusDetails);
            // The dump page was opened by Write's DumpMemory call; the bytes read back show that
            // 0x5A was written at 0x4000 to 0x4003.
            Assert.Equal("Memory Dump (00004000-00004003)", dump.GetTabText());
            Assert.Equal(new byte[] { 0x5A, 0x5A, 0x5A, 0x5A }, GlobalInfo.DebuggerInterface.ReadMemory(0x4000, 4));
        }

        /// <summary>
        /// Yields every node of the tree depth-first, each parent before its children.
        /// </summary>
        private static IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode> Nodes(DevExpress.XtraTreeList.Nodes.TreeListNodes p_nodes)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in p_nodes)
            {
                yield return node;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in Nodes(node.Nodes))
                    yield return child;
            }
        }

        [Fact]
        public void References_DroppedAndOpenedInTheFileDisplayPage()
        {
            ProjectPage page = NewProject();
            string file = Path.Combine(fMain.Folder, "schematic.txt");

            File.WriteAllText(file, "Z80 at 3MHz");
            // The protected OnDragDrop is called with FileDrop data; the new reference takes its
            // title from the file name without its extension.
            Ui.Call(Ui.Get<Control>(page, "gridControlReferences"), "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal("schematic", Project(page).References.Single().Title);

            // The internal viewer setting makes View open a FileDisplayPage instead of handing the
            // file to the operating system.
            GlobalInfo.ApplicationLocalSettings.ProjectReferencesViewer = ApplicationLocalSettings.ProjectReferenceViewers.InternalViewer;
            Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewReferences").FocusedRowHandle = 0;
            FileDisplayPage shown = Opened<FileDisplayPage>(() => Ui.Click(page, "btnViewReference"));
            Assert.Equal(file, shown.Filename);
            Assert.Equal("Z80 at 3MHz", Ui.Get<Control>(shown, "txtText").Text);
        }

        [Fact]
        public void SavingAndClosing_FollowTheModifiedState()
        {
            string json = Path.Combine(fMain.Folder, "saved.project.json");
            DockPanelCancelEventArgs closing;

            File.WriteAllText(json, BaseSerializers.JsonSerialize(new DebugProject { ProjectName = "Frogger" }));
            Ui.Call(fMain.Form, "RunProject", json);
            ProjectPage page = fMain.Form.FindPages(typeof(ProjectPage)).Cast<ProjectPage>().Single(p => p.IsEditing(fMain.Form, json));
            Assert.Equal("Frogger", page.GetTabText());

            Project(page).ProjectName = "Frogger 2";
            // A modified project shows two spaces and an asterisk after its name in the tab text.
            Assert.Equal("Frogger 2  *", page.GetTabText());
            // Answering No to the dialog shown when the modified page is closed leaves Cancel set,
            // so the panel stays open.
            Ui.Reply = DialogResult.No;
            closing = new DockPanelCancelEventArgs(page.ParentPanel);
            Ui.Call(fMain.Form, "dockManager_ClosingPanel", null, closing);
            Assert.True(closing.Cancel);

            // Saving writes the new name to the same file and removes the modified marker.
            Ui.Click(page, "btnSaveProject");
            Assert.Equal("Frogger 2", page.GetTabText());
            Assert.Equal("Frogger 2", JsonConvert.DeserializeObject<DebugProject>(File.ReadAllText(json)).ProjectName);
            // Once nothing is modified, closing is not cancelled.
            closing = new DockPanelCancelEventArgs(page.ParentPanel);
            Ui.Call(fMain.Form, "dockManager_ClosingPanel", null, closing);
            Assert.False(closing.Cancel);
        }
        [Fact]
        public void MemoryDump_SavedDumpIsListedAndShownAgain()
        {
            // The dump page is opened through the main window's documents button handler.
            MemoryDumpPage page = Opened<MemoryDumpPage>(() => Ui.Call(fMain.Form, "btnShowDocuments_Click", null, EventArgs.Empty));
            DevExpress.XtraEditors.ComboBoxEdit saved = Ui.Get<DevExpress.XtraEditors.ComboBoxEdit>(page, "comboSavedDumps");

            // This dump is read from the board at 0x10 for 16 bytes, with the notes "ROM head",
            // and is saved; the next dump passes its own four bytes and is not saved.
            page.DumpMemory(0x10, 16, null, "ROM head", true);
            page.PageActivated();
            page.DumpMemory(0x2000, 4, new byte[] { 1, 2, 3, 4 }, "", false);
            Assert.Equal("Memory Dump (00002000-00002003)", page.GetTabText());

            // The saved dump is expected as the last item of the list, and picking it shows that
            // dump again in place of the 0x2000 one.
            saved.SelectedIndex = saved.Properties.Items.Count - 1;
            Assert.Equal("Memory Dump (00000010-0000001f)", page.GetTabText());
            Assert.Equal(Sha1(TesterBoardFixture.Rom.Skip(0x10).Take(16).ToArray()), Ui.Get<Control>(page, "textSha1").Text, true);
            Assert.Equal("ROM head", Ui.Get<Control>(page, "memoEditNotes").Text);
            // Byte16 of the first line holds the 16th byte of the dump: 0x10 + 15 = 0x1F, so it
            // must equal ROM byte 0x1F as two hex digits.
            Assert.Equal(TesterBoardFixture.Rom[0x1F].ToString("X2"), ((MemoryDumpLine)Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewDump").GetRow(0)).Byte16, true);
        }
        [Fact]
        public void FailedScript_OpensTheScriptErrorPage()
        {
            string script = Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "Broken.cs");

            // The script file holds a statement that cannot compile, so running it must fail at
            // compilation.
            File.WriteAllText(script, "int x = ;");
            // RunScript is expected to open exactly one ScriptErrorPage for the failed script.
            ScriptErrorPage page = Opened<ScriptErrorPage>(() => Ui.Call(fMain.Form, "RunScript", script));
            Assert.Equal(script, page.ScriptName);
            Assert.Equal("Script Errors: Broken.cs", page.GetTabText());
            Assert.Contains("int x = ;", Ui.Get<Control>(page, "rtbCode").Text);
            Assert.NotEmpty(page.CompileErrors);
        }
    }
}
