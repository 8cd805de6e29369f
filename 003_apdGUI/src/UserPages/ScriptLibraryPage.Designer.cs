namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    partial class ScriptLibraryPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptLibraryPage));
            this.layoutControl = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this._generatedCode = new ScintillaNET.Scintilla();
            this.errorGridControl = new DevExpress.XtraGrid.GridControl();
            this.errorCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colErrorNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWarning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeverity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMethodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStackTrace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.newFolderButton = new DevExpress.XtraEditors.SimpleButton();
            this.revertScriptButton = new DevExpress.XtraEditors.SimpleButton();
            this.compileButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveScriptButton = new DevExpress.XtraEditors.SimpleButton();
            this.treeView = new DevExpress.XtraTreeList.TreeList();
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.nodeTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeImageList = new System.Windows.Forms.ImageList(this.components);
            this._Code = new ScintillaNET.Scintilla();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.createDisplayButton = new DevExpress.XtraEditors.SimpleButton();
            this.newFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.newFileLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.createDisplayLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.deleteLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeViewLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.saveScriptLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.compileLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.revertScriptLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.newFolderLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.codeTabGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.codeGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.generatedCodeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.generatedCodeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.compileGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.errorGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoryDumpDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.memoryDumpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodeTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newFileLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createDisplayLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveScriptLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compileLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revertScriptLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newFolderLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatedCodeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatedCodeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compileGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorGridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this._generatedCode);
            this.layoutControl.Controls.Add(this.errorGridControl);
            this.layoutControl.Controls.Add(this.newFolderButton);
            this.layoutControl.Controls.Add(this.revertScriptButton);
            this.layoutControl.Controls.Add(this.compileButton);
            this.layoutControl.Controls.Add(this.saveScriptButton);
            this.layoutControl.Controls.Add(this.treeView);
            this.layoutControl.Controls.Add(this._Code);
            this.layoutControl.Controls.Add(this.deleteButton);
            this.layoutControl.Controls.Add(this.createDisplayButton);
            this.layoutControl.Controls.Add(this.newFileButton);
            this.layoutControl.CustomLayoutKey = "";
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.MachineKey = "";
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(935, 245, 985, 781);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(859, 529);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            this.layoutControl.UserKey = "";
            // 
            // _generatedCode
            // 
            this._generatedCode.AutomaticFold = ScintillaNET.AutomaticFold.Show;
            this._generatedCode.Lexer = ScintillaNET.Lexer.Cpp;
            this._generatedCode.Location = new System.Drawing.Point(385, 24);
            this._generatedCode.Name = "_generatedCode";
            this._generatedCode.Size = new System.Drawing.Size(450, 406);
            this._generatedCode.TabIndex = 24;
            // 
            // errorGridControl
            // 
            this.errorGridControl.DataSource = this.errorCollectionBindingSource;
            this.errorGridControl.Location = new System.Drawing.Point(385, 24);
            this.errorGridControl.MainView = this.errorGridView;
            this.errorGridControl.Name = "errorGridControl";
            this.errorGridControl.ShowOnlyPredefinedDetails = true;
            this.errorGridControl.Size = new System.Drawing.Size(450, 406);
            this.errorGridControl.TabIndex = 30;
            this.errorGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.errorGridView});
            // 
            // errorCollectionBindingSource
            // 
            this.errorCollectionBindingSource.DataSource = typeof(Weldetra.Framework.BaseObjects.BaseErrorMessageCollection);
            // 
            // errorGridView
            // 
            this.errorGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colErrorNumber,
            this.colErrorDetail,
            this.colErrorSource,
            this.colErrorMessage,
            this.colErrorCategory,
            this.colErrorLocation,
            this.colLineNumber,
            this.colColumnNumber,
            this.colFileName,
            this.colIsWarning,
            this.colSeverity,
            this.colObjectName,
            this.colPropertyName,
            this.colMethodName,
            this.colClassName,
            this.colStackTrace});
            this.errorGridView.GridControl = this.errorGridControl;
            this.errorGridView.Name = "errorGridView";
            this.errorGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.errorGridView.OptionsView.ShowAutoFilterRow = true;
            this.errorGridView.OptionsView.ShowIndicator = false;
            // 
            // colErrorNumber
            // 
            this.colErrorNumber.DisplayFormat.FormatString = "g";
            this.colErrorNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colErrorNumber.FieldName = "ErrorCode";
            this.colErrorNumber.Name = "colErrorNumber";
            this.colErrorNumber.OptionsColumn.AllowEdit = false;
            this.colErrorNumber.Visible = true;
            this.colErrorNumber.VisibleIndex = 0;
            this.colErrorNumber.Width = 109;
            // 
            // colErrorDetail
            // 
            this.colErrorDetail.DisplayFormat.FormatString = "g";
            this.colErrorDetail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colErrorDetail.FieldName = "Description";
            this.colErrorDetail.Name = "colErrorDetail";
            this.colErrorDetail.OptionsColumn.AllowEdit = false;
            this.colErrorDetail.Visible = true;
            this.colErrorDetail.VisibleIndex = 2;
            this.colErrorDetail.Width = 229;
            // 
            // colErrorSource
            // 
            this.colErrorSource.DisplayFormat.FormatString = "g";
            this.colErrorSource.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colErrorSource.FieldName = "ErrorSource";
            this.colErrorSource.Name = "colErrorSource";
            this.colErrorSource.OptionsColumn.AllowEdit = false;
            // 
            // colErrorMessage
            // 
            this.colErrorMessage.DisplayFormat.FormatString = "g";
            this.colErrorMessage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colErrorMessage.FieldName = "Message";
            this.colErrorMessage.Name = "colErrorMessage";
            this.colErrorMessage.OptionsColumn.AllowEdit = false;
            this.colErrorMessage.Visible = true;
            this.colErrorMessage.VisibleIndex = 1;
            this.colErrorMessage.Width = 229;
            // 
            // colErrorCategory
            // 
            this.colErrorCategory.FieldName = "ErrorCategory";
            this.colErrorCategory.Name = "colErrorCategory";
            this.colErrorCategory.OptionsColumn.AllowEdit = false;
            // 
            // colErrorLocation
            // 
            this.colErrorLocation.FieldName = "ErrorLocation";
            this.colErrorLocation.Name = "colErrorLocation";
            this.colErrorLocation.OptionsColumn.AllowEdit = false;
            // 
            // colLineNumber
            // 
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.OptionsColumn.AllowEdit = false;
            // 
            // colColumnNumber
            // 
            this.colColumnNumber.FieldName = "ColumnNumber";
            this.colColumnNumber.Name = "colColumnNumber";
            this.colColumnNumber.OptionsColumn.AllowEdit = false;
            this.colColumnNumber.OptionsColumn.ReadOnly = true;
            // 
            // colFileName
            // 
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.OptionsColumn.AllowEdit = false;
            this.colFileName.OptionsColumn.ReadOnly = true;
            // 
            // colIsWarning
            // 
            this.colIsWarning.FieldName = "IsWarning";
            this.colIsWarning.Name = "colIsWarning";
            this.colIsWarning.OptionsColumn.AllowEdit = false;
            // 
            // colSeverity
            // 
            this.colSeverity.FieldName = "Severity";
            this.colSeverity.Name = "colSeverity";
            this.colSeverity.OptionsColumn.AllowEdit = false;
            // 
            // colObjectName
            // 
            this.colObjectName.FieldName = "ObjectName";
            this.colObjectName.Name = "colObjectName";
            this.colObjectName.OptionsColumn.AllowEdit = false;
            // 
            // colPropertyName
            // 
            this.colPropertyName.FieldName = "PropertyName";
            this.colPropertyName.Name = "colPropertyName";
            this.colPropertyName.OptionsColumn.AllowEdit = false;
            // 
            // colMethodName
            // 
            this.colMethodName.FieldName = "MethodName";
            this.colMethodName.Name = "colMethodName";
            this.colMethodName.OptionsColumn.AllowEdit = false;
            // 
            // colClassName
            // 
            this.colClassName.FieldName = "ClassName";
            this.colClassName.Name = "colClassName";
            this.colClassName.OptionsColumn.AllowEdit = false;
            // 
            // colStackTrace
            // 
            this.colStackTrace.FieldName = "StackTrace";
            this.colStackTrace.Name = "colStackTrace";
            this.colStackTrace.OptionsColumn.AllowEdit = false;
            // 
            // newFolderButton
            // 
            this.newFolderButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newFolderButton.ImageOptions.Image")));
            this.newFolderButton.Location = new System.Drawing.Point(12, 495);
            this.newFolderButton.Name = "newFolderButton";
            this.newFolderButton.Size = new System.Drawing.Size(96, 22);
            this.newFolderButton.StyleController = this.layoutControl;
            this.newFolderButton.TabIndex = 23;
            this.newFolderButton.Text = "New Folder";
            this.newFolderButton.Click += new System.EventHandler(this.newFolderButton_Click);
            // 
            // revertScriptButton
            // 
            this.revertScriptButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("revertScriptButton.ImageOptions.Image")));
            this.revertScriptButton.Location = new System.Drawing.Point(751, 469);
            this.revertScriptButton.Name = "revertScriptButton";
            this.revertScriptButton.Size = new System.Drawing.Size(96, 22);
            this.revertScriptButton.StyleController = this.layoutControl;
            this.revertScriptButton.TabIndex = 22;
            this.revertScriptButton.Text = "Revert";
            this.revertScriptButton.Click += new System.EventHandler(this.revertScriptButton_Click);
            // 
            // compileButton
            // 
            this.compileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("compileButton.ImageOptions.Image")));
            this.compileButton.Location = new System.Drawing.Point(473, 469);
            this.compileButton.Name = "compileButton";
            this.compileButton.Size = new System.Drawing.Size(96, 22);
            this.compileButton.StyleController = this.layoutControl;
            this.compileButton.TabIndex = 21;
            this.compileButton.Text = "Compile";
            this.compileButton.Click += new System.EventHandler(this.compileButton_Click);
            // 
            // saveScriptButton
            // 
            this.saveScriptButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveScriptButton.ImageOptions.Image")));
            this.saveScriptButton.Location = new System.Drawing.Point(373, 469);
            this.saveScriptButton.Name = "saveScriptButton";
            this.saveScriptButton.Size = new System.Drawing.Size(96, 22);
            this.saveScriptButton.StyleController = this.layoutControl;
            this.saveScriptButton.TabIndex = 20;
            this.saveScriptButton.Text = "Save";
            this.saveScriptButton.Click += new System.EventHandler(this.saveScriptButton_Click);
            // 
            // treeView
            // 
            this.treeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.nameColumn});
            this.treeView.Location = new System.Drawing.Point(12, 12);
            this.treeView.Name = "treeView";
            this.treeView.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.DoubleClick;
            this.treeView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeView.OptionsMenu.EnableColumnMenu = false;
            this.treeView.OptionsMenu.EnableFooterMenu = false;
            this.treeView.OptionsView.ShowColumns = false;
            this.treeView.OptionsView.ShowHorzLines = false;
            this.treeView.OptionsView.ShowIndicator = false;
            this.treeView.OptionsView.ShowVertLines = false;
            this.treeView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.nodeTextEdit});
            this.treeView.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.treeView.Size = new System.Drawing.Size(345, 479);
            this.treeView.StateImageList = this.treeImageList;
            this.treeView.TabIndex = 4;
            this.treeView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeView_BeforeDragNode);
            this.treeView.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeView_BeforeFocusNode);
            this.treeView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeView_AfterExpand);
            this.treeView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeView_AfterCollapse);
            this.treeView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeView_AfterDragNode);
            this.treeView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeView_FocusedNodeChanged);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
            this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
            this.treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseUp);
            // 
            // nameColumn
            // 
            this.nameColumn.ColumnEdit = this.nodeTextEdit;
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.nameColumn.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            // 
            // nodeTextEdit
            // 
            this.nodeTextEdit.AutoHeight = false;
            this.nodeTextEdit.Name = "nodeTextEdit";
            this.nodeTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.nodeTextEdit_Validating);
            // 
            // treeImageList
            // 
            this.treeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImageList.ImageStream")));
            this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImageList.Images.SetKeyName(0, "folder_closed.png");
            this.treeImageList.Images.SetKeyName(1, "folder_open.png");
            this.treeImageList.Images.SetKeyName(2, "script.png");
            // 
            // _Code
            // 
            this._Code.AutomaticFold = ScintillaNET.AutomaticFold.Show;
            this._Code.Lexer = ScintillaNET.Lexer.Cpp;
            this._Code.Location = new System.Drawing.Point(385, 40);
            this._Code.Name = "_Code";
            this._Code.Size = new System.Drawing.Size(450, 390);
            this._Code.TabIndex = 19;
            this._Code.TextChanged += new System.EventHandler(this._Code_TextChanged);
            // 
            // deleteButton
            // 
            this.deleteButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.ImageOptions.Image")));
            this.deleteButton.Location = new System.Drawing.Point(334, 495);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(96, 22);
            this.deleteButton.StyleController = this.layoutControl;
            this.deleteButton.TabIndex = 6;
            this.deleteButton.Text = "Delete";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // createDisplayButton
            // 
            this.createDisplayButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("createDisplayButton.ImageOptions.Image")));
            this.createDisplayButton.Location = new System.Drawing.Point(212, 495);
            this.createDisplayButton.Name = "createDisplayButton";
            this.createDisplayButton.Size = new System.Drawing.Size(96, 22);
            this.createDisplayButton.StyleController = this.layoutControl;
            this.createDisplayButton.TabIndex = 5;
            this.createDisplayButton.Text = "Copy";
            this.createDisplayButton.Click += new System.EventHandler(this.createDisplayButton_Click);
            // 
            // newFileButton
            // 
            this.newFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newFileButton.ImageOptions.Image")));
            this.newFileButton.Location = new System.Drawing.Point(112, 495);
            this.newFileButton.Name = "newFileButton";
            this.newFileButton.Size = new System.Drawing.Size(96, 22);
            this.newFileButton.StyleController = this.layoutControl;
            this.newFileButton.TabIndex = 1;
            this.newFileButton.Text = "New File";
            this.newFileButton.Click += new System.EventHandler(this.newFileButton_Click);
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "Root";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.newFileLayoutItem,
            this.createDisplayLayoutItem,
            this.deleteLayoutItem,
            this.treeViewLayoutItem,
            this.emptySpaceItem1,
            this.splitterItem,
            this.emptySpaceItem2,
            this.saveScriptLayoutItem,
            this.compileLayoutItem,
            this.revertScriptLayoutItem,
            this.emptySpaceItem3,
            this.newFolderLayoutItem,
            this.tabbedControlGroup});
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(859, 529);
            this.layoutControlGroup.TextVisible = false;
            // 
            // newFileLayoutItem
            // 
            this.newFileLayoutItem.Control = this.newFileButton;
            this.newFileLayoutItem.Location = new System.Drawing.Point(100, 483);
            this.newFileLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.newFileLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.newFileLayoutItem.Name = "newFileLayoutItem";
            this.newFileLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.newFileLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.newFileLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.newFileLayoutItem.TextVisible = false;
            // 
            // createDisplayLayoutItem
            // 
            this.createDisplayLayoutItem.Control = this.createDisplayButton;
            this.createDisplayLayoutItem.Location = new System.Drawing.Point(200, 483);
            this.createDisplayLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.createDisplayLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.createDisplayLayoutItem.Name = "createDisplayLayoutItem";
            this.createDisplayLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.createDisplayLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.createDisplayLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.createDisplayLayoutItem.TextVisible = false;
            // 
            // deleteLayoutItem
            // 
            this.deleteLayoutItem.Control = this.deleteButton;
            this.deleteLayoutItem.Location = new System.Drawing.Point(322, 483);
            this.deleteLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.deleteLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.deleteLayoutItem.Name = "deleteLayoutItem";
            this.deleteLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.deleteLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.deleteLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.deleteLayoutItem.TextVisible = false;
            // 
            // treeViewLayoutItem
            // 
            this.treeViewLayoutItem.Control = this.treeView;
            this.treeViewLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.treeViewLayoutItem.Name = "treeViewLayoutItem";
            this.treeViewLayoutItem.Size = new System.Drawing.Size(349, 483);
            this.treeViewLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.treeViewLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(300, 483);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(22, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem
            // 
            this.splitterItem.AllowHotTrack = true;
            this.splitterItem.Location = new System.Drawing.Point(349, 0);
            this.splitterItem.Name = "splitterItem";
            this.splitterItem.Size = new System.Drawing.Size(12, 483);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(561, 457);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(178, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // saveScriptLayoutItem
            // 
            this.saveScriptLayoutItem.Control = this.saveScriptButton;
            this.saveScriptLayoutItem.Location = new System.Drawing.Point(361, 457);
            this.saveScriptLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.saveScriptLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.saveScriptLayoutItem.Name = "saveScriptLayoutItem";
            this.saveScriptLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.saveScriptLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.saveScriptLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.saveScriptLayoutItem.TextVisible = false;
            // 
            // compileLayoutItem
            // 
            this.compileLayoutItem.Control = this.compileButton;
            this.compileLayoutItem.Location = new System.Drawing.Point(461, 457);
            this.compileLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.compileLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.compileLayoutItem.Name = "compileLayoutItem";
            this.compileLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.compileLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.compileLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.compileLayoutItem.TextVisible = false;
            // 
            // revertScriptLayoutItem
            // 
            this.revertScriptLayoutItem.Control = this.revertScriptButton;
            this.revertScriptLayoutItem.Location = new System.Drawing.Point(739, 457);
            this.revertScriptLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.revertScriptLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.revertScriptLayoutItem.Name = "revertScriptLayoutItem";
            this.revertScriptLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.revertScriptLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.revertScriptLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.revertScriptLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(422, 483);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(417, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // newFolderLayoutItem
            // 
            this.newFolderLayoutItem.Control = this.newFolderButton;
            this.newFolderLayoutItem.Location = new System.Drawing.Point(0, 483);
            this.newFolderLayoutItem.MaxSize = new System.Drawing.Size(100, 26);
            this.newFolderLayoutItem.MinSize = new System.Drawing.Size(100, 26);
            this.newFolderLayoutItem.Name = "newFolderLayoutItem";
            this.newFolderLayoutItem.Size = new System.Drawing.Size(100, 26);
            this.newFolderLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.newFolderLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.newFolderLayoutItem.TextVisible = false;
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.Location = new System.Drawing.Point(361, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.SelectedTabPage = this.codeTabGroup;
            this.tabbedControlGroup.Size = new System.Drawing.Size(478, 457);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.codeTabGroup,
            this.generatedCodeGroup,
            this.compileGroup});
            this.tabbedControlGroup.Text = "Script";
            this.tabbedControlGroup.TextLocation = DevExpress.Utils.Locations.Bottom;
            // 
            // codeTabGroup
            // 
            this.codeTabGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.codeGroup});
            this.codeTabGroup.Location = new System.Drawing.Point(0, 0);
            this.codeTabGroup.Name = "codeTabGroup";
            this.codeTabGroup.Size = new System.Drawing.Size(454, 410);
            this.codeTabGroup.Text = "Code";
            // 
            // codeGroup
            // 
            this.codeGroup.Control = this._Code;
            this.codeGroup.Location = new System.Drawing.Point(0, 0);
            this.codeGroup.Name = "codeGroup";
            this.codeGroup.Size = new System.Drawing.Size(454, 410);
            this.codeGroup.Text = "Code Script:";
            this.codeGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.codeGroup.TextSize = new System.Drawing.Size(61, 13);
            // 
            // generatedCodeGroup
            // 
            this.generatedCodeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.generatedCodeLayoutItem});
            this.generatedCodeGroup.Location = new System.Drawing.Point(0, 0);
            this.generatedCodeGroup.Name = "generatedCodeGroup";
            this.generatedCodeGroup.Size = new System.Drawing.Size(454, 410);
            this.generatedCodeGroup.Text = "Generated Code";
            // 
            // generatedCodeLayoutItem
            // 
            this.generatedCodeLayoutItem.Control = this._generatedCode;
            this.generatedCodeLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.generatedCodeLayoutItem.Name = "generatedCodeLayoutItem";
            this.generatedCodeLayoutItem.Size = new System.Drawing.Size(454, 410);
            this.generatedCodeLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.generatedCodeLayoutItem.TextVisible = false;
            // 
            // compileGroup
            // 
            this.compileGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.errorGridLayoutItem});
            this.compileGroup.Location = new System.Drawing.Point(0, 0);
            this.compileGroup.Name = "compileGroup";
            this.compileGroup.Size = new System.Drawing.Size(454, 410);
            this.compileGroup.Text = "Compile Error; Check Compile Errors Tab";
            // 
            // errorGridLayoutItem
            // 
            this.errorGridLayoutItem.Control = this.errorGridControl;
            this.errorGridLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.errorGridLayoutItem.Name = "errorGridLayoutItem";
            this.errorGridLayoutItem.Size = new System.Drawing.Size(454, 410);
            this.errorGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.errorGridLayoutItem.TextVisible = false;
            // 
            // memoryDumpDetailBindingSource
            // 
            this.memoryDumpDetailBindingSource.DataSource = this.memoryDumpBindingSource;
            // 
            // memoryDumpBindingSource
            // 
            this.memoryDumpBindingSource.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDump);
            // 
            // ScriptLibraryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ScriptLibraryPage";
            this.PageDescription = "Script Library";
            this.Size = new System.Drawing.Size(859, 529);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodeTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newFileLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.createDisplayLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveScriptLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compileLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.revertScriptLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newFolderLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatedCodeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatedCodeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compileGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorGridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource memoryDumpDetailBindingSource;
        private System.Windows.Forms.BindingSource memoryDumpBindingSource;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton createDisplayButton;
        private DevExpress.XtraEditors.SimpleButton newFileButton;
        private DevExpress.XtraLayout.LayoutControlItem newFileLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem createDisplayLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem deleteLayoutItem;
        private ScintillaNET.Scintilla _Code;
        private DevExpress.XtraLayout.SplitterItem splitterItem;
        private DevExpress.XtraTreeList.TreeList treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;
        private DevExpress.XtraLayout.LayoutControlItem treeViewLayoutItem;
        private System.Windows.Forms.ImageList treeImageList;
        private DevExpress.XtraEditors.SimpleButton revertScriptButton;
        private DevExpress.XtraEditors.SimpleButton compileButton;
        private DevExpress.XtraEditors.SimpleButton saveScriptButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem saveScriptLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem compileLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem revertScriptLayoutItem;
        private DevExpress.XtraEditors.SimpleButton newFolderButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nodeTextEdit;
        private ScintillaNET.Scintilla _generatedCode;
        private DevExpress.XtraLayout.LayoutControlItem newFolderLayoutItem;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup codeTabGroup;
        private DevExpress.XtraLayout.LayoutControlItem codeGroup;
        private DevExpress.XtraLayout.LayoutControlGroup generatedCodeGroup;
        private DevExpress.XtraLayout.LayoutControlItem generatedCodeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup compileGroup;
        private System.Windows.Forms.BindingSource errorCollectionBindingSource;
        private DevExpress.XtraGrid.GridControl errorGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView errorGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorSource;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colColumnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWarning;
        private DevExpress.XtraGrid.Columns.GridColumn colSeverity;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMethodName;
        private DevExpress.XtraGrid.Columns.GridColumn colClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colStackTrace;
        private DevExpress.XtraLayout.LayoutControlItem errorGridLayoutItem;
    }
}
