/*
 * Two modal dialogs that report their result through DialogResult and a public property the caller
 * reads after closing. The script picker fills a tree from the configured scripts path on load.
 * Focusing a node previews its file in a source editor, and double-clicking or OK closes the
 * dialog. The key binder shows the current binding on load and fills its KeyBinding from the first
 * non-modifier key pressed, then closes with OK. Cancel in either dialog closes it through the
 * button's DialogResult alone.
 */
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.Global;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace LorraTro.ArcadePcbDebugger.GUI.Dialogs.General
{
    /// <summary>
    /// A dialog for selecting a script from the library
    /// </summary>
    public class SelectLibraryScriptDialog : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private ScintillaNET.Scintilla scintilla_script_source;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary>
        /// Runs once when the form loads, so the tree and editor are filled before the user can
        /// focus or double-click a node.
        /// </summary>
        private void SelectLibraryScriptDialog_Load(object sender, EventArgs e)
        {
            // build the script tree
            CodeEditorHelper.BuildScriptTree(treeList1, GlobalInfo.ApplicationLocalSettings.ScriptsPath);
            // setup the script source editor
            CodeEditorHelper.SetupEditor(scintilla_script_source);
        }

        /// <summary>
        /// The name of the selected script
        /// </summary>
        public string SelectedScriptName
        {
            get
            {
                // Only a focused node with a non-null Tag and state image index 2 counts; in every
                // other case, including no focus, the caller gets an empty string rather than
                // null.
                if (
                    treeList1.FocusedNode != null && 
                    treeList1.FocusedNode.Tag != null && 
                    treeList1.FocusedNode.StateImageIndex == 2
                    )  
                    return treeList1.FocusedNode.Tag.ToString(); 
                else
                    return "";
            }
        }

        public SelectLibraryScriptDialog()
        {
            InitializeComponent();
        }
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Closes with OK whatever node was double-clicked, so the caller still has to check
            // SelectedScriptName for an empty string.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // Uses the same test as SelectedScriptName, so the preview only changes for nodes
                // that would also be returned as the selection; other nodes leave the previous
                // text in place.
                if (
                    treeList1.FocusedNode != null &&
                    treeList1.FocusedNode.Tag != null &&
                    treeList1.FocusedNode.StateImageIndex == 2
                    )
                {
                    // The node's Tag is used as a file path, and a read failure is shown through
                    // DisplayError instead of leaving the handler.
                    scintilla_script_source.Text = File.ReadAllText(treeList1.FocusedNode.Tag.ToString());
                }
            }
            catch (Exception ex)
            { GlobalInfo.DisplayError(Name, ex); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tree on the left and the editor on the right with a splitter between them,
        /// places OK and Cancel below, and attaches the focus-change, double-click and load
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectLibraryScriptDialog));
            treeList1 = new DevExpress.XtraTreeList.TreeList();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            scintilla_script_source = new ScintillaNET.Scintilla();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            SuspendLayout();
            // 
            // treeList1
            // 
            treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            treeListColumn1});
            treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            treeList1.Location = new System.Drawing.Point(12, 12);
            treeList1.Name = "treeList1";
            treeList1.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.DoubleClick;
            treeList1.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            treeList1.OptionsMenu.EnableColumnMenu = false;
            treeList1.OptionsMenu.EnableFooterMenu = false;
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsView.ShowHorzLines = false;
            treeList1.OptionsView.ShowIndicator = false;
            treeList1.OptionsView.ShowVertLines = false;
            treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit1});
            treeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            treeList1.Size = new System.Drawing.Size(227, 373);
            treeList1.TabIndex = 5;
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            treeList1.DoubleClick += new System.EventHandler(treeList1_DoubleClick);
            // 
            // treeListColumn1
            // 
            treeListColumn1.ColumnEdit = repositoryItemTextEdit1;
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.OptionsColumn.AllowEdit = false;
            treeListColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            treeListColumn1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(scintilla_script_source);
            layoutControl1.Controls.Add(simpleButton_cancel);
            layoutControl1.Controls.Add(simpleButton_ok);
            layoutControl1.Controls.Add(treeList1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(706, 225, 650, 818);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(482, 423);
            layoutControl1.TabIndex = 6;
            layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_cancel
            // 
            simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton_cancel.Location = new System.Drawing.Point(374, 389);
            simpleButton_cancel.Name = "simpleButton_cancel";
            simpleButton_cancel.Size = new System.Drawing.Size(96, 22);
            simpleButton_cancel.StyleController = layoutControl1;
            simpleButton_cancel.TabIndex = 7;
            simpleButton_cancel.Text = "Cancel";
            // 
            // simpleButton_ok
            // 
            simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButton_ok.Location = new System.Drawing.Point(274, 389);
            simpleButton_ok.Name = "simpleButton_ok";
            simpleButton_ok.Size = new System.Drawing.Size(96, 22);
            simpleButton_ok.StyleController = layoutControl1;
            simpleButton_ok.TabIndex = 6;
            simpleButton_ok.Text = "OK";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            emptySpaceItem1,
            layoutControlItem4,
            splitterItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(482, 423);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = treeList1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(231, 377);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButton_ok;
            layoutControlItem2.Location = new System.Drawing.Point(262, 377);
            layoutControlItem2.MaxSize = new System.Drawing.Size(100, 26);
            layoutControlItem2.MinSize = new System.Drawing.Size(100, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButton_cancel;
            layoutControlItem3.Location = new System.Drawing.Point(362, 377);
            layoutControlItem3.MaxSize = new System.Drawing.Size(100, 26);
            layoutControlItem3.MinSize = new System.Drawing.Size(100, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(100, 26);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 377);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(262, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // scintilla_script_source
            // 
            scintilla_script_source.AutomaticFold = ScintillaNET.AutomaticFold.Show;
            scintilla_script_source.Lexer = ScintillaNET.Lexer.Cpp;
            scintilla_script_source.Location = new System.Drawing.Point(255, 28);
            scintilla_script_source.Name = "scintilla_script_source";
            scintilla_script_source.Size = new System.Drawing.Size(215, 357);
            scintilla_script_source.TabIndex = 35;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = scintilla_script_source;
            layoutControlItem4.Location = new System.Drawing.Point(243, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(219, 377);
            layoutControlItem4.Text = "Script";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(27, 13);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(231, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(12, 377);
            // 
            // SelectLibraryScriptDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(482, 423);
            Controls.Add(layoutControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "SelectLibraryScriptDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Select Library Script";
            Load += new System.EventHandler(SelectLibraryScriptDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ResumeLayout(false);
        }
    }


    /// <summary>
    /// A dialog to assist with binding keys to menu commands
    /// </summary>
    public class BindKeyDialog : XtraForm
    {
        /// <summary>
        /// Created here so BoundKey never returns null, and the setter updates this same instance.
        /// </summary>
        private KeyBinding boundKey = new KeyBinding();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;

        /// <summary>
        /// The bound key that was selected
        /// </summary>
        public KeyBinding BoundKey
        {
            get { return boundKey; }
            // Passes the value to Assign on the existing object instead of replacing the
            // reference, so the getter keeps returning the same instance.
            set { boundKey.Assign(value); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BindKeyDialog()
        {
            InitializeComponent();
        }
        private void textEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            // wait for a non-modifier key so the full combination is captured
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu)
                return;
            // display the key binding
            boundKey.KeyName = e.KeyCode.ToString();
            // The modifier flags come from the same event, so Ctrl+Shift+F5 gives KeyName "F5",
            // ShiftKey and ControlKey true and AltKey false.
            boundKey.ShiftKey = e.Shift;
            boundKey.AltKey = e.Alt;
            boundKey.ControlKey = e.Control;
            // The binding is accepted on the first full key press, so the dialog has no OK button.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BindKeyDialog_Load(object sender, EventArgs e)
        {
            // Shows the binding passed in through BoundKey, which must be set before the dialog is
            // shown.
            textEdit1.Text = boundKey.KeyDisplay;
            labelControl1.Text = "Bound to: " + boundKey.BoundTo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches textEdit1_KeyUp to the KeyDown event, so a binding is captured as the key goes
        /// down.
        /// </summary>
        private void InitializeComponent()
        {
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(8, 27);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(391, 20);
            textEdit1.TabIndex = 0;
            textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit1_KeyUp);
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(8, 8);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(209, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Press the key to bind to the command";
            // 
            // simpleButton_cancel
            // 
            simpleButton_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton_cancel.Location = new System.Drawing.Point(405, 26);
            simpleButton_cancel.Name = "simpleButton_cancel";
            simpleButton_cancel.Size = new System.Drawing.Size(75, 23);
            simpleButton_cancel.TabIndex = 2;
            simpleButton_cancel.Text = "Cancel";
            // 
            // BindKeyDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(492, 61);
            ControlBox = false;
            Controls.Add(simpleButton_cancel);
            Controls.Add(labelControl1);
            Controls.Add(textEdit1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "BindKeyDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Bind Key";
            Load += new System.EventHandler(BindKeyDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
