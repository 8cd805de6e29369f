using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Drawing;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using Weldetra.DeveloperExpress.Dialogs;
using DevExpress.XtraTreeList.Nodes;
using Weldetra.DeveloperExpress.Controls.EventArgs;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    /// <summary>
    /// Script library page
    /// </summary>
    /// <seealso cref="Weldetra.DeveloperExpress.Controls.BaseUserPage" />
    public partial class ScriptLibraryPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
    {
        private bool _loading;
        private bool _isModified;
        private BaseErrorMessageCollection _messages;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptLibraryPage"/> class.
        /// </summary>
        public ScriptLibraryPage()
        {
            _loading = false;
            _isModified = false;
            _messages = new BaseErrorMessageCollection();
            InitializeComponent();
        }

        /// <summary>
        /// Called to get the models desired security key
        /// </summary>
        /// <returns>The security key</returns>
        public override string GetSecurityKey()
        {
            return "549B2962-25DC-4719-9D7E-D2C8CCEC65B8";
        }

        /// <summary>
        /// Gets the name of the page the user will see when editing the security
        /// </summary>
        /// <returns>The title</returns>
        public override string GetSecurityTitle()
        {
            return "Script Library";
        }

        /// <summary>
        /// Called to get a description of this security record
        /// </summary>
        /// <returns>the description</returns>
        public override string GetSecurityDescription()
        {
            return "Open and Edit Scripts";
        }

        /// <summary>
        /// Gets the security category
        /// </summary>
        /// <returns>The category</returns>
        public override string GetSecurityCategory()
        {
            return "Scripts";
        }

        /// <summary>
        /// Notifies the user page that the backing form has been created
        /// </summary>
        public override void PageCreated()
        {
            SecurityDefinition.SetUsedSecurityFlags(true, false, false, false, true, true, false);

            errorCollectionBindingSource.DataSource = _messages;
            // Both result panels stay hidden until a compile reports errors.
            compileGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            generatedCodeGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            base.PageCreated();
        }

        /// <summary>
        /// Notifies the user page that the backing form has been made the active from within
        /// the main forms tab control.
        /// </summary>
        public override void PageActivated()
        {
            // The editors are set up once; the tree is rebuilt on every activation so changes made
            // on disk show up.
            if (PageActivatedOnce==false)
            {
                CodeEditorHelper.SetupEditor(_Code);
                CodeEditorHelper.SetupEditor(_generatedCode);
                PageActivatedOnce = true;
            }
            LoadTreeView();
        }

        /// <summary>
        /// Notifies the user page that the backing form is being refreshed; for instance from the
        /// user pressing the F5 key.
        /// </summary>
        public override void RefreshCurrentPage()
        {
            base.RefreshCurrentPage();
        }

        /// <summary>
        /// Notifies the user page that the backing form is closing. Here you can perform any
        /// actions, cancel closing the page by setting the <paramref name="p_pageClosingArgs"/>
        /// parameters Continue property to false.
        /// </summary>
        /// <param name="p_pageClosingArgs">
        /// The arguments for the closing event like continue or not.
        /// </param>
        public override void PageClosing(PageClosingEventArg p_pageClosingArgs)
        {
            base.PageClosing(p_pageClosingArgs);
        }

        /// <summary>
        /// Notifies the user page that the backing form is being closed.
        /// </summary>
        public override void PageClosed()
        {
            base.PageClosed();
        }

        /// <summary>
        /// Indicates that this page is modified
        /// </summary>
        /// <returns>Always false</returns>
        public override bool IsModified()
        {
            return false;
        }

        /// <summary>
        /// Indicates this page is allowed to copy
        /// </summary>
        /// <returns>Always false</returns>
        public override bool AllowMultipleCopies()
        {
            return false;
        }

        /// <summary>
        /// Get the desired tab text
        /// </summary>
        /// <returns>The tab text</returns>
        public override string GetTabText()
        {
            return "Scripts";
        }

        /// <summary>
        /// Edits the specified object
        /// </summary>
        /// <param name="p_objectID">The object GUID</param>
        /// <param name="p_copy">
        /// Indicates if the page should be opened in something other than edit mode.
        /// </param>
        /// <param name="p_additionalData">
        /// Any additional data the user wants to specify when launching the page. This is used for
        /// instance as default values when a user creates a new object.
        /// </param>
        public override void Edit(Guid p_objectID, bool p_copy, object p_additionalData)
        {
            // not called using this class.
        }

        /// <summary>
        /// Edits the specified object
        /// </summary>
        /// <param name="p_objectToEdit">The already loaded object to edit</param>
        /// <param name="p_copy">Indicates if the page should be opened in something other than edit mode.</param>
        /// <param name="p_additionalData">
        /// Any additional data the user wants to specify when launching the page. This is used for
        /// instance as default values when a user creates a new object.
        /// </param>
        public override void Edit(BaseClass p_objectToEdit, bool p_copy, object p_additionalData)
        {
            // not called using this class.
        }

        /// <summary>
        /// Edits the specified object
        /// </summary>
        /// <param name="p_objectID">The object ID</param>
        /// <param name="p_copy">
        /// Indicates if the page should be opened in something other than edit mode.
        /// </param>
        /// <param name="p_additionalData">
        /// Any additional data the user wants to specify when launching the page. This is used for
        /// instance as default values when a user creates a new object.
        /// </param>
        public override void Edit(int p_objectID, bool p_copy, object p_additionalData)
        {
            // not called using this class.
        }

        /// <summary>
        /// Edits the current record.
        /// </summary>
        /// <param name="p_promptUser">if set to <c>true</c> prompt user to select a record.</param>
        public override void EditCurrentRecord(bool p_promptUser)
        {
            // not called using this class.
        }

        /// <summary>
        /// Edits the specific record.
        /// </summary>
        /// <param name="p_promptUser">if set to <c>true</c> [prompt user].</param>
        public override void EditSpecificRecord(bool p_promptUser)
        {
            // not called using this class.
        }
        #region Script List

        #region Events
        /// <summary>
        /// Navigates the tree view.
        /// </summary>
        private void NavigateTreeView()
        {
            bool isFile = false;

            isFile = IsFile(treeView.FocusedNode);

            createDisplayButton.Enabled = isFile;
            deleteButton.Enabled = treeView.FocusedNode != null;
            // Save and Revert need both unsaved edits and a focused script; Compile needs
            // non-blank code and a focused script.
            saveScriptButton.Enabled = (_isModified && isFile);
            compileButton.Enabled = _Code.Text.Trim() != "" && isFile;
            revertScriptButton.Enabled = (_isModified && isFile);
        }

        /// <summary>
        /// Determines whether the specified node is a file..
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if the specified node is file; otherwise, <c>false</c>.
        /// </returns>
        private bool IsFile(TreeListNode node)
        {
            // Image index 2 marks a .cs file; 0 and 1 mark a collapsed and an expanded folder.
            // Every file-versus-folder decision on this page relies on this convention.
            if (node != null && node.StateImageIndex == 2)
                return true;

            return false;
        }

        /// <summary>
        /// Loads the tree view.
        /// </summary>
        private void LoadTreeView()
        {
            try
            {
                try
                {
                    if (!Directory.Exists(GlobalInfo.ApplicationLocalSettings.ScriptsPath))
                    {
                        Directory.CreateDirectory(GlobalInfo.ApplicationLocalSettings.ScriptsPath);
                    }
                }
                catch (Exception ex)
                {
                    OnDisplayError(ex);
                    return;
                }
                // Suppresses the focus, expand and collapse handlers while the tree is rebuilt, so
                // building it neither loads files nor changes folder icons.
                _loading = true;
                CodeEditorHelper.BuildScriptTree(treeView, GlobalInfo.ApplicationLocalSettings.ScriptsPath);
            }
            finally
            {
                // Runs even when the folder could not be created, so the flag is always cleared
                // and the buttons always match the current focus.
                _loading = false;
                NavigateTreeView();
            }
        }

        /// <summary>
        /// Adds the node.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="node">The node.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="sele">The sele.</param>
        private void AddNode(string name, DevExpress.XtraTreeList.Nodes.TreeListNode node, object tag, bool sele)
        {
            String[] comp = null;
            String tname = "";
            DevExpress.XtraTreeList.Nodes.TreeListNode tnode = null, foundNode = null, newNode=null;
            int compLoop = 0;

            // Each path component becomes one tree level: "a\b.cs" walks or creates node "a", then
            // "b.cs" beneath it. Empty components from leading or doubled separators are skipped.
            comp = name.Split(Path.DirectorySeparatorChar);
            tnode = node;
            for (compLoop = 0; compLoop <= comp.Count() - 1; compLoop++)
            {
                tname = comp[compLoop];
                if (tname == "" || tname.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    continue;

                // if we are at the root; we need to start the search from the root
                // otherwise; we want to stay under the same parent node.
                if (tnode == null)
                    foundNode = treeView.FindNodeByKeyID(tname);
                else
                    foundNode = FindNode(tnode, tname);
                // Is this sub directory there yet?
                if (foundNode == null)
                {
                    // New components get the folder icon unless their name ends in ".cs", in any
                    // case.
                    newNode = treeView.AppendNode(tag, tnode);
                    newNode.SetValue(0, tname);
                    if (tname.ToLower().EndsWith(".cs"))
                        newNode.StateImageIndex = 2;
                    else
                        newNode.StateImageIndex = 0;
                    // Only the node for the final component receives the stored path.
                    if (compLoop == comp.Count() - 1)
                    {
                        newNode.Tag = tag;
                    }
                    tnode = newNode;
                    // With selection on, focus moves to each created node in turn, ending on the
                    // deepest new one.
                    if (sele == true)
                    {
                        treeView.FocusedNode = newNode;
                    }
                }
                else
                {
                    // this sub directory is already there; just advance the tnode.
                    tnode = foundNode;
                }
            }
        }

        /// <summary>
        /// Finds the node.
        /// </summary>
        /// <param name="tnode">The tnode.</param>
        /// <param name="tname">The tname.</param>
        /// <returns>The child node with the given display text, or null.</returns>
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindNode(DevExpress.XtraTreeList.Nodes.TreeListNode tnode, string tname)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tnode.Nodes)
            {
                // Matches on the caption of column 0, case-sensitively, among direct children
                // only.
                if (node.GetDisplayText(0) == tname)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Handles the FocusedNodeChanged event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.FocusedNodeChangedEventArgs"/> instance containing the
        /// event data.</param>
        private void treeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Ignores focus changes raised while the tree is being rebuilt.
            if (_loading || e.Node == null)
                return;

            // Any node that is not a script clears the editor. A script's text is loaded in
            // BeforeFocusNode, before focus moves.
            if (e.Node.Tag == null || e.Node.Tag.ToString().ToLower().EndsWith(".cs") == false)
                _Code.Text = "";

            if (e.Node.StateImageIndex == 2)
            {
                codeGroup.Text = "Code Script: " + e.Node.Tag.ToString();
            }
            else
            {
                codeGroup.Text = "Code Script:";
            }

            NavigateTreeView();
        }

        /// <summary>
        /// Handles the AfterExpand event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.NodeEventArgs"/> instance containing the event data.</param>
        private void treeView_AfterExpand(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (_loading)
                return;
            e.Node.StateImageIndex = 1;
        }

        /// <summary>
        /// Handles the AfterCollapse event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.NodeEventArgs"/> instance containing the event data.</param>
        private void treeView_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (_loading)
                return;
            e.Node.StateImageIndex = 0;
        }

        /// <summary>
        /// Loads the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        private void LoadFile(string fileName)
        {
            string view = "";

            if (File.Exists(fileName) == false)
                return;

            view = File.ReadAllText(fileName);
            _Code.Text = view;
            // Set after the text is assigned, because assigning the text raises TextChanged, which
            // marks the page modified.
            _isModified = false;
        }

        /// <summary>
        /// Saves the file.
        /// </summary>
        /// <param name="fileName">The filename.</param>
        /// <param name="text">The text.</param>
        private void SaveFile(string fileName, string text)
        {
            try
            {
                File.WriteAllText(fileName, text);
                // Cleared only on a successful write, so Save stays enabled after a failure.
                _isModified = false;
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
            }
            NavigateTreeView();
        }

        /// <summary>
        /// Handles the BeforeFocusNode event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.BeforeFocusNodeEventArgs"/> instance containing the
        /// event data.</param>
        private void treeView_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            if (_loading)
                return;
            if (e.Node == null || e.OldNode == null)
                return;
            // The previous script is offered for saving before the next one is loaded over the
            // editor. Declining leaves the edits to be overwritten by the next file, or cleared if
            // a folder gets focus.
            if (e.OldNode.StateImageIndex == 2)
            {
                if (_isModified)
                {
                    if (GlobalInfo.AskUser(Name, "Do you want to save the file?", "Script"))
                    {
                        SaveFile(e.OldNode.Tag.ToString(), _Code.Text);
                    }
                }
            }
            if (e.Node.StateImageIndex == 2)
            {
                LoadFile(e.Node.Tag.ToString());
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the code editor.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _Code_TextChanged(object sender, EventArgs e)
        {
            // Any change, including text set in code, marks the script modified and re-evaluates
            // the Save and Revert buttons.
            _isModified = true;
            NavigateTreeView();
        }
        #endregion
        #region Menu
        /// <summary>
        /// Handles the Click event of the saveScriptButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void saveScriptButton_Click(object sender, EventArgs e)
        {
            if (treeView.FocusedNode == null || treeView.FocusedNode.StateImageIndex != 2)
                return;
            SaveFile(treeView.FocusedNode.Tag.ToString(), _Code.Text);
        }

        /// <summary>
        /// Handles the Click event of the compileButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void compileButton_Click(object sender, EventArgs e)
        {
            Tuple<BaseErrorMessageCollection, string> result = null;
            String completedCode = "";
            String headerCode = "";

            // Both result panels are hidden first so errors from a previous compile do not stay
            // visible after a successful one.
            generatedCodeGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            compileGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Lower-casing and removing spaces lets "Using  System;" count as present. Otherwise
            // the directive is prepended on the same line: "int x;" becomes "using System;int x;"
            // followed by CRLF.
            if (_Code.Text.ToLower().Replace(" ", "").StartsWith("usingsystem;") == false)
                headerCode = "using System;" + _Code.Text + "\r\n";
            else
                headerCode = _Code.Text;
            completedCode = CodeEditorHelper.GetCompletedCodeBlock(GlobalInfo.ApplicationLocalSettings.ScriptsPath, headerCode);
            if (completedCode == "")
            {
                GlobalInfo.DisplayError(Name, -1, "Compile Command Empty; Please set this up in the Options tab");
            }
            result = CodeEditorHelper.CompileCode(completedCode);
            if (result != null)
            {
                // The message list is bound to the error grid, so replacing its contents refreshes
                // the compile errors tab. The generated code is shown only when there are errors.
                _messages.Assign(result.Item1);
                if (_messages.Count > 0)
                {
                    generatedCodeGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    compileGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    _generatedCode.Text = result.Item2;
                    GlobalInfo.DisplayError(Name, -1, "Compile Error; Check Compile Errors Tab");
                }
                else
                {
                    GlobalInfo.DisplayError(Name, 0, "Compile Successful");
                }
            }
            NavigateTreeView();
        }

        /// <summary>
        /// Handles the Click event of the revertScriptButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void revertScriptButton_Click(object sender, EventArgs e)
        {
            if (treeView.FocusedNode != null && treeView.FocusedNode.StateImageIndex == 2)
            {
                if (_isModified)
                {
                    if (GlobalInfo.AskUser(Name, "Do you want to discard your changes and reload the file?", "Script"))
                    {
                        LoadFile(treeView.FocusedNode.Tag.ToString());
                    }
                    NavigateTreeView();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the newFolderButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void newFolderButton_Click(object sender, EventArgs e)
        {
            String folderName = "";
            String path = "";

            try
            {
                if (treeView.FocusedNode == null)
                    return;
                folderName = InputBox.Show("Folder Name:", "");
                if (folderName == "")
                    return;
                // Folder names with spaces or a leading separator are refused before anything is
                // created.
                if (folderName.Contains(" "))
                {
                    OnDisplayError(-1, "Please do not use spaces to name a Folder.");
                    return;
                }
                if (folderName.StartsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    OnDisplayError(-1, "Please do not start a folder name with a '\\' character.");
                    return;
                }
                // A node without a stored path stands for the scripts root.
                if (treeView.FocusedNode.Tag == null)
                    path = GlobalInfo.ApplicationLocalSettings.ScriptsPath;
                else
                    path = treeView.FocusedNode.Tag.ToString();

                path = path + Path.DirectorySeparatorChar.ToString() + folderName;

                if (Directory.Exists(path))
                {
                    OnDisplayError(-1, "Failed to create the Folder. Folder already exists");
                    return;
                }
                // Created on disk first; the node is added only if that succeeds.
                Directory.CreateDirectory(path);

                AddNode(folderName, treeView.FocusedNode, path, true);

                OnDisplayStatus("Folder " + folderName + " created in " + path);
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
            }
        }

        /// <summary>
        /// Creates a new file.
        /// </summary>
        /// <param name="p_defaultName">The suggested file name. When empty a new script is written from the template,
        /// otherwise the current code is written to the new file.</param>
        private void CreateNewFile(string p_defaultName)
        {
            String newFileName = "";
            String path = "";
            String filePath = "";
            DevExpress.XtraTreeList.Nodes.TreeListNode currentNode = null;

            try
            {
                currentNode = treeView.FocusedNode;
                if (currentNode == null)
                    return;
                // When a script is focused the new file goes into its parent folder; a script at
                // root level has no parent and nothing is created.
                if (currentNode.StateImageIndex == 2)
                {
                    currentNode = currentNode.ParentNode;
                    if (currentNode == null)
                        return;
                }
                newFileName = p_defaultName;
                newFileName = InputBox.Show("File Name:", newFileName);
                if (newFileName == "")
                    return;
                // "Test" becomes "Test.cs"; a name already ending in ".cs", in any case, is kept.
                if (newFileName.ToLower().EndsWith(".cs") == false)
                    newFileName = newFileName + ".cs";
                if (newFileName.StartsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    OnDisplayError(-1, "Please do not start a name with a '\\' character.");
                    return;
                }
                if (currentNode.Tag == null)
                    path = GlobalInfo.ApplicationLocalSettings.ScriptsPath;
                else
                    path = currentNode.Tag.ToString();

                filePath = path + Path.DirectorySeparatorChar.ToString() + newFileName;
                if (Directory.Exists(path) == false)
                {
                    OnDisplayError(-1, "Failed to create the File. The Folder does not exist");
                    return;
                }
                // Existing files are never overwritten here.
                if (File.Exists(filePath))
                {
                    OnDisplayError(-1, "Failed to create the File. File already exists");
                    return;
                }
                // An empty suggested name means a brand-new script, which starts with a timestamp
                // comment; otherwise the editor's current text is written, making a copy.
                if (p_defaultName == "")
                {
                    File.WriteAllText(filePath, string.Format("// Script created {0}\r\n", DateTime.Now));
                }
                else
                {
                    File.WriteAllText(filePath, _Code.Text);
                }
                AddNode(newFileName, currentNode, filePath, true);

                OnDisplayStatus("File " + newFileName + " created in " + path);
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the newFileButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void newFileButton_Click(object sender, EventArgs e)
        {
            CreateNewFile("");
        }

        /// <summary>
        /// Handles the Click event of the createDisplayButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void createDisplayButton_Click(object sender, EventArgs e)
        {
            if (treeView.FocusedNode == null)
                return;
            if (treeView.FocusedNode.StateImageIndex != 2)
            {
                return;
            }
            // "Foo.cs" becomes the suggestion "Foo_Copy", and CreateNewFile adds ".cs" back to
            // give "Foo_Copy.cs". Every lower-case ".cs" in the caption is replaced.
            CreateNewFile(treeView.FocusedNode.GetDisplayText(0).Replace(".cs", "_Copy"));
        }

        /// <summary>
        /// Handles the Click event of the deleteButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            String filenName = "";
            String path = "";

            try
            {
                if (treeView.FocusedNode == null)
                    return;
                path = treeView.FocusedNode.Tag.ToString();
                // The last path component is used only in the prompts and status messages.
                filenName = path.Substring(path.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                switch (treeView.FocusedNode.StateImageIndex)
                {
                    case 0:
                    case 1:
                        if (GlobalInfo.AskUser(Name, "Do you want to Delete the Folder?"
                                                    , "Deleting Folder " + filenName + ":") == false)
                        {
                            return;
                        }
                        // Deletes the folder with all its contents. The disk is changed before the
                        // node is removed, so a failed delete leaves the tree unchanged.
                        Directory.Delete(path, true);
                        treeView.DeleteNode(treeView.FocusedNode);
                        OnDisplayStatus("Folder " + filenName + " deleted");
                        break;

                    case 2:
                        if (GlobalInfo.AskUser(Name, "Do you want to Delete the File?"
                                                    , "Deleting File " + filenName + ":") == false)
                        {
                            return;
                        }
                        File.Delete(path);
                        treeView.DeleteNode(treeView.FocusedNode);
                        OnDisplayStatus("File " + filenName + " deleted");
                        break;
                }
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
            }
        }

        /// <summary>
        /// Handles the BeforeDragNode event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.BeforeDragNodeEventArgs"/> instance containing the event data.</param>
        private void treeView_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
            // Root-level nodes and nodes without a stored path cannot be dragged.
            if (e.Node.Tag == null || e.Node.Level == 0)
                e.CanDrag = false;
            else
                e.CanDrag = true;
        }
        /// <summary>
        /// Handles the DragDrop event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            String newFile = "";
            String oldPath = "";
            String newPath = "";
            String fileName = "";
            string[] droppedItems;
            DevExpress.XtraTreeList.Nodes.TreeListNode node;
            String path;
            int skippedFiles = 0, copiedFiles = 0;

            // Items dropped from outside the tree, such as files from Explorer, are copied into
            // the folder under the cursor. Dropping on a script is ignored.
            node = treeView.ViewInfo.GetHitTest(treeView.PointToClient(new Point(e.X, e.Y))).Node;
            if (node == null)
            {
                return;
            }
            if (node.StateImageIndex == 2)
                return;

            if (node.Tag == null)
                path = GlobalInfo.ApplicationLocalSettings.ScriptsPath;
            else
                path = node.Tag.ToString();

            if (path == null || path == "")
                return;
            // Extract given items and typecast them to a string array.

            droppedItems = (String[])e.Data.GetData(DataFormats.FileDrop, false);
            if (droppedItems == null)
                return;
            // More than 20 items asks for confirmation first.
            if (droppedItems.Length > 20)
            {
                if (GlobalInfo.AskUser(Name, "Copy files to Scripts Directory?"
                                            , string.Format("File Count is {0}; this operation may be slow", droppedItems.Length)) == false)
                {
                    return;
                }
            }


            foreach (string s in droppedItems)
            {
                try
                {
                    // Only .cs files are copied; other files, and files already in the target
                    // folder, count as skipped.
                    if (s.ToLower().EndsWith(".cs") == false)
                    {
                        skippedFiles++;
                        continue;
                    }
                    fileName = s.Substring(s.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    oldPath = s.Substring(0, s.LastIndexOf(Path.DirectorySeparatorChar));
                    newPath = path;
                    if (oldPath == newPath)
                    {
                        skippedFiles++;
                        continue;
                    }
                    // "C:\src\a.cs" dropped on "D:\Scripts" becomes "D:\Scripts\a.cs".
                    newFile = s.Replace(oldPath, newPath);
                    if (File.Exists(newFile))
                    {
                        if (GlobalInfo.AskUser(Name, "File already exists do you want to overwrite?"
                                                   , "File:" + newFile + ":") == false)
                        {
                            skippedFiles++;
                            continue;
                        }
                    }
                    OnDisplayStatus("Copying:" + s + " to " + newFile);
                    // Overwrite is allowed because an existing target was already confirmed.
                    // AddNode then finds the existing node instead of adding a duplicate, and does
                    // not move focus.
                    File.Copy(s, newFile, true);
                    AddNode(fileName, node, newFile, false);
                    copiedFiles++;
                }
                catch (Exception ex)
                {
                    // The first failure stops the remaining items, and the summary is not shown.
                    OnDisplayError(ex);
                    return;
                }
            }
            OnDisplayStatus(
                        string.Format("File Copy Completed. {0} Files Copied, {1} Files skipped",
                        copiedFiles, skippedFiles));
        }
        /// <summary>
        /// Handles the DragEnter event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void treeView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                // Only file drops are accepted, and only as copies.
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Handles the DragOver event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void treeView_DragOver(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo hit = new DevExpress.XtraTreeList.TreeListHitInfo(new DevExpress.XtraTreeList.TreeListHitTest());
            DevExpress.XtraTreeList.DXDragEventArgs de = DevExpress.XtraTreeList.DXDragEventArgsExtension.GetDXDragEventArgs(treeView, e);
            DevExpress.XtraTreeList.DragInsertPosition pos = de.DragInsertPosition;
            hit = treeView.CalcHitInfo(treeView.PointToClient(new Point(e.X, e.Y)));

            // Starts at None so every early return refuses the drop.
            e.Effect = DragDropEffects.None;
            if (hit.Node == null)
                return;

            // Scripts are never drop targets.
            if (hit.Node.StateImageIndex == 2)
            {
                return;
            }
            if (hit.Node.ParentNode == null)
            {
                // A node without a parent is top level, Level 0, so here only a drop as its child
                // is allowed.
                if (hit.Node.Level != 0 || pos == DevExpress.XtraTreeList.DragInsertPosition.AsChild)
                    e.Effect = DragDropEffects.Move;
            }
            else
                e.Effect = DragDropEffects.Move;

        }
        /// <summary>
        /// Handles the AfterDragNode event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.AfterDragNodeEventArgs"/> instance containing the event data.</param>
        private void treeView_AfterDragNode(object sender, DevExpress.XtraTreeList.AfterDragNodeEventArgs e)
        {
            String newPath = "";
            String oldPath = "";
            String newFile = "";
            String oldFile = "";
            int fileSkip = 0;

            // By the time this runs the tree has already moved the node; this mirrors the move on
            // disk. Nodes without a stored path, and nodes left at root level, are ignored.
            if (e.Node.Tag == null)
                return;

            oldFile = e.Node.Tag.ToString();
            if (e.Node.ParentNode == null)
                return;
            if (e.Node.ParentNode.Tag != null)
                newFile = e.Node.ParentNode.Tag.ToString();
            else
                newFile = GlobalInfo.ApplicationLocalSettings.ScriptsPath;

            // The old parent folder is everything before the last separator of the stored path. If
            // it equals the new parent's path, the node stayed in the same folder and nothing
            // moves on disk.
            oldPath = oldFile.Substring(0, oldFile.LastIndexOf(Path.DirectorySeparatorChar));

            newPath = newFile;
            if (oldPath == newPath)
                return;
            // Swaps the folder part for the new parent: "S\a\x.cs" dragged under "S\b" gives
            // "S\b\x.cs". Replace acts on every occurrence of the old folder text in the path.
            newFile = oldFile.Replace(oldPath, newPath);

            try
            {
                if (e.Node.StateImageIndex == 0 || e.Node.StateImageIndex == 1)
                {
                    if (Directory.Exists(newFile))
                    {
                        OnDisplayError("Directory already exists. Cannot Rename to that name");
                        return;
                    }
                    // Moving the folder changes the path of everything under it, so the
                    // descendants' stored paths are rewritten right after.
                    Directory.Move(oldFile, newFile);
                    SyncChildNodes(e.Node, oldFile, newFile);
                }
                else
                {
                    while (File.Exists(newFile))
                    {
                        fileSkip++;
                        // Strips the trailing ".cs" and adds a counter, so suffixes pile up:
                        // "S\b\x.cs" becomes "S\b\x_1.cs", and if that exists too, "S\b\x_1_2.cs".
                        // After 100 attempts the move is abandoned.
                        newFile = string.Format("{0}_{1}.cs", newFile.Substring(0, newFile.Length - 3), fileSkip);
                        if (fileSkip > 100)
                        {
                            OnDisplayError("File Already Exists. Cannot Rename to that name");
                            return;
                        }
                        // The node's path and caption follow each candidate name, so the tree
                        // shows the name the file is finally moved to.
                        e.Node.Tag = newFile;
                        e.Node.SetValue(0, newFile.Substring(newFile.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                    }
                    File.Move(oldFile, newFile);

                }
                // Runs only after the disk move succeeded; if the move throws, the node keeps its
                // old path.
                e.Node.Tag = newFile;
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
            }
        }
        /// <summary>
        /// Handles the MouseUp event of the treeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void treeView_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Handles the Validating event of the nodeTextEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void nodeTextEdit_Validating(object sender, CancelEventArgs e)
        {
            String oldPath;
            String newPath = "";
            DevExpress.XtraEditors.TextEdit tTextEdit;

            tTextEdit = (DevExpress.XtraEditors.TextEdit)sender;

            if (treeView.FocusedNode.Tag != null)
            {
                oldPath = treeView.FocusedNode.Tag.ToString();
                // Keeps the item in its current folder and swaps only the last path component for
                // the typed text. File names get ".cs" added when the user leaves it off.
                newPath = oldPath.Substring(0, oldPath.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar + tTextEdit.Text;
                if (newPath.ToLower().EndsWith(".cs") == false
                    && treeView.FocusedNode.StateImageIndex == 2)
                    newPath = newPath + ".cs";
                // An unchanged name skips the move entirely.
                if (oldPath == newPath)
                    return;
                if (treeView.FocusedNode.StateImageIndex == 2)
                {
                    if (File.Exists(newPath))
                    {
                        // Cancelling keeps the editor open instead of moving onto an existing
                        // file.
                        e.Cancel = true;
                        return;
                    }
                    File.Move(oldPath, newPath);
                    treeView.FocusedNode.Tag = newPath;
                }
                else
                {
                    if (Directory.Exists(newPath))
                    {
                        e.Cancel = true;
                        return;
                    }
                    Directory.Move(oldPath, newPath);
                    treeView.FocusedNode.Tag = newPath;
                    // Walks the tree from the first root node so every stored path under the
                    // renamed folder picks up the new name. The renamed node itself was already
                    // updated above.
                    SyncChildNodes(treeView.Nodes[0], oldPath, newPath);
                }
            }
        }

        /// <summary>
        /// Syncs the child nodes.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="oldPath">The old path.</param>
        /// <param name="newPath">The new path.</param>
        private void SyncChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, String oldPath, String newPath)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nde in node.Nodes)
            {
                // Recurses into every child whether or not this node matched, so the whole subtree
                // is covered.
                if (nde.HasChildren)
                {
                    SyncChildNodes(nde, oldPath, newPath);
                }
                // Matching on the old path plus a separator keeps a sibling such as "S\ab"
                // unchanged when "S\a" is renamed. Only the leading part is replaced: "S\a\x.cs"
                // with old "S\a" and new "S\b" becomes "S\b\x.cs".
                if (nde.Tag != null && nde.Tag.ToString().StartsWith(oldPath + Path.DirectorySeparatorChar))
                {
                    nde.Tag = newPath + nde.Tag.ToString().Substring(oldPath.Length);
                }
            }
        }
        #endregion
        #endregion
    }
}
