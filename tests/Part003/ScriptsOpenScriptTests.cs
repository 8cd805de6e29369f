/*
 * Runs C# scripts through the main form's Open Script button and checks their effects: memory
 * written and dumped, progress, logs, dialogs, error pages and the recently used list. The
 * constructor writes BoardHelpers.cs, which Script pulls into a Board class through its
 * <<BoardHelpers>> include. OpenScript must create its DialogAnswerer before clicking, because the
 * picker and every dialog the script raises are answered by it while the run lasts. Callers
 * dispose of the answerer only after reading Shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArcadePcbDebugger.Tests.Support;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.Dialogs.General;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Weldetra.DeveloperExpress.Dialogs;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// "Open Script": the script chosen in SelectLibraryScriptDialog goes through MainForm.RunScript and CompleteCode,
    /// is completed with ScriptTemplate.cs and its includes, compiled under mono against the built assemblies and run
    /// as a BaseTesterClass whose events reach the main window; the tester is the board stand-in.
    /// </summary>
    [Collection("Scripts")]
    public class ScriptsOpenScriptTests : IClassFixture<TesterBoardFixture>, IDisposable
    {
        /// <summary>
        /// Opens the class the script must define; Script closes it after StartTest.
        /// </summary>
        private const string Usings = @"using System;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;

public class TesterClass : BaseTesterClass
{
";

        private readonly TesterBoardFixture fBoards;
        private readonly MainForm fForm;

        public ScriptsOpenScriptTests(TesterBoardFixture p_boards)
        {
            fBoards = p_boards;
            // xUnit builds a new instance per test, so each test gets its own form, stopped again
            // in Dispose.
            fForm = ScriptWindow.Start();
            GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = fBoards.PortName("fpga");
            // This is bare method text that compiles only once included inside the Board class of
            // a script.
            ScriptWindow.WriteScript("BoardHelpers.cs", "        public static byte[] Complement(byte[] p_bytes)\n        {\n            byte[] result = new byte[p_bytes.Length];\n            for (int i = 0; i < p_bytes.Length; i++)\n                result[i] = (byte)~p_bytes[i];\n            return result;\n        }\n");
        }

        /// <summary>A script for the shipped ScriptTemplate.cs: a TesterClass running the body as its test, with the library's board helpers.</summary>
        private static string Script(string p_body, string p_members = "")
        {
            // p_members goes before StartTest so a test can add a constructor; completing the
            // script replaces the include marker with BoardHelpers.cs.
            return Usings + p_members + "    public override void StartTest()\n    {\n" + p_body + "    }\n}\n\npublic static class Board\n{\n<<BoardHelpers>>\n}\n";
        }

        /// <summary>Clicks "Open Script" and picks the given script in the dialog; other dialogs get the answer.</summary>
        private DialogAnswerer OpenScript(string p_filename, Func<Form, DialogResult> p_answer)
        {
            DialogAnswerer answerer = new DialogAnswerer(form =>
            {
                // Every other dialog, such as a script's question or an error box, gets the
                // caller's answer.
                if (!(form is SelectLibraryScriptDialog))
                    return p_answer(form);
                TreeList tree = ScriptWindow.Field<TreeList>(form, "treeList1");
                // Nodes are keyed by path, so the caller must pass the path WriteScript returned.
                tree.FocusedNode = tree.FindNodeByKeyID(p_filename);
                // The preview must show the file's text before the dialog is accepted.
                Assert.Equal(File.ReadAllText(p_filename), ScriptWindow.Field<ScintillaNET.Scintilla>(form, "scintilla_script_source").Text);
                return DialogResult.OK;
            });
            // The whole run happens during this click, which is why the answerer already exists.
            ScriptWindow.Click(fForm, "btnScriptsFromDisk");
            return answerer;
        }

        [Fact]
        public void OpenScript_RunsTheScriptAgainstTheTesterAndDumpsItsMemory()
        {
            string script = ScriptWindow.WriteScript("CopyRom.cs", Script(@"
            ConnectToTester("""", """");
            Tester.WriteMemory(0x4000, 16, Board.Complement(Tester.ReadMemory(0x10, 16)));
            DisplayProgress(1, 1 << 4 >> 2);
            DumpMemory(0x4000, 16, Tester.ReadMemory(0x4000, 16), false);
            DisplayStatusMessage(""ROM copied"");
            DisconnectFromTester();
"));

            using (DialogAnswerer answerer = OpenScript(script, form => DialogResult.OK))
            {
                // Only the picker appeared, so the script raised no dialog and no error.
                Assert.Equal(new[] { "Select Library Script" }, answerer.Shown);
            }

            MemoryDump dump = ScriptWindow.Field<MemoryDump>(ScriptWindow.Pages<MemoryDumpPage>(fForm).Single(), "m_memoryDump");
            MemoryDumpLine line = dump.DumpDetails.Single();
            Assert.Equal("4000", line.Address);
            // Byte1 to Byte16 must hold the complement of the ROM bytes from 0x10, as read back
            // from 0x4000.
            Assert.Equal(TesterBoardFixture.Rom.Skip(0x10).Take(16).Select(b => ((byte)~b).ToString("X")),
                Enumerable.Range(1, 16).Select(i => (string)typeof(MemoryDumpLine).GetProperty("Byte" + i).GetValue(line)));
            Assert.Single(ScriptWindow.Pages<DevicePage>(fForm));
            Assert.False(GlobalInfo.DebuggerInterface.IsConnected());
            // 1 << 4 >> 2 is 16 >> 2, which is 4, so progress 1 of 4 shows as 25.
            Assert.Equal(25, ScriptWindow.Field<DevExpress.XtraBars.BarEditItem>(fForm, "barEditItem1").EditValue);
            Assert.Contains(GlobalInfo.ActionLog, m => m.Message == "ROM copied");
            Assert.Empty(ScriptWindow.Pages<ScriptErrorPage>(fForm));

            DXPopupMenu recent = (DXPopupMenu)ScriptWindow.Field<DropDownButton>(fForm, "btnScriptsFromDisk").DropDownControl;
            // A successful run adds the script's path to the MRU list, whose menu item is
            // captioned with the file name alone.
            Assert.Equal(script, GlobalInfo.ScriptMruList.Single().Filename);
            recent.Items.Single(i => i.Caption == "CopyRom.cs").PerformClick();
            // Clicking the recent item runs the script again, which logs the message a second
            // time.
            Assert.Equal(2, GlobalInfo.ActionLog.Count(m => m.Message == "ROM copied"));
        }

        [Fact]
        public void OpenScript_WithACompileError_OpensTheScriptErrorPage()
        {
            string script = ScriptWindow.WriteScript("Broken.cs", Script(@"
            DisplayStatusMessage(""missing semicolon"")
"));
            // FindIndex is zero-based, and the reported line is expected to be the statement's
            // one-based line plus one.
            int line = File.ReadAllLines(script).ToList().FindIndex(l => l.Contains("missing semicolon")) + 2;

            using (DialogAnswerer answerer = OpenScript(script, form => DialogResult.OK))
            {
                // Shown[1] is the box that follows the picker.
                Assert.StartsWith("Error executing " + script, answerer.Shown[1]);
            }

            ScriptErrorPage page = ScriptWindow.Pages<ScriptErrorPage>(fForm).Single();
            Assert.Equal(script, page.ScriptName);
            // The page holds the completed code, with the include expanded.
            Assert.Contains("public static byte[] Complement", page.Code);
            Assert.Contains(page.CompileErrors, e => e.Description.StartsWith("Line: " + line + " "));
            // A failed script is not added to the MRU list.
            Assert.Empty(GlobalInfo.ScriptMruList);

            // This script compiles, but its constructor throws, so it fails at run time with no
            // compile errors.
            script = ScriptWindow.WriteScript("Failing.cs", Script("", "    public TesterClass() { throw new InvalidOperationException(\"no board\"); }\n"));
            using (DialogAnswerer answerer = OpenScript(script, form => DialogResult.OK))
            {
                Assert.StartsWith("Error executing " + script + " Errors: An Error Occurred", answerer.Shown[1]);
            }
            // Two error pages now exist, so the page is picked by script name.
            page = ScriptWindow.Pages<ScriptErrorPage>(fForm).Single(p => p.ScriptName == script);
            Assert.Empty(page.CompileErrors);
        }

        [Fact]
        public void OpenScript_AsksTheUserAndHandsOnAlertsErrorsFilesPauseAndAbort()
        {
            // The path goes into the script inside a verbatim string, so any backslashes stay
            // literal.
            string document = ScriptWindow.WriteScript("Board.txt", "Check the power supply first.");
            string script = ScriptWindow.WriteScript("Ask.cs", Script(@"
            if (!KeepProcessingTests())
                return;
            if (AskUser(""Board check"", ""Is the board powered?""))
            {
                DisplayAlertMessage(""Powered board"");
                DisplayFile(@""" + document + @""");
            }
            DisplayMessage(3, ""Checked by the script"", ""details"");
            if (PauseTest())
                AbortTests();
            if (!KeepProcessingTests())
                DisplayStatusMessage(""Aborted"");
"));
            // A paused script goes on when the user says so; should no question come within a second, the test resumes it so that the run ends.
            System.Windows.Forms.Timer resume = new System.Windows.Forms.Timer { Interval = 20 };
            int pausedTicks = 0;
            resume.Tick += (s, e) =>
            {
                // Counts consecutive 20 ms ticks with a paused status; any other status resets the
                // count.
                pausedTicks = ScriptWindow.Status(fForm).StartsWith("Process has been paused") ? pausedTicks + 1 : 0;
                // 50 ticks of 20 ms make up the one second.
                if (pausedTicks == 50)
                    ScriptWindow.SetField(fForm, "fPause", false);
            };
            resume.Start();

            for (int run = 0; run < 2; run++)
            {
                // Yes to the board question leads to the alert and the file page; the pause
                // question gets Yes on the first run and No on the second.
                using (DialogAnswerer answerer = OpenScript(script, form => form.Text == "Board check" ? DialogResult.Yes
                    : form.Text == "Process Paused" ? (run == 0 ? DialogResult.Yes : DialogResult.No) : DialogResult.OK))
                {
                    Assert.Equal(new[] { "Select Library Script", "Is the board powered?", "Checked by the script", "The process has been paused. Continue it?" }, answerer.Shown);
                }
            }
            resume.Dispose();

            // Whichever pause answer was given, both runs end with KeepProcessingTests false and
            // log Aborted.
            Assert.Equal(2, GlobalInfo.ActionLog.Count(m => m.Message == "Aborted"));
            Assert.Contains(GlobalInfo.ActionLog, m => m.Message.Contains("Display a new alert:  - Powered board"));
            // This DisplayMessage call lands in the error log as well as showing its box.
            Assert.Contains(GlobalInfo.ErrorLog, m => m.Message == "Checked by the script");
            // Displaying the same file on both runs leaves a single file page.
            Assert.Equal(document, ScriptWindow.Pages<FileDisplayPage>(fForm).Single().Filename);
            // Two runs of one script still leave one MRU entry.
            Assert.Equal(script, GlobalInfo.ScriptMruList.Single().Filename);
        }

        [Fact]
        public void OpenScript_WithoutUsings_GetsTheMainWindowsUsingsAndItsLastBrace()
        {
            string code = Script("            DisplayStatusMessage(\"Bare script ran\");\n");
            // Cuts from public class to just before the last brace, which drops the using lines
            // and the brace closing Board; the run must still succeed.
            string script = ScriptWindow.WriteScript("Bare.cs", code.Substring(code.IndexOf("public class"), code.LastIndexOf('}') - code.IndexOf("public class")));

            using (DialogAnswerer answerer = OpenScript(script, form => DialogResult.OK))
            {
                Assert.Equal(new[] { "Select Library Script" }, answerer.Shown);
            }
            Assert.Contains(GlobalInfo.ActionLog, m => m.Message == "Bare script ran");
        }

        public void Dispose()
        {
            ScriptWindow.Stop(fForm);
        }
    }
}
