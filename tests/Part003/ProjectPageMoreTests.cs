/*
 * Tests further ProjectPage behaviour by driving the live main window held by the shared
 * ProjectPageFixture. Each test opens a project page through the form's private handlers and edits
 * the page's private project object. It then clicks buttons through Ui.Click and checks the
 * project, the grids, files on disk or the tester memory. Ui.Reply, Ui.Prepare and Ui.Shown are
 * static and would carry over between tests, so the constructor resets them before each test.
 * Modal dialogs are answered by the fixture's polling timer, so a test sets Ui.Reply or Ui.Prepare
 * before the click that opens its dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using Newtonsoft.Json;
using Weldetra.Framework.BaseObjects;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// More project page jobs through the main window: save as, the Compile button, running one test, pausing a test,
    /// resetting the memory tests, references picked in the grid or opened in the shell.
    /// </summary>
    [Collection("MainWindow")]
    public class ProjectPageMoreTests : IClassFixture<ProjectPageFixture>
    {
        /// <summary>
        /// One fixture instance is shared by every test of this class through IClassFixture, so
        /// pages opened by earlier tests stay open in the same form.
        /// </summary>
        private readonly ProjectPageFixture fMain;

        public ProjectPageMoreTests(ProjectPageFixture p_main)
        {
            fMain = p_main;
            // The setting lives in global state shared by every test, so it is set again for each
            // test rather than once.
            GlobalInfo.ApplicationLocalSettings.ConfirmRunningScripts = false;
            Ui.Reply = DialogResult.Yes;
            Ui.Prepare = f => { };
            Ui.Shown.Clear();
        }

        /// <summary>
        /// Unlike the helper in ProjectPageTests, this does not check that exactly one page was
        /// added; it takes the last ProjectPage and so relies on the new page being listed last.
        /// </summary>
        private ProjectPage NewProject()
        {
            Ui.Call(fMain.Form, "btnUpload_Click", null, EventArgs.Empty);
            return (ProjectPage)fMain.Form.FindPages(typeof(ProjectPage)).Last();
        }

        /// <summary>
        /// Reflection returns the page's own DebugProject instance, so changes made through it are
        /// the ones the page shows, tests and saves.
        /// </summary>
        private static DebugProject Project(ProjectPage p_page)
        {
            return Ui.Get<DebugProject>(p_page, "project");
        }

        /// <summary>Answers a file dialog as the user does: types the name and presses its Open/Save button.</summary>
        private static void PickFile(Form p_dialog, string p_filename)
        {
            // Mnemonic ampersands are stripped before comparing, so a button captioned "&Save"
            // also matches.
            Button button = All(p_dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");

            // Other modal dialogs shown while this Prepare is set have no such button; they are
            // left untouched and the timer then answers them with Ui.Reply.
            if (button == null)
                return;
            // The first editable drop-down combo box is taken as the file-name box; First throws
            // if the dialog has none.
            All(p_dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = p_filename;
            button.PerformClick();
        }

        /// <summary>
        /// Depth-first walk that yields each control before its own children, so nested buttons and
        /// combo boxes are found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control p_control)
        {
            foreach (Control child in p_control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        [Fact]
        public void SaveAs_WritesTheProjectToThePickedFile()
        {
            string json = Path.Combine(fMain.Folder, "pacman.project.json");
            string copy = Path.Combine(fMain.Folder, "pacman-copy.project.json");

            // The original file holds the name "Pacman", so the last assertion can show it was
            // left unchanged by save as.
            File.WriteAllText(json, BaseSerializers.JsonSerialize(new DebugProject { ProjectName = "Pacman" }));
            Ui.Call(fMain.Form, "RunProject", json);
            // Single fails if more than one open page edits this file, which would make the rest
            // of the test ambiguous.
            ProjectPage page = fMain.Form.FindPages(typeof(ProjectPage)).Cast<ProjectPage>().Single(p => p.IsEditing(fMain.Form, json));
            Project(page).ProjectName = "Pacman 2";

            // The Prepare callback clicks the dialog's Save button, after which the timer still
            // sets DialogResult to OK on that form.
            Ui.Reply = DialogResult.OK;
            Ui.Prepare = f => PickFile(f, copy);
            Ui.Click(page, "btnEditProject");
            // After save as, the page edits the new file, and its tab text carries no modified
            // marker, because the renamed project was written there.
            Assert.True(page.IsEditing(fMain.Form, copy));
            Assert.Equal("Pacman 2", page.GetTabText());
            Assert.Equal("Pacman 2", JsonConvert.DeserializeObject<DebugProject>(File.ReadAllText(copy)).ProjectName);
            Assert.Equal("Pacman", JsonConvert.DeserializeObject<DebugProject>(File.ReadAllText(json)).ProjectName);
        }

        /// <summary>
        /// Each added test is first named through the input box, which the timer fills from
        /// Ui.Input, and then gets its source replaced. The returned array holds every test in the
        /// project, not only the ones added here.
        /// </summary>
        private ProjectTest[] AddTests(ProjectPage p_page, params string[] p_sources)
        {
            for (int i = 0; i < p_sources.Length; i++)
            {
                Ui.Input = "Test " + i;
                Ui.Click(p_page, "btnAddTest");
                Project(p_page).Tests.Last().SourceCode = ProjectPageTests.TestCode(p_sources[i]);
            }
            return Project(p_page).Tests.ToArray();
        }

        [Fact]
        public void CompileButton_CompilesACorrectTest_AndRunSetsItsStatus()
        {
            ProjectPage page = NewProject();
            // Single fails unless the fresh page now holds exactly this one test; its code writes
            // the value 0xA5 over 2 bytes from address 0x4100.
            ProjectTest test = AddTests(page, "DisplayStatusMessage(\"filling\");\nTester.WriteMemory(0x4100, 2, 0xA5);").Single();

            // A stale detail text lets the later assertion show that a successful run clears it.
            test.StatusDetails = "from an earlier run";
            // Row 0 is focused because the Run button acts on the focused test.
            Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewTests").FocusedRowHandle = 0;
            Part004.MainWindow.AsStartedProgram(() => Ui.Click(page, "btnRunTest"));
            Assert.Empty(Ui.Get<BaseErrorMessageCollection>(page, "projectErrors"));
            // The compile result arrives as a modal dialog, so it is checked through the texts the
            // answering timer recorded.
            Assert.Contains(Ui.Shown, s => s.Contains("Codeblock Compiled Successfully"));

            Ui.Click(page, "btnDisplayTest");
            Assert.Equal("Success", test.Status);
            Assert.Equal("", test.StatusDetails);
            // Reading the two bytes back from the tester confirms that the script really wrote to
            // the board.
            Assert.Equal(new byte[] { 0xA5, 0xA5 }, GlobalInfo.DebuggerInterface.ReadMemory(0x4100, 2));
        }

        [Fact]
        public void PausedTest_EndsWithCancel_AndTheNextTestIsNotRun()
        {
            ProjectPage page = NewProject();
            // The first script pauses itself; "resumed" would only be reported if PauseTest
            // returned true. The second script reports "next" only if it is ever run.
            ProjectTest[] tests = AddTests(page, "if (PauseTest())\n  DisplayStatusMessage(\"resumed\");", "DisplayStatusMessage(\"next\");");
            System.Collections.Generic.List<string> statuses = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on the UI thread, so it can only click Cancel while the
            // paused run keeps processing messages. The 200 ms delay stands for the user's
            // reaction.
            Timer user = new Timer { Interval = 200 };

            user.Tick += (s, e) => { user.Stop(); Ui.Click(page, "btnCancelScript"); };
            // The cancel timer is started only once the page reports the pause, so the click
            // cannot arrive before the script has paused.
            page.DisplayStatusEvent += (s, e) => { statuses.Add(e.StatusMessage); if (e.StatusMessage == "Paused Script.") user.Start(); };
            // Both tests are selected so that the run would go on to the second one if cancelling
            // did not stop it.
            Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewTests").SelectAll();
            Ui.Click(page, "btnDisplayTest");
            user.Dispose();

            Assert.Contains("Paused Script.", statuses);
            Assert.DoesNotContain("resumed", statuses);
            Assert.DoesNotContain("next", statuses);
            // The paused test ends as "Success", while the second test keeps a null status, which
            // is shown here as an empty string.
            Assert.Equal(new[] { "Success", "" }, tests.Select(t => t.Status ?? ""));
        }

        [Fact]
        public void MemoryTestsReset_ShowsTheResultsOfTheLastRun()
        {
            ProjectPage page = NewProject();
            DevExpress.XtraGrid.Views.Grid.GridView tests = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewMemoryTests");
            // The memory-test grid is read through its single inner DataGridView, so the assertion
            // sees the values formatted for display.
            DataGridView grid = Ui.Get<Control>(page, "gridControlMemoryTests").Controls.OfType<DataGridView>().Single();

            Ui.Click(page, "btnAddMemoryTest");
            // The test covers the 16 bytes from 0x2000 to 0x200F, matching AddressLength 16.
            Project(page).MemoryTests[0].StartAddress = 0x2000;
            Project(page).MemoryTests[0].EndAddress = 0x200F;
            Project(page).MemoryTests[0].AddressLength = 16;
            tests.FocusedRowHandle = 0;
            Ui.Click(page, "btnRunMemoryTests");
            // Reset runs straight after the run, and the assertions show the result of that run is
            // still shown afterwards.
            Ui.Click(page, "btnResetMemoryTests");
            Assert.Equal("SUCCESS", Project(page).MemoryTests.Single().TestStatus);
            // The status is searched across all cells of row 0, so the test does not depend on the
            // position of the status column.
            Assert.Contains("SUCCESS", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)));
            Assert.True(Ui.Get<Control>(page, "btnShowMemoryTest").Enabled);
        }

        [Fact]
        public void ReferenceFile_IsPickedWithTheGridsButtonEditor()
        {
            ProjectPage page = NewProject();
            string file = Path.Combine(fMain.Folder, "pinout.szne");
            DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewReferences");
            DataGridView grid = Ui.Get<Control>(page, "gridControlReferences").Controls.OfType<DataGridView>().Single();

            File.WriteAllText(file, "pin 1: GND");
            Project(page).References.Add(new ProjectReference { Title = "pinout", Filename = "" });
            view.FocusedRowHandle = 0;
            // The filename column is focused so that BeginEdit opens that cell's button editor.
            view.FocusedColumn = Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(page, "colReferencesFilename");
            // BeginEdit returns false if no editor could be opened; the cast below needs the
            // editor to be a ButtonEdit.
            Assert.True(grid.BeginEdit(true));
            DevExpress.XtraEditors.ButtonEdit editor = (DevExpress.XtraEditors.ButtonEdit)grid.EditingControl;
            // Reply and Prepare are set before the editor's first button opens the file dialog,
            // because the timer may answer it at any tick.
            Ui.Reply = DialogResult.OK;
            Ui.Prepare = f => PickFile(f, file);
            editor.PerformClick(editor.Properties.Buttons[0]);
            // EndEdit commits the picked path from the editor into the bound ProjectReference.
            Assert.True(grid.EndEdit());

            Assert.Equal(file, Project(page).References.Single().Filename);
        }

        [Fact]
        public void Reference_IsHandedToTheShellWhenTheSettingsSaySo()
        {
            ProjectPage page = NewProject();
            string opened = Path.Combine(fMain.Folder, "opened.txt");
            string file = Path.Combine(fMain.Folder, "manual.sh");
            // The FileDisplayPage count is taken first so the final assertion can show that the
            // shell route opened no internal viewer page.
            int shown = fMain.Form.FindPages(typeof(FileDisplayPage)).Count;

            // The script writes its own path ($0) into opened.txt, which proves that the operating
            // system ran the referenced file.
            File.WriteAllText(file, "#!/bin/sh\necho \"$0\" > '" + opened + "'\n");
            // The file needs its execute bit before the shell can run it; WaitForExit makes sure
            // chmod has finished first.
            System.Diagnostics.Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();
            // The protected OnDragDrop is called with FileDrop data, as a drop from a file manager
            // would deliver it; this adds the file as a reference.
            Ui.Call(Ui.Get<Control>(page, "gridControlReferences"), "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            GlobalInfo.ApplicationLocalSettings.ProjectReferencesViewer = ApplicationLocalSettings.ProjectReferenceViewers.OperatingSystem;
            Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewReferences").FocusedRowHandle = 0;
            Ui.Click(page, "btnViewReference");

            // The started process writes the file on its own, so the test pumps messages until the
            // file exists and is not empty.
            Part004.MainWindow.PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened) != "");
            // Trim removes the newline that echo appends.
            Assert.Equal(file, File.ReadAllText(opened).Trim());
            Assert.Equal(shown, fMain.Form.FindPages(typeof(FileDisplayPage)).Count);
        }
    }
}
