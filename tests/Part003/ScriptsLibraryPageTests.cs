/*
 * Tests the script library page opened by the btnScriptLibrary button. Before each test, the
 * constructor writes Blink.cs at the scripts root and Fill.cs in a Tools subfolder. Tree nodes are
 * found by their full path as key, and a node's Tag holds its path. Dialogs are answered by a
 * DialogAnswerer, whose Shown list records the texts of the dialogs that appeared in its scope.
 * The editor's text is read and written through the private Scintilla field _Code.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Weldetra.Framework.BaseObjects;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The script library page ("Scripts" button): the tree of the scripts folder, its folder and file jobs, the
    /// selected script in the editor with save, revert and compile.
    /// </summary>
    [Collection("Scripts")]
    public class ScriptsLibraryPageTests : IDisposable
    {
        private readonly MainForm fForm;
        private readonly string fFirst;
        private readonly string fSecond;
        /// <summary>
        /// fPage and fTree stay null until Open runs, so every test calls Open first.
        /// </summary>
        private ScriptLibraryPage fPage;
        private TreeList fTree;

        public ScriptsLibraryPageTests()
        {
            fForm = ScriptWindow.Start();
            fFirst = ScriptWindow.WriteScript("Blink.cs", "// blinks the LED\n");
            fSecond = ScriptWindow.WriteScript(Path.Combine("Tools", "Fill.cs"), "// fills the RAM\n");
        }

        private void Open()
        {
            ScriptWindow.Click(fForm, "btnScriptLibrary");
            fPage = ScriptWindow.Pages<ScriptLibraryPage>(fForm).Single();
            fTree = ScriptWindow.Field<TreeList>(fPage, "treeView");
        }

        private TreeListNode Node(string p_filename)
        {
            return fTree.FindNodeByKeyID(p_filename);
        }

        private string Code
        {
            get { return ScriptWindow.Field<ScintillaNET.Scintilla>(fPage, "_Code").Text; }
            set { ScriptWindow.Field<ScintillaNET.Scintilla>(fPage, "_Code").Text = value; }
        }

        private void Press(string p_button)
        {
            Button button = ScriptWindow.Field<Button>(fPage, p_button);
            // PerformClick does nothing on a disabled button, so the assertion turns a silent
            // no-op into a clear failure.
            Assert.True(button.Enabled, p_button + " is disabled");
            button.PerformClick();
        }

        [Fact]
        public void Library_ShowsTheScriptsFolderAndTheSelectedScript()
        {
            Open();

            // The tree has a single root that shows the scripts path, with folders and files below
            // it.
            TreeListNode root = fTree.Nodes.Single();
            Assert.Equal(GlobalInfo.ApplicationLocalSettings.ScriptsPath, root.GetDisplayText(0));
            // Sorting makes the check independent of tree order; "Commands" is expected beside the
            // two entries the constructor wrote.
            Assert.Equal(new[] { "Blink.cs", "Commands", "Tools" }, root.Nodes.Select(n => n.GetDisplayText(0)).OrderBy(t => t));
            Assert.Equal("Fill.cs", Node(fSecond).GetDisplayText(0));

            // Focusing a file node loads that file into the editor.
            fTree.FocusedNode = Node(fSecond);
            Assert.Equal("// fills the RAM\n", Code);
        }

        [Fact]
        public void Library_MakesFoldersAndFilesRenamesMovesAndDeletes()
        {
            Open();
            // The same typed name "Boards" answers both prompts: the folder goes under the focused
            // root and becomes focused, so the file is created inside it as Boards.cs.
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogAnswerer.Type(form, "Boards")))
            {
                fTree.FocusedNode = fTree.Nodes[0];
                Press("newFolderButton");
                Press("newFileButton");
            }
            string folder = Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "Boards");
            string file = Path.Combine(folder, "Boards.cs");
            Assert.True(Directory.Exists(folder));
            Assert.StartsWith("// Script created", File.ReadAllText(file));
            Assert.Same(Node(file), fTree.FocusedNode);

            // Renaming in place to "Flash" keeps the .cs extension, renames the file on disk and
            // updates the node's Tag to the new path.
            fTree.FocusedNode = Node(fFirst);
            fTree.ShowEditor();
            fTree.ActiveEditor.Text = "Flash";
            fTree.CloseEditor();
            string renamed = Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "Flash.cs");
            Assert.True(File.Exists(renamed));
            Assert.Equal(renamed, fTree.FocusedNode.Tag);

            // Dropping the node as a child of the folder moves the file there with its content
            // unchanged.
            fTree.MoveNode(fTree.FocusedNode, Node(folder), DragInsertPosition.AsChild);
            Assert.Equal("// blinks the LED\n", File.ReadAllText(Path.Combine(folder, "Flash.cs")));
            Assert.False(File.Exists(renamed));

            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogAnswerer.Type(form, "Boards2")))
            {
                fTree.FocusedNode = fTree.Nodes[0];
                Press("newFolderButton");
            }
            string sibling = folder + "2";
            // Renaming a folder and moving it into its sibling is expected to show no dialog, so
            // Shown stays empty.
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.OK))
            {
                fTree.FocusedNode = Node(folder);
                fTree.ShowEditor();
                fTree.ActiveEditor.Text = "Kit";
                fTree.CloseEditor();
                fTree.MoveNode(fTree.FocusedNode, Node(sibling), DragInsertPosition.AsChild);
                Assert.Empty(answerer.Shown);
            }
            var tags = new System.Collections.Generic.List<object>();
            // NodesIterator visits nested nodes as well, so the tags include the moved folder's
            // children.
            fTree.NodesIterator.DoOperation(n => tags.Add(n.Tag));
            Assert.Contains(sibling, tags);
            // Boards was renamed to Kit and moved into Boards2, so Flash.cs now sits two levels
            // down.
            Assert.Contains(Path.Combine(sibling, "Kit", "Flash.cs"), tags);

            fTree.FocusedNode = Node(fSecond);
            // Answering No to the delete question leaves the file in place; answering Yes removes
            // the file and its node.
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.No))
            {
                Press("deleteButton");
                Assert.Equal(new[] { "Do you want to Delete the File?" }, answerer.Shown);
            }
            Assert.True(File.Exists(fSecond));
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.Yes))
            {
                Press("deleteButton");
            }
            Assert.False(File.Exists(fSecond));
            Assert.Null(Node(fSecond));
        }

        [Fact]
        public void Library_SavesRevertsAndAsksBeforeAChangeIsLost()
        {
            Open();
            fTree.FocusedNode = Node(fFirst);

            // Save writes the editor text into the focused file.
            Code = "// blinks twice\n";
            Press("saveScriptButton");
            Assert.Equal("// blinks twice\n", File.ReadAllText(fFirst));

            // Revert, confirmed with Yes, drops the unsaved text and reloads the saved one.
            Code = "// lost\n";
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.Yes))
            {
                Press("revertScriptButton");
            }
            Assert.Equal("// blinks twice\n", Code);

            // Moving focus away with an unsaved change asks first; Yes saves into the old file
            // before the new file is loaded.
            Code = "// blinks three times\n";
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.Yes))
            {
                fTree.FocusedNode = Node(fSecond);
                Assert.Equal(new[] { "Do you want to save the file?" }, answerer.Shown);
            }
            Assert.Equal("// blinks three times\n", File.ReadAllText(fFirst));
            Assert.Equal("// fills the RAM\n", Code);
        }

        [Fact]
        public void Library_CompileListsTheErrorsWithLinesAndShowsTheGeneratedCode()
        {
            Open();
            fTree.FocusedNode = Node(fFirst);
            Code = "\npublic class TesterClass : LorraTro.ArcadePcbDebugger.DebuggerInterfaces.BaseTesterClass\n{\n    public int Count = 1\n}\n";

            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.OK))
            {
                Press("compileButton");
                Assert.Equal(new[] { "Compile Error; Check Compile Errors Tab" }, answerer.Shown);
            }
            // The compile tab is selected first because the grid is not Visible while its tab is
            // hidden.
            ScriptWindow.Field<DevExpress.XtraLayout.TabbedControlGroup>(fPage, "tabbedControlGroup").SelectedTabPage = ScriptWindow.Field<DevExpress.XtraLayout.LayoutControlGroup>(fPage, "compileGroup");
            DataGridView grid = ScriptWindow.Field<Control>(fPage, "errorGridControl").Controls.OfType<DataGridView>().Single();
            Assert.True(grid.Visible);
            // The first row's cells are expected to show "0", the error message and its
            // description, in that order.
            string[] shown = grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray();
            BaseErrorMessage error = ScriptWindow.Field<BaseErrorMessageCollection>(fPage, "_messages").Single();
            Assert.Equal(new[] { "0", error.Message, error.Description }, shown);
            Assert.StartsWith("Unexpected symbol `}'", error.Message);
            Assert.StartsWith("Line:5 ", error.Description);
            // The generated code starts with "using System;" followed by the class, without the
            // script's leading blank line.
            Assert.StartsWith("using System;\npublic class TesterClass", ScriptWindow.Field<ScintillaNET.Scintilla>(fPage, "_generatedCode").Text);

            // Adding the semicolon makes the script compile, and the error list is then expected
            // to be empty.
            Code = Code.Replace("= 1", "= 1;");
            using (DialogAnswerer answerer = new DialogAnswerer(form => DialogResult.OK))
            {
                Press("compileButton");
                Assert.Equal(new[] { "Compile Successful" }, answerer.Shown);
            }
            Assert.Empty(ScriptWindow.Field<BaseErrorMessageCollection>(fPage, "_messages"));
        }

        public void Dispose()
        {
            ScriptWindow.Stop(fForm);
        }
    }
}
