namespace LorraTro.ArcadePcbDebugger.GUI.PropertyPages
{
    partial class GeneralPropertyPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralPropertyPage));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.contentLayout = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this.scriptHelpLabel = new DevExpress.XtraEditors.LabelControl();
            this.commandScriptPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.memoryDumpFormatEdit = new DevExpress.XtraEditors.TextEdit();
            this.utilityGrid = new DevExpress.XtraGrid.GridControl();
            this.utilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.utilityGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUtilityType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.utilityTypeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colUtilityDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.utilityFileNameButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUtilityF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityRotation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityStartAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityEndAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityByteWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityLoadAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityLoadOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityFuncAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityFuncOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityTrueAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityTrueOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilityLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.executionLogPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.romGrid = new DevExpress.XtraGrid.GridControl();
            this.romBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.romGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRomTrueAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomTrueOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomFuncOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomFuncAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomLoadOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomEndAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomStartAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomGameID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomLoadAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomLoadOffset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomCRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomFunction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomGameID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomCRC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomSha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomTrueAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomTrueOffset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomFuncOffset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomFuncAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomLoadOffset3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomLoadAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteWidth2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteOffset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomByteAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomStartAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomEndAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gameGrid = new DevExpress.XtraGrid.GridControl();
            this.gameBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gameGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGameTrueAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameLoadOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameSourceRom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameDriverType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameCloneList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameGenreType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameGenreTypeList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameIsClone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameParentGameID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameOrientation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameNumberOfPlayers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameHardwareType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameHardwareTypeList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameSourceFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameMonitorSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameWorkingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameGenreType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameGenreTypeList2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameHardwareType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameHardwareTypeList2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameManufacturer2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameSourceRom2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameYear2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameCloneList2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameDriverType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameROMCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameIsClone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameParentGameID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameOrientation2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameNumberOfPlayers2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameLoadAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameLoadOffset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameByteWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameStartAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameEndAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameByteOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameByteAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameROMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameFuncOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameFuncAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGameROMCRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.defaultProjectPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.memoryDumpPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.displayConfigButton = new DevExpress.XtraEditors.SimpleButton();
            this.skinLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.skinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scriptsPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.displayValuesFormatEdit = new DevExpress.XtraEditors.TextEdit();
            this.editValueFormatEdit = new DevExpress.XtraEditors.TextEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabsGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.typesGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.utilityGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.scriptHelpLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.generalGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.skinItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.displayValuesFormatItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.editValueFormatItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoryDumpFormatItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.formatsEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bottomEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pathsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.defaultProjectPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.commandScriptPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.executionLogPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.documentPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoryDumpPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.scriptsPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.displayConfigButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.topEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gamesGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gameGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.romInfoGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.romGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.contentLayout)).BeginInit();
            this.contentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandScriptPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpFormatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityFileNameButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.executionLogPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.romGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.romBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.romGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultProjectPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayValuesFormatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValueFormatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptHelpLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayValuesFormatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValueFormatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpFormatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatsEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultProjectPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandScriptPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.executionLogPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayConfigButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.romInfoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.romGridItem)).BeginInit();
            this.SuspendLayout();
            // 
            // contentLayout
            // 
            this.contentLayout.Controls.Add(this.scriptHelpLabel);
            this.contentLayout.Controls.Add(this.commandScriptPathEdit);
            this.contentLayout.Controls.Add(this.memoryDumpFormatEdit);
            this.contentLayout.Controls.Add(this.utilityGrid);
            this.contentLayout.Controls.Add(this.executionLogPathEdit);
            this.contentLayout.Controls.Add(this.romGrid);
            this.contentLayout.Controls.Add(this.gameGrid);
            this.contentLayout.Controls.Add(this.documentPathEdit);
            this.contentLayout.Controls.Add(this.defaultProjectPathEdit);
            this.contentLayout.Controls.Add(this.memoryDumpPathEdit);
            this.contentLayout.Controls.Add(this.displayConfigButton);
            this.contentLayout.Controls.Add(this.skinLookUpEdit);
            this.contentLayout.Controls.Add(this.scriptsPathEdit);
            this.contentLayout.Controls.Add(this.displayValuesFormatEdit);
            this.contentLayout.Controls.Add(this.editValueFormatEdit);
            this.contentLayout.CustomLayoutKey = "";
            this.contentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentLayout.Location = new System.Drawing.Point(0, 0);
            this.contentLayout.MachineKey = "";
            this.contentLayout.Name = "CContentLayout";
            this.contentLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(964, 332, 650, 704);
            this.contentLayout.Root = this.rootGroup;
            this.contentLayout.Size = new System.Drawing.Size(942, 576);
            this.contentLayout.TabIndex = 0;
            this.contentLayout.Text = "CContentLayout";
            this.contentLayout.UserKey = "";
            // 
            // scriptHelpLabel
            // 
            this.scriptHelpLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scriptHelpLabel.Appearance.Options.UseFont = true;
            this.scriptHelpLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.scriptHelpLabel.Location = new System.Drawing.Point(24, 46);
            this.scriptHelpLabel.Name = "scriptHelpLabel";
            this.scriptHelpLabel.Size = new System.Drawing.Size(894, 160);
            this.scriptHelpLabel.StyleController = this.contentLayout;
            this.scriptHelpLabel.TabIndex = 20;
            this.scriptHelpLabel.Text = "In the script commands below you can enable breakpoints and write to memory with " +
    "the MONITOR sub-system. Place the following commands one per line with no whites" +
    "paces. Breakpoints can have an optional message appended that will be displayed" +
    " when a break point is hit.";
            // 
            // commandScriptPathEdit
            // 
            this.commandScriptPathEdit.Location = new System.Drawing.Point(177, 260);
            this.commandScriptPathEdit.Name = "commandScriptPathEdit";
            this.commandScriptPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.commandScriptPathEdit.Size = new System.Drawing.Size(729, 20);
            this.commandScriptPathEdit.StyleController = this.contentLayout;
            this.commandScriptPathEdit.TabIndex = 19;
            this.commandScriptPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CommandScriptPathEdit_ButtonClick);
            // 
            // memoryDumpFormatEdit
            // 
            this.memoryDumpFormatEdit.EditValue = "d";
            this.memoryDumpFormatEdit.Location = new System.Drawing.Point(573, 86);
            this.memoryDumpFormatEdit.Name = "memoryDumpFormatEdit";
            this.memoryDumpFormatEdit.Size = new System.Drawing.Size(62, 20);
            this.memoryDumpFormatEdit.StyleController = this.contentLayout;
            this.memoryDumpFormatEdit.TabIndex = 18;
            this.memoryDumpFormatEdit.EditValueChanged += new System.EventHandler(this.MemoryDumpValueFormatEdit_EditValueChanged);
            // 
            // utilityGrid
            // 
            this.utilityGrid.DataSource = this.utilityBindingSource;
            this.utilityGrid.Location = new System.Drawing.Point(24, 210);
            this.utilityGrid.MainView = this.utilityGridView;
            this.utilityGrid.Name = "utilityGrid";
            this.utilityGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.utilityTypeComboBox,
            this.utilityFileNameButtonEdit});
            this.utilityGrid.ShowOnlyPredefinedDetails = true;
            this.utilityGrid.Size = new System.Drawing.Size(894, 342);
            this.utilityGrid.TabIndex = 16;
            this.utilityGrid.UseEmbeddedNavigator = true;
            this.utilityGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.utilityGridView});
            // 
            // utilityBindingSource
            // 
            this.utilityBindingSource.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.UtilityItemCollection);
            // 
            // utilityGridView
            // 
            this.utilityGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUtilityType,
            this.colUtilityDescription,
            this.colUtilityFileName,
            this.colUtilityF1,
            this.colUtilityRotation,
            this.colUtilityDescription2,
            this.colUtilityMaster,
            this.colUtilityStartAddress,
            this.colUtilityEndAddress,
            this.colUtilityByteWidth,
            this.colUtilityLoadAddress,
            this.colUtilityLoadOffset,
            this.colUtilityFuncAddress,
            this.colUtilityFuncOffset,
            this.colUtilityTrueAddress,
            this.colUtilityTrueOffset,
            this.colUtilityOffset,
            this.colUtilityLength});
            this.utilityGridView.GridControl = this.utilityGrid;
            this.utilityGridView.Name = "utilityGridView";
            this.utilityGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.utilityGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.utilityGridView.OptionsView.ShowAutoFilterRow = true;
            this.utilityGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.UtilityGridView_RowUpdated);
            // 
            // colUtilityType
            // 
            this.colUtilityType.ColumnEdit = this.utilityTypeComboBox;
            this.colUtilityType.FieldName = "UtilityType";
            this.colUtilityType.Name = "colUtilityType";
            this.colUtilityType.Visible = true;
            this.colUtilityType.VisibleIndex = 0;
            // 
            // utilityTypeComboBox
            // 
            this.utilityTypeComboBox.AutoHeight = false;
            this.utilityTypeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.utilityTypeComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "MemoryDump"});
            this.utilityTypeComboBox.Name = "utilityTypeComboBox";
            // 
            // colUtilityDescription
            // 
            this.colUtilityDescription.FieldName = "UtilityName";
            this.colUtilityDescription.Name = "colUtilityDescription";
            this.colUtilityDescription.Visible = true;
            this.colUtilityDescription.VisibleIndex = 1;
            // 
            // colUtilityFileName
            // 
            this.colUtilityFileName.ColumnEdit = this.utilityFileNameButtonEdit;
            this.colUtilityFileName.FieldName = "PathToUtility";
            this.colUtilityFileName.Name = "colUtilityFileName";
            this.colUtilityFileName.Visible = true;
            this.colUtilityFileName.VisibleIndex = 2;
            // 
            // utilityFileNameButtonEdit
            // 
            this.utilityFileNameButtonEdit.AutoHeight = false;
            this.utilityFileNameButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.utilityFileNameButtonEdit.Name = "utilityFileNameButtonEdit";
            this.utilityFileNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.UtilityFileNameEdit_ButtonClick);
            // 
            // colUtilityF1
            // 
            this.colUtilityF1.FieldName = "CommandLineParameters";
            this.colUtilityF1.Name = "colUtilityF1";
            this.colUtilityF1.Visible = true;
            this.colUtilityF1.VisibleIndex = 3;
            // 
            // colUtilityRotation
            // 
            this.colUtilityRotation.FieldName = "Rotation";
            this.colUtilityRotation.Name = "colUtilityRotation";
            this.colUtilityRotation.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityDescription2
            // 
            this.colUtilityDescription2.FieldName = "Description";
            this.colUtilityDescription2.Name = "colUtilityDescription2";
            this.colUtilityDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityMaster
            // 
            this.colUtilityMaster.FieldName = "Master";
            this.colUtilityMaster.Name = "colUtilityMaster";
            this.colUtilityMaster.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityStartAddress
            // 
            this.colUtilityStartAddress.FieldName = "StartAddress";
            this.colUtilityStartAddress.Name = "colUtilityStartAddress";
            this.colUtilityStartAddress.OptionsColumn.AllowEdit = false;
            this.colUtilityStartAddress.OptionsColumn.ReadOnly = true;
            // 
            // colUtilityEndAddress
            // 
            this.colUtilityEndAddress.FieldName = "EndAddress";
            this.colUtilityEndAddress.Name = "colUtilityEndAddress";
            this.colUtilityEndAddress.OptionsColumn.AllowEdit = false;
            this.colUtilityEndAddress.OptionsColumn.ReadOnly = true;
            // 
            // colUtilityByteWidth
            // 
            this.colUtilityByteWidth.FieldName = "ByteWidth";
            this.colUtilityByteWidth.Name = "colUtilityByteWidth";
            this.colUtilityByteWidth.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityLoadAddress
            // 
            this.colUtilityLoadAddress.FieldName = "LoadAddress";
            this.colUtilityLoadAddress.Name = "colUtilityLoadAddress";
            this.colUtilityLoadAddress.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityLoadOffset
            // 
            this.colUtilityLoadOffset.FieldName = "LoadOffset";
            this.colUtilityLoadOffset.Name = "colUtilityLoadOffset";
            this.colUtilityLoadOffset.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityFuncAddress
            // 
            this.colUtilityFuncAddress.FieldName = "FuncAddress";
            this.colUtilityFuncAddress.Name = "colUtilityFuncAddress";
            this.colUtilityFuncAddress.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityFuncOffset
            // 
            this.colUtilityFuncOffset.FieldName = "FuncOffset";
            this.colUtilityFuncOffset.Name = "colUtilityFuncOffset";
            this.colUtilityFuncOffset.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityTrueAddress
            // 
            this.colUtilityTrueAddress.FieldName = "TrueAddress";
            this.colUtilityTrueAddress.Name = "colUtilityTrueAddress";
            this.colUtilityTrueAddress.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityTrueOffset
            // 
            this.colUtilityTrueOffset.FieldName = "TrueOffset";
            this.colUtilityTrueOffset.Name = "colUtilityTrueOffset";
            this.colUtilityTrueOffset.OptionsColumn.AllowEdit = false;
            // 
            // colUtilityOffset
            // 
            this.colUtilityOffset.FieldName = "Offset";
            this.colUtilityOffset.Name = "colUtilityOffset";
            this.colUtilityOffset.Visible = true;
            this.colUtilityOffset.VisibleIndex = 4;
            // 
            // colUtilityLength
            // 
            this.colUtilityLength.FieldName = "Length";
            this.colUtilityLength.Name = "colUtilityLength";
            this.colUtilityLength.Visible = true;
            this.colUtilityLength.VisibleIndex = 5;
            // 
            // executionLogPathEdit
            // 
            this.executionLogPathEdit.Location = new System.Drawing.Point(177, 236);
            this.executionLogPathEdit.Name = "executionLogPathEdit";
            this.executionLogPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.executionLogPathEdit.Size = new System.Drawing.Size(729, 20);
            this.executionLogPathEdit.StyleController = this.contentLayout;
            this.executionLogPathEdit.TabIndex = 15;
            this.executionLogPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ExecutionLogPathEdit_ButtonClick);
            this.executionLogPathEdit.EditValueChanged += new System.EventHandler(this.ExecutionLogPathEdit_EditValueChanged);
            // 
            // romGrid
            // 
            this.romGrid.DataSource = this.romBindingSource;
            this.romGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.romGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.romGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.romGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.romGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.romGrid.Location = new System.Drawing.Point(24, 46);
            this.romGrid.MainView = this.romGridView;
            this.romGrid.Name = "romGrid";
            this.romGrid.ShowOnlyPredefinedDetails = true;
            this.romGrid.Size = new System.Drawing.Size(894, 506);
            this.romGrid.TabIndex = 14;
            this.romGrid.UseEmbeddedNavigator = true;
            this.romGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.romGridView});
            // 
            // romBindingSource
            // 
            this.romBindingSource.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.GameRomCollection);
            // 
            // romGridView
            // 
            this.romGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRomTrueAddress,
            this.colRomTrueOffset,
            this.colRomFuncOffset,
            this.colRomFuncAddress,
            this.colRomLoadOffset,
            this.colRomEndAddr,
            this.colRomStartAddr,
            this.colRomByteLength,
            this.colRomByteOffset,
            this.colRomByteAddr,
            this.colRomName,
            this.colRomGameID,
            this.colRomGUID,
            this.colRomByteWidth,
            this.colRomLoadAddr,
            this.colRomLoadOffset2,
            this.colRomOffset,
            this.colRomLength,
            this.colRomCRC,
            this.colRomName2,
            this.colRomFunction,
            this.colRomGameID2,
            this.colRomType,
            this.colRomCRC2,
            this.colRomSha,
            this.colRomTrueAddress2,
            this.colRomTrueOffset2,
            this.colRomFuncOffset2,
            this.colRomFuncAddress2,
            this.colRomLoadOffset3,
            this.colRomLoadAddress,
            this.colRomByteWidth2,
            this.colRomByteOffset2,
            this.colRomByteAddress,
            this.colRomStartAddress,
            this.colRomEndAddress});
            this.romGridView.GridControl = this.romGrid;
            this.romGridView.GroupCount = 3;
            this.romGridView.Name = "romGridView";
            this.romGridView.OptionsBehavior.Editable = false;
            this.romGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.romGridView.OptionsView.ShowAutoFilterRow = true;
            this.romGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomGameID2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomGUID, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomByteOffset, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomName2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomGameID, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomFuncAddress, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRomLoadOffset, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRomTrueAddress
            // 
            this.colRomTrueAddress.FieldName = "TrueAddress";
            this.colRomTrueAddress.Name = "colRomTrueAddress";
            // 
            // colRomTrueOffset
            // 
            this.colRomTrueOffset.FieldName = "TrueOffset";
            this.colRomTrueOffset.Name = "colRomTrueOffset";
            // 
            // colRomFuncOffset
            // 
            this.colRomFuncOffset.FieldName = "FuncOffset";
            this.colRomFuncOffset.Name = "colRomFuncOffset";
            // 
            // colRomFuncAddress
            // 
            this.colRomFuncAddress.FieldName = "FuncAddress";
            this.colRomFuncAddress.Name = "colRomFuncAddress";
            this.colRomFuncAddress.Visible = true;
            this.colRomFuncAddress.VisibleIndex = 3;
            // 
            // colRomLoadOffset
            // 
            this.colRomLoadOffset.FieldName = "LoadOffset";
            this.colRomLoadOffset.Name = "colRomLoadOffset";
            this.colRomLoadOffset.Visible = true;
            this.colRomLoadOffset.VisibleIndex = 4;
            // 
            // colRomEndAddr
            // 
            this.colRomEndAddr.FieldName = "EndAddress";
            this.colRomEndAddr.Name = "colRomEndAddr";
            this.colRomEndAddr.Visible = true;
            this.colRomEndAddr.VisibleIndex = 2;
            // 
            // colRomStartAddr
            // 
            this.colRomStartAddr.FieldName = "StartAddress";
            this.colRomStartAddr.Name = "colRomStartAddr";
            this.colRomStartAddr.Visible = true;
            this.colRomStartAddr.VisibleIndex = 5;
            // 
            // colRomByteLength
            // 
            this.colRomByteLength.FieldName = "ByteLength";
            this.colRomByteLength.Name = "colRomByteLength";
            this.colRomByteLength.Visible = true;
            this.colRomByteLength.VisibleIndex = 9;
            // 
            // colRomByteOffset
            // 
            this.colRomByteOffset.FieldName = "ByteOffset";
            this.colRomByteOffset.Name = "colRomByteOffset";
            this.colRomByteOffset.Visible = true;
            this.colRomByteOffset.VisibleIndex = 8;
            // 
            // colRomByteAddr
            // 
            this.colRomByteAddr.FieldName = "ByteAddr";
            this.colRomByteAddr.Name = "colRomByteAddr";
            this.colRomByteAddr.Visible = true;
            this.colRomByteAddr.VisibleIndex = 7;
            // 
            // colRomName
            // 
            this.colRomName.FieldName = "ROMName";
            this.colRomName.Name = "colRomName";
            this.colRomName.Visible = true;
            this.colRomName.VisibleIndex = 6;
            // 
            // colRomGameID
            // 
            this.colRomGameID.FieldName = "GameID";
            this.colRomGameID.Name = "colRomGameID";
            this.colRomGameID.Visible = true;
            this.colRomGameID.VisibleIndex = 1;
            // 
            // colRomGUID
            // 
            this.colRomGUID.FieldName = "GUID";
            this.colRomGUID.Name = "colRomGUID";
            this.colRomGUID.Visible = true;
            this.colRomGUID.VisibleIndex = 1;
            // 
            // colRomByteWidth
            // 
            this.colRomByteWidth.FieldName = "ByteWidth";
            this.colRomByteWidth.Name = "colRomByteWidth";
            this.colRomByteWidth.Visible = true;
            this.colRomByteWidth.VisibleIndex = 8;
            this.colRomByteWidth.Width = 82;
            // 
            // colRomLoadAddr
            // 
            this.colRomLoadAddr.FieldName = "LoadAddr";
            this.colRomLoadAddr.Name = "colRomLoadAddr";
            // 
            // colRomLoadOffset2
            // 
            this.colRomLoadOffset2.FieldName = "LoadOffset";
            this.colRomLoadOffset2.Name = "colRomLoadOffset2";
            // 
            // colRomOffset
            // 
            this.colRomOffset.FieldName = "Offset";
            this.colRomOffset.Name = "colRomOffset";
            // 
            // colRomLength
            // 
            this.colRomLength.FieldName = "Length";
            this.colRomLength.Name = "colRomLength";
            // 
            // colRomCRC
            // 
            this.colRomCRC.FieldName = "CRC";
            this.colRomCRC.Name = "colRomCRC";
            // 
            // colRomName2
            // 
            this.colRomName2.FieldName = "ROMName";
            this.colRomName2.Name = "colRomName2";
            this.colRomName2.Visible = true;
            this.colRomName2.VisibleIndex = 0;
            this.colRomName2.Width = 103;
            // 
            // colRomFunction
            // 
            this.colRomFunction.FieldName = "ROMFunction";
            this.colRomFunction.Name = "colRomFunction";
            // 
            // colRomGameID2
            // 
            this.colRomGameID2.FieldName = "GameID";
            this.colRomGameID2.Name = "colRomGameID2";
            this.colRomGameID2.Visible = true;
            this.colRomGameID2.VisibleIndex = 0;
            // 
            // colRomType
            // 
            this.colRomType.FieldName = "ROMType";
            this.colRomType.Name = "colRomType";
            // 
            // colRomCRC2
            // 
            this.colRomCRC2.FieldName = "ROMCRC";
            this.colRomCRC2.Name = "colRomCRC2";
            // 
            // colRomSha
            // 
            this.colRomSha.FieldName = "ROMSha";
            this.colRomSha.Name = "colRomSha";
            // 
            // colRomTrueAddress2
            // 
            this.colRomTrueAddress2.FieldName = "TrueAddress";
            this.colRomTrueAddress2.Name = "colRomTrueAddress2";
            // 
            // colRomTrueOffset2
            // 
            this.colRomTrueOffset2.FieldName = "TrueOffset";
            this.colRomTrueOffset2.Name = "colRomTrueOffset2";
            // 
            // colRomFuncOffset2
            // 
            this.colRomFuncOffset2.FieldName = "FuncOffset";
            this.colRomFuncOffset2.Name = "colRomFuncOffset2";
            // 
            // colRomFuncAddress2
            // 
            this.colRomFuncAddress2.FieldName = "FuncAddress";
            this.colRomFuncAddress2.Name = "colRomFuncAddress2";
            this.colRomFuncAddress2.OptionsColumn.ReadOnly = true;
            // 
            // colRomLoadOffset3
            // 
            this.colRomLoadOffset3.FieldName = "LoadOffset";
            this.colRomLoadOffset3.Name = "colRomLoadOffset3";
            this.colRomLoadOffset3.OptionsColumn.ReadOnly = true;
            // 
            // colRomLoadAddress
            // 
            this.colRomLoadAddress.FieldName = "LoadAddress";
            this.colRomLoadAddress.Name = "colRomLoadAddress";
            // 
            // colRomByteWidth2
            // 
            this.colRomByteWidth2.FieldName = "ByteWidth";
            this.colRomByteWidth2.Name = "colRomByteWidth2";
            // 
            // colRomByteOffset2
            // 
            this.colRomByteOffset2.FieldName = "ByteOffset";
            this.colRomByteOffset2.Name = "colRomByteOffset2";
            // 
            // colRomByteAddress
            // 
            this.colRomByteAddress.FieldName = "ByteAddress";
            this.colRomByteAddress.Name = "colRomByteAddress";
            // 
            // colRomStartAddress
            // 
            this.colRomStartAddress.FieldName = "StartAddress";
            this.colRomStartAddress.Name = "colRomStartAddress";
            // 
            // colRomEndAddress
            // 
            this.colRomEndAddress.FieldName = "EndAddress";
            this.colRomEndAddress.Name = "colRomEndAddress";
            // 
            // gameGrid
            // 
            this.gameGrid.DataSource = this.gameBindingSource;
            this.gameGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gameGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gameGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gameGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gameGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gameGrid.Location = new System.Drawing.Point(24, 46);
            this.gameGrid.MainView = this.gameGridView;
            this.gameGrid.Name = "gameGrid";
            this.gameGrid.ShowOnlyPredefinedDetails = true;
            this.gameGrid.Size = new System.Drawing.Size(894, 506);
            this.gameGrid.TabIndex = 1;
            this.gameGrid.UseEmbeddedNavigator = true;
            this.gameGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gameGridView});
            // 
            // gameBindingSource
            // 
            this.gameBindingSource.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.GameCollection);
            // 
            // gameGridView
            // 
            this.gameGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGameTrueAddress,
            this.colGameLoadOffset,
            this.colGameMaster,
            this.colGameGUID,
            this.colGameName,
            this.colGameID,
            this.colGameManufacturer,
            this.colGameSourceRom,
            this.colGameYear,
            this.colGameDriverType,
            this.colGameType,
            this.colGameCloneList,
            this.colGameGenreType,
            this.colGameGenreTypeList,
            this.colGameIsClone,
            this.colGameParentGameID,
            this.colGameOrientation,
            this.colGameNumberOfPlayers,
            this.colGameHardwareType,
            this.colGameHardwareTypeList,
            this.colGameDescription,
            this.colGameSourceFile,
            this.colGameVersion,
            this.colGameMonitorSystem,
            this.colGameWorkingState,
            this.colGameType2,
            this.colGameGenreType2,
            this.colGameGenreTypeList2,
            this.colGameHardwareType2,
            this.colGameHardwareTypeList2,
            this.colGameName2,
            this.colGameID2,
            this.colGameManufacturer2,
            this.colGameSourceRom2,
            this.colGameYear2,
            this.colGameCloneList2,
            this.colGameDriverType2,
            this.colGameROMCount,
            this.colGameIsClone2,
            this.colGameParentGameID2,
            this.colGameOrientation2,
            this.colGameNumberOfPlayers2,
            this.colGameLoadAddress,
            this.colGameLoadOffset2,
            this.colGameByteWidth,
            this.colGameStartAddress,
            this.colGameEndAddress,
            this.colGameByteOffset,
            this.colGameByteAddr,
            this.colGameROMName,
            this.colGameFuncOffset,
            this.colGameFuncAddress,
            this.colGameROMCRC});
            this.gameGridView.GridControl = this.gameGrid;
            this.gameGridView.Name = "gameGridView";
            this.gameGridView.OptionsBehavior.Editable = false;
            this.gameGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gameGridView.OptionsView.ShowAutoFilterRow = true;
            this.gameGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGameMaster, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colGameTrueAddress
            // 
            this.colGameTrueAddress.FieldName = "TrueAddress";
            this.colGameTrueAddress.Name = "colGameTrueAddress";
            // 
            // colGameLoadOffset
            // 
            this.colGameLoadOffset.FieldName = "LoadOffset";
            this.colGameLoadOffset.Name = "colGameLoadOffset";
            // 
            // colGameMaster
            // 
            this.colGameMaster.FieldName = "Master";
            this.colGameMaster.Name = "colGameMaster";
            this.colGameMaster.Visible = true;
            this.colGameMaster.VisibleIndex = 0;
            // 
            // colGameGUID
            // 
            this.colGameGUID.FieldName = "GUID";
            this.colGameGUID.Name = "colGameGUID";
            // 
            // colGameName
            // 
            this.colGameName.FieldName = "GameName";
            this.colGameName.Name = "colGameName";
            this.colGameName.Visible = true;
            this.colGameName.VisibleIndex = 1;
            // 
            // colGameID
            // 
            this.colGameID.FieldName = "GameID";
            this.colGameID.Name = "colGameID";
            this.colGameID.Visible = true;
            this.colGameID.VisibleIndex = 2;
            // 
            // colGameManufacturer
            // 
            this.colGameManufacturer.FieldName = "ManufacturerName";
            this.colGameManufacturer.Name = "colGameManufacturer";
            this.colGameManufacturer.Visible = true;
            this.colGameManufacturer.VisibleIndex = 4;
            // 
            // colGameSourceRom
            // 
            this.colGameSourceRom.FieldName = "SourceRom";
            this.colGameSourceRom.Name = "colGameSourceRom";
            this.colGameSourceRom.Visible = true;
            this.colGameSourceRom.VisibleIndex = 5;
            // 
            // colGameYear
            // 
            this.colGameYear.FieldName = "YearReleased";
            this.colGameYear.Name = "colGameYear";
            this.colGameYear.Visible = true;
            this.colGameYear.VisibleIndex = 3;
            // 
            // colGameDriverType
            // 
            this.colGameDriverType.FieldName = "DriverType";
            this.colGameDriverType.Name = "colGameDriverType";
            // 
            // colGameType
            // 
            this.colGameType.FieldName = "GameType";
            this.colGameType.Name = "colGameType";
            // 
            // colGameCloneList
            // 
            this.colGameCloneList.FieldName = "GameCloneList";
            this.colGameCloneList.Name = "colGameCloneList";
            // 
            // colGameGenreType
            // 
            this.colGameGenreType.FieldName = "GenreType";
            this.colGameGenreType.Name = "colGameGenreType";
            // 
            // colGameGenreTypeList
            // 
            this.colGameGenreTypeList.FieldName = "GenreTypeList";
            this.colGameGenreTypeList.Name = "colGameGenreTypeList";
            // 
            // colGameIsClone
            // 
            this.colGameIsClone.FieldName = "IsClone";
            this.colGameIsClone.Name = "colGameIsClone";
            // 
            // colGameParentGameID
            // 
            this.colGameParentGameID.FieldName = "ParentGameID";
            this.colGameParentGameID.Name = "colGameParentGameID";
            // 
            // colGameOrientation
            // 
            this.colGameOrientation.FieldName = "Orientation";
            this.colGameOrientation.Name = "colGameOrientation";
            // 
            // colGameNumberOfPlayers
            // 
            this.colGameNumberOfPlayers.FieldName = "NumberOfPlayers";
            this.colGameNumberOfPlayers.Name = "colGameNumberOfPlayers";
            // 
            // colGameHardwareType
            // 
            this.colGameHardwareType.FieldName = "HardwareType";
            this.colGameHardwareType.Name = "colGameHardwareType";
            // 
            // colGameHardwareTypeList
            // 
            this.colGameHardwareTypeList.FieldName = "HardwareTypeList";
            this.colGameHardwareTypeList.Name = "colGameHardwareTypeList";
            // 
            // colGameDescription
            // 
            this.colGameDescription.FieldName = "Description";
            this.colGameDescription.Name = "colGameDescription";
            this.colGameDescription.Visible = true;
            this.colGameDescription.VisibleIndex = 6;
            // 
            // colGameSourceFile
            // 
            this.colGameSourceFile.FieldName = "SourceFile";
            this.colGameSourceFile.Name = "colGameSourceFile";
            // 
            // colGameVersion
            // 
            this.colGameVersion.FieldName = "Version";
            this.colGameVersion.Name = "colGameVersion";
            // 
            // colGameMonitorSystem
            // 
            this.colGameMonitorSystem.FieldName = "MonitorSystem";
            this.colGameMonitorSystem.Name = "colGameMonitorSystem";
            // 
            // colGameWorkingState
            // 
            this.colGameWorkingState.FieldName = "WorkingState";
            this.colGameWorkingState.Name = "colGameWorkingState";
            // 
            // colGameType2
            // 
            this.colGameType2.FieldName = "GameType";
            this.colGameType2.Name = "colGameType2";
            // 
            // colGameGenreType2
            // 
            this.colGameGenreType2.FieldName = "GenreType";
            this.colGameGenreType2.Name = "colGameGenreType2";
            // 
            // colGameGenreTypeList2
            // 
            this.colGameGenreTypeList2.FieldName = "GenreTypeList";
            this.colGameGenreTypeList2.Name = "colGameGenreTypeList2";
            // 
            // colGameHardwareType2
            // 
            this.colGameHardwareType2.FieldName = "HardwareType";
            this.colGameHardwareType2.Name = "colGameHardwareType2";
            // 
            // colGameHardwareTypeList2
            // 
            this.colGameHardwareTypeList2.FieldName = "HardwareTypeList";
            this.colGameHardwareTypeList2.Name = "colGameHardwareTypeList2";
            // 
            // colGameName2
            // 
            this.colGameName2.FieldName = "GameName";
            this.colGameName2.Name = "colGameName2";
            this.colGameName2.Visible = true;
            this.colGameName2.VisibleIndex = 7;
            // 
            // colGameID2
            // 
            this.colGameID2.FieldName = "GameID";
            this.colGameID2.Name = "colGameID2";
            // 
            // colGameManufacturer2
            // 
            this.colGameManufacturer2.FieldName = "ManufacturerName";
            this.colGameManufacturer2.Name = "colGameManufacturer2";
            // 
            // colGameSourceRom2
            // 
            this.colGameSourceRom2.FieldName = "SourceRom";
            this.colGameSourceRom2.Name = "colGameSourceRom2";
            // 
            // colGameYear2
            // 
            this.colGameYear2.FieldName = "YearReleased";
            this.colGameYear2.Name = "colGameYear2";
            // 
            // colGameCloneList2
            // 
            this.colGameCloneList2.FieldName = "GameCloneList";
            this.colGameCloneList2.Name = "colGameCloneList2";
            // 
            // colGameDriverType2
            // 
            this.colGameDriverType2.FieldName = "DriverType";
            this.colGameDriverType2.Name = "colGameDriverType2";
            // 
            // colGameROMCount
            // 
            this.colGameROMCount.FieldName = "ROMCount";
            this.colGameROMCount.Name = "colGameROMCount";
            // 
            // colGameIsClone2
            // 
            this.colGameIsClone2.FieldName = "IsClone";
            this.colGameIsClone2.Name = "colGameIsClone2";
            // 
            // colGameParentGameID2
            // 
            this.colGameParentGameID2.FieldName = "ParentGameID";
            this.colGameParentGameID2.Name = "colGameParentGameID2";
            // 
            // colGameOrientation2
            // 
            this.colGameOrientation2.FieldName = "Orientation";
            this.colGameOrientation2.Name = "colGameOrientation2";
            // 
            // colGameNumberOfPlayers2
            // 
            this.colGameNumberOfPlayers2.FieldName = "NumberOfPlayers";
            this.colGameNumberOfPlayers2.Name = "colGameNumberOfPlayers2";
            // 
            // colGameLoadAddress
            // 
            this.colGameLoadAddress.FieldName = "LoadAddress";
            this.colGameLoadAddress.Name = "colGameLoadAddress";
            // 
            // colGameLoadOffset2
            // 
            this.colGameLoadOffset2.FieldName = "LoadOffset";
            this.colGameLoadOffset2.Name = "colGameLoadOffset2";
            // 
            // colGameByteWidth
            // 
            this.colGameByteWidth.FieldName = "ByteWidth";
            this.colGameByteWidth.Name = "colGameByteWidth";
            // 
            // colGameStartAddress
            // 
            this.colGameStartAddress.FieldName = "StartAddress";
            this.colGameStartAddress.Name = "colGameStartAddress";
            this.colGameStartAddress.OptionsColumn.ReadOnly = true;
            // 
            // colGameEndAddress
            // 
            this.colGameEndAddress.FieldName = "EndAddress";
            this.colGameEndAddress.Name = "colGameEndAddress";
            this.colGameEndAddress.OptionsColumn.ReadOnly = true;
            // 
            // colGameByteOffset
            // 
            this.colGameByteOffset.FieldName = "ByteOffset";
            this.colGameByteOffset.Name = "colGameByteOffset";
            // 
            // colGameByteAddr
            // 
            this.colGameByteAddr.FieldName = "ByteAddr";
            this.colGameByteAddr.Name = "colGameByteAddr";
            // 
            // colGameROMName
            // 
            this.colGameROMName.FieldName = "ROMName";
            this.colGameROMName.Name = "colGameROMName";
            // 
            // colGameFuncOffset
            // 
            this.colGameFuncOffset.FieldName = "FuncOffset";
            this.colGameFuncOffset.Name = "colGameFuncOffset";
            // 
            // colGameFuncAddress
            // 
            this.colGameFuncAddress.FieldName = "FuncAddress";
            this.colGameFuncAddress.Name = "colGameFuncAddress";
            // 
            // colGameROMCRC
            // 
            this.colGameROMCRC.FieldName = "ROMCRC";
            this.colGameROMCRC.Name = "colGameROMCRC";
            // 
            // documentPathEdit
            // 
            this.documentPathEdit.Location = new System.Drawing.Point(177, 212);
            this.documentPathEdit.Name = "documentPathEdit";
            this.documentPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.documentPathEdit.Size = new System.Drawing.Size(729, 20);
            this.documentPathEdit.StyleController = this.contentLayout;
            this.documentPathEdit.TabIndex = 13;
            this.documentPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DocumentPathEdit_ButtonClick);
            this.documentPathEdit.EditValueChanged += new System.EventHandler(this.DocumentPathEdit_EditValueChanged);
            // 
            // defaultProjectPathEdit
            // 
            this.defaultProjectPathEdit.Location = new System.Drawing.Point(177, 140);
            this.defaultProjectPathEdit.Name = "defaultProjectPathEdit";
            this.defaultProjectPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.defaultProjectPathEdit.Size = new System.Drawing.Size(729, 20);
            this.defaultProjectPathEdit.StyleController = this.contentLayout;
            this.defaultProjectPathEdit.TabIndex = 12;
            this.defaultProjectPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DefaultProjectPathEdit_ButtonClick);
            this.defaultProjectPathEdit.EditValueChanged += new System.EventHandler(this.DefaultProjectPathEdit_EditValueChanged);
            // 
            // memoryDumpPathEdit
            // 
            this.memoryDumpPathEdit.Location = new System.Drawing.Point(177, 188);
            this.memoryDumpPathEdit.Name = "memoryDumpPathEdit";
            this.memoryDumpPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.memoryDumpPathEdit.Size = new System.Drawing.Size(729, 20);
            this.memoryDumpPathEdit.StyleController = this.contentLayout;
            this.memoryDumpPathEdit.TabIndex = 11;
            this.memoryDumpPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MemoryDumpPathEdit_ButtonClick);
            this.memoryDumpPathEdit.EditValueChanged += new System.EventHandler(this.MemoryDumpPathEdit_EditValueChanged);
            // 
            // displayConfigButton
            // 
            this.displayConfigButton.Location = new System.Drawing.Point(747, 46);
            this.displayConfigButton.Name = "displayConfigButton";
            this.displayConfigButton.Size = new System.Drawing.Size(171, 22);
            this.displayConfigButton.StyleController = this.contentLayout;
            this.displayConfigButton.TabIndex = 1;
            this.displayConfigButton.Text = "Display Config As JSON";
            this.displayConfigButton.Click += new System.EventHandler(this.DisplayConfigButton_Click);
            // 
            // skinLookUpEdit
            // 
            this.skinLookUpEdit.Location = new System.Drawing.Point(24, 62);
            this.skinLookUpEdit.Name = "skinLookUpEdit";
            this.skinLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.skinLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 80, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 47, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 46, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", "CodeName", 39, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 39, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TabName", "TabName", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 46, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.skinLookUpEdit.Properties.DataSource = this.skinBindingSource;
            this.skinLookUpEdit.Properties.DisplayMember = "ItemText";
            this.skinLookUpEdit.Properties.NullText = "";
            this.skinLookUpEdit.Properties.ShowFooter = false;
            this.skinLookUpEdit.Properties.ShowHeader = false;
            this.skinLookUpEdit.Properties.ValueMember = "ItemKey";
            this.skinLookUpEdit.Size = new System.Drawing.Size(230, 20);
            this.skinLookUpEdit.StyleController = this.contentLayout;
            toolTipTitleItem5.Text = "Skin";
            toolTipItem5.LeftIndent = 6;
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.skinLookUpEdit.SuperTip = superToolTip5;
            this.skinLookUpEdit.TabIndex = 5;
            this.skinLookUpEdit.EditValueChanged += new System.EventHandler(this.SkinLookUpEdit_EditValueChanged);
            // 
            // scriptsPathEdit
            // 
            this.scriptsPathEdit.Location = new System.Drawing.Point(177, 164);
            this.scriptsPathEdit.Name = "scriptsPathEdit";
            this.scriptsPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.scriptsPathEdit.Size = new System.Drawing.Size(729, 20);
            this.scriptsPathEdit.StyleController = this.contentLayout;
            this.scriptsPathEdit.TabIndex = 10;
            this.scriptsPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ScriptsPathEdit_ButtonClick);
            this.scriptsPathEdit.EditValueChanged += new System.EventHandler(this.ScriptsPathEdit_EditValueChanged);
            // 
            // displayValuesFormatEdit
            // 
            this.displayValuesFormatEdit.EditValue = "d";
            this.displayValuesFormatEdit.Location = new System.Drawing.Point(165, 86);
            this.displayValuesFormatEdit.Name = "displayValuesFormatEdit";
            this.displayValuesFormatEdit.Size = new System.Drawing.Size(89, 20);
            this.displayValuesFormatEdit.StyleController = this.contentLayout;
            this.displayValuesFormatEdit.TabIndex = 17;
            this.displayValuesFormatEdit.EditValueChanged += new System.EventHandler(this.DisplayValuesFormatEdit_EditValueChanged);
            // 
            // editValueFormatEdit
            // 
            this.editValueFormatEdit.EditValue = "d";
            this.editValueFormatEdit.Location = new System.Drawing.Point(349, 86);
            this.editValueFormatEdit.Name = "editValueFormatEdit";
            this.editValueFormatEdit.Size = new System.Drawing.Size(79, 20);
            this.editValueFormatEdit.StyleController = this.contentLayout;
            this.editValueFormatEdit.TabIndex = 17;
            this.editValueFormatEdit.EditValueChanged += new System.EventHandler(this.EditValueFormatEdit_EditValueChanged);
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = "Root";
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabsGroup});
            this.rootGroup.Name = "Root";
            this.rootGroup.Size = new System.Drawing.Size(942, 576);
            this.rootGroup.TextVisible = false;
            // 
            // tabsGroup
            // 
            this.tabsGroup.Location = new System.Drawing.Point(0, 0);
            this.tabsGroup.Name = "Tabs";
            this.tabsGroup.SelectedTabPage = this.generalGroup;
            this.tabsGroup.Size = new System.Drawing.Size(922, 556);
            this.tabsGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.generalGroup,
            this.typesGroup,
            this.gamesGroup,
            this.romInfoGroup});
            // 
            // typesGroup
            // 
            this.typesGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.utilityGridItem,
            this.scriptHelpLabelItem});
            this.typesGroup.Location = new System.Drawing.Point(0, 0);
            this.typesGroup.Name = "Types";
            this.typesGroup.Size = new System.Drawing.Size(898, 510);
            this.typesGroup.Text = "Types";
            // 
            // utilityGridItem
            // 
            this.utilityGridItem.Control = this.utilityGrid;
            this.utilityGridItem.Location = new System.Drawing.Point(0, 164);
            this.utilityGridItem.Name = "utilityGridItem";
            this.utilityGridItem.Size = new System.Drawing.Size(898, 346);
            this.utilityGridItem.TextSize = new System.Drawing.Size(0, 0);
            this.utilityGridItem.TextVisible = false;
            // 
            // scriptHelpLabelItem
            // 
            this.scriptHelpLabelItem.Control = this.scriptHelpLabel;
            this.scriptHelpLabelItem.Location = new System.Drawing.Point(0, 0);
            this.scriptHelpLabelItem.Name = "layoutControlItem5";
            this.scriptHelpLabelItem.Size = new System.Drawing.Size(898, 164);
            this.scriptHelpLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this.scriptHelpLabelItem.TextVisible = false;
            // 
            // generalGroup
            // 
            this.generalGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.skinItem,
            this.displayValuesFormatItem,
            this.editValueFormatItem,
            this.memoryDumpFormatItem,
            this.formatsEmptySpace,
            this.bottomEmptySpace,
            this.pathsGroup,
            this.displayConfigButtonItem,
            this.topEmptySpace});
            this.generalGroup.Location = new System.Drawing.Point(0, 0);
            this.generalGroup.Name = "General";
            this.generalGroup.Size = new System.Drawing.Size(898, 510);
            this.generalGroup.Text = "General";
            // 
            // skinItem
            // 
            this.skinItem.Control = this.skinLookUpEdit;
            this.skinItem.CustomizationFormText = "Skin";
            this.skinItem.Location = new System.Drawing.Point(0, 0);
            this.skinItem.Name = "skinItem";
            this.skinItem.Size = new System.Drawing.Size(234, 40);
            this.skinItem.Text = "Skin";
            this.skinItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.skinItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // displayValuesFormatItem
            // 
            this.displayValuesFormatItem.Control = this.displayValuesFormatEdit;
            this.displayValuesFormatItem.Location = new System.Drawing.Point(0, 40);
            this.displayValuesFormatItem.Name = "layoutControlItem4";
            this.displayValuesFormatItem.Size = new System.Drawing.Size(234, 24);
            this.displayValuesFormatItem.Text = "yCwEwPatoz";
            this.displayValuesFormatItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // editValueFormatItem
            // 
            this.editValueFormatItem.Control = this.editValueFormatEdit;
            this.editValueFormatItem.CustomizationFormText = "yCwEwPatoz";
            this.editValueFormatItem.Location = new System.Drawing.Point(234, 40);
            this.editValueFormatItem.Name = "editValueFormatItem";
            this.editValueFormatItem.Size = new System.Drawing.Size(174, 24);
            this.editValueFormatItem.Text = "Command Display";
            this.editValueFormatItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.editValueFormatItem.TextSize = new System.Drawing.Size(88, 13);
            this.editValueFormatItem.TextToControlDistance = 3;
            // 
            // memoryDumpFormatItem
            // 
            this.memoryDumpFormatItem.Control = this.memoryDumpFormatEdit;
            this.memoryDumpFormatItem.Location = new System.Drawing.Point(408, 40);
            this.memoryDumpFormatItem.Name = "memoryDumpFormatItem";
            this.memoryDumpFormatItem.Size = new System.Drawing.Size(207, 24);
            this.memoryDumpFormatItem.Text = "Memory Dump Format";
            this.memoryDumpFormatItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // formatsEmptySpace
            // 
            this.formatsEmptySpace.AllowHotTrack = false;
            this.formatsEmptySpace.Location = new System.Drawing.Point(615, 40);
            this.formatsEmptySpace.Name = "layoutControlItem2";
            this.formatsEmptySpace.Size = new System.Drawing.Size(283, 24);
            this.formatsEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bottomEmptySpace
            // 
            this.bottomEmptySpace.AllowHotTrack = false;
            this.bottomEmptySpace.Location = new System.Drawing.Point(0, 250);
            this.bottomEmptySpace.Name = "bottomEmptySpace";
            this.bottomEmptySpace.Size = new System.Drawing.Size(898, 260);
            this.bottomEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pathsGroup
            // 
            this.pathsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.defaultProjectPathItem,
            this.commandScriptPathItem,
            this.executionLogPathItem,
            this.documentPathItem,
            this.memoryDumpPathItem,
            this.scriptsPathItem});
            this.pathsGroup.Location = new System.Drawing.Point(0, 64);
            this.pathsGroup.Name = "Paths";
            this.pathsGroup.Size = new System.Drawing.Size(898, 186);
            this.pathsGroup.Text = "Paths";
            // 
            // defaultProjectPathItem
            // 
            this.defaultProjectPathItem.Control = this.defaultProjectPathEdit;
            this.defaultProjectPathItem.Location = new System.Drawing.Point(0, 0);
            this.defaultProjectPathItem.Name = "defaultProjectPathItem";
            this.defaultProjectPathItem.Size = new System.Drawing.Size(874, 24);
            this.defaultProjectPathItem.Text = "Default project path";
            this.defaultProjectPathItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // commandScriptPathItem
            // 
            this.commandScriptPathItem.Control = this.commandScriptPathEdit;
            this.commandScriptPathItem.Location = new System.Drawing.Point(0, 120);
            this.commandScriptPathItem.Name = "commandScriptPathItem";
            this.commandScriptPathItem.Size = new System.Drawing.Size(874, 24);
            this.commandScriptPathItem.Text = "Command script file";
            this.commandScriptPathItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // executionLogPathItem
            // 
            this.executionLogPathItem.Control = this.executionLogPathEdit;
            this.executionLogPathItem.Location = new System.Drawing.Point(0, 96);
            this.executionLogPathItem.Name = "executionLogPathItem";
            this.executionLogPathItem.Size = new System.Drawing.Size(874, 24);
            this.executionLogPathItem.Text = "Execution Folder";
            this.executionLogPathItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // documentPathItem
            // 
            this.documentPathItem.Control = this.documentPathEdit;
            this.documentPathItem.Location = new System.Drawing.Point(0, 72);
            this.documentPathItem.Name = "documentPathItem";
            this.documentPathItem.Size = new System.Drawing.Size(874, 24);
            this.documentPathItem.Text = "Documentation Path";
            this.documentPathItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // memoryDumpPathItem
            // 
            this.memoryDumpPathItem.Control = this.memoryDumpPathEdit;
            this.memoryDumpPathItem.Location = new System.Drawing.Point(0, 48);
            this.memoryDumpPathItem.Name = "memoryDumpPathItem";
            this.memoryDumpPathItem.Size = new System.Drawing.Size(874, 24);
            this.memoryDumpPathItem.Text = "Memory dump file path";
            this.memoryDumpPathItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // scriptsPathItem
            // 
            this.scriptsPathItem.Control = this.scriptsPathEdit;
            this.scriptsPathItem.Location = new System.Drawing.Point(0, 24);
            this.scriptsPathItem.Name = "scriptsPathItem";
            this.scriptsPathItem.Size = new System.Drawing.Size(874, 24);
            this.scriptsPathItem.Text = "Debugger script file";
            this.scriptsPathItem.TextSize = new System.Drawing.Size(138, 13);
            // 
            // displayConfigButtonItem
            // 
            this.displayConfigButtonItem.Control = this.displayConfigButton;
            this.displayConfigButtonItem.Location = new System.Drawing.Point(723, 0);
            this.displayConfigButtonItem.MaxSize = new System.Drawing.Size(175, 26);
            this.displayConfigButtonItem.MinSize = new System.Drawing.Size(175, 26);
            this.displayConfigButtonItem.Name = "displayConfigButtonItem";
            this.displayConfigButtonItem.Size = new System.Drawing.Size(175, 40);
            this.displayConfigButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.displayConfigButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.displayConfigButtonItem.TextVisible = false;
            // 
            // topEmptySpace
            // 
            this.topEmptySpace.AllowHotTrack = false;
            this.topEmptySpace.Location = new System.Drawing.Point(234, 0);
            this.topEmptySpace.Name = "topEmptySpace";
            this.topEmptySpace.Size = new System.Drawing.Size(489, 40);
            this.topEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gamesGroup
            // 
            this.gamesGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gameGridItem});
            this.gamesGroup.Location = new System.Drawing.Point(0, 0);
            this.gamesGroup.Name = "Games";
            this.gamesGroup.Size = new System.Drawing.Size(898, 510);
            this.gamesGroup.Text = "Games";
            // 
            // gameGridItem
            // 
            this.gameGridItem.Control = this.gameGrid;
            this.gameGridItem.Location = new System.Drawing.Point(0, 0);
            this.gameGridItem.Name = "gameGridItem";
            this.gameGridItem.Size = new System.Drawing.Size(898, 510);
            this.gameGridItem.TextSize = new System.Drawing.Size(0, 0);
            this.gameGridItem.TextVisible = false;
            // 
            // romInfoGroup
            // 
            this.romInfoGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.romGridItem});
            this.romInfoGroup.Location = new System.Drawing.Point(0, 0);
            this.romInfoGroup.Name = "Rom Info";
            this.romInfoGroup.Size = new System.Drawing.Size(898, 510);
            this.romInfoGroup.Text = "Rom Info";
            // 
            // romGridItem
            // 
            this.romGridItem.Control = this.romGrid;
            this.romGridItem.Location = new System.Drawing.Point(0, 0);
            this.romGridItem.Name = "romGridItem";
            this.romGridItem.Size = new System.Drawing.Size(898, 510);
            this.romGridItem.TextSize = new System.Drawing.Size(0, 0);
            this.romGridItem.TextVisible = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // GeneralPropertyPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contentLayout);
            this.Name = "GeneralPropertyPage";
            this.Size = new System.Drawing.Size(942, 576);
            ((System.ComponentModel.ISupportInitialize)(this.contentLayout)).EndInit();
            this.contentLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandScriptPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpFormatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityFileNameButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.executionLogPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.romGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.romBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.romGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultProjectPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayValuesFormatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValueFormatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptHelpLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayValuesFormatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValueFormatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpFormatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatsEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultProjectPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandScriptPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.executionLogPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayConfigButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.romInfoGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.romGridItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        internal DevExpress.XtraEditors.LookUpEdit skinLookUpEdit;
        internal System.Windows.Forms.BindingSource skinBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem skinItem;
        private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl contentLayout;
        private System.Windows.Forms.BindingSource romBindingSource;
        private DevExpress.XtraEditors.SimpleButton displayConfigButton;
        private DevExpress.XtraLayout.LayoutControlItem displayConfigButtonItem;
        private DevExpress.XtraEditors.ButtonEdit scriptsPathEdit;
        private DevExpress.XtraLayout.LayoutControlItem scriptsPathItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.ButtonEdit defaultProjectPathEdit;
        private DevExpress.XtraEditors.ButtonEdit memoryDumpPathEdit;
        private DevExpress.XtraLayout.LayoutControlItem memoryDumpPathItem;
        private DevExpress.XtraLayout.LayoutControlItem defaultProjectPathItem;
        private DevExpress.XtraEditors.ButtonEdit documentPathEdit;
        private DevExpress.XtraLayout.LayoutControlItem documentPathItem;
        private DevExpress.XtraGrid.GridControl gameGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gameGridView;
        private DevExpress.XtraLayout.TabbedControlGroup tabsGroup;
        private DevExpress.XtraLayout.LayoutControlGroup gamesGroup;
        private DevExpress.XtraLayout.LayoutControlItem gameGridItem;
        private DevExpress.XtraLayout.LayoutControlGroup romInfoGroup;
        private System.Windows.Forms.BindingSource gameBindingSource;
        private DevExpress.XtraGrid.GridControl romGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView romGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colRomTrueAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRomTrueOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colRomFuncOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colRomFuncAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRomLoadOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colRomEndAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colRomStartAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteLength;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colRomName;
        private DevExpress.XtraGrid.Columns.GridColumn colRomGameID;
        private DevExpress.XtraGrid.Columns.GridColumn colRomGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colRomLoadAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colRomLoadOffset2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colRomLength;
        private DevExpress.XtraGrid.Columns.GridColumn colRomCRC;
        private DevExpress.XtraGrid.Columns.GridColumn colRomName2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomFunction;
        private DevExpress.XtraGrid.Columns.GridColumn colRomGameID2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomType;
        private DevExpress.XtraGrid.Columns.GridColumn colRomCRC2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomSha;
        private DevExpress.XtraGrid.Columns.GridColumn colRomTrueAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomTrueOffset2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomFuncOffset2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomFuncAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomLoadOffset3;
        private DevExpress.XtraGrid.Columns.GridColumn colRomLoadAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteWidth2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteOffset2;
        private DevExpress.XtraGrid.Columns.GridColumn colRomByteAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRomStartAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRomEndAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colGameTrueAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colGameLoadOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colGameMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colGameGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colGameName;
        private DevExpress.XtraGrid.Columns.GridColumn colGameID;
        private DevExpress.XtraGrid.Columns.GridColumn colGameManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colGameSourceRom;
        private DevExpress.XtraGrid.Columns.GridColumn colGameYear;
        private DevExpress.XtraGrid.Columns.GridColumn colGameDriverType;
        private DevExpress.XtraGrid.Columns.GridColumn colGameType;
        private DevExpress.XtraGrid.Columns.GridColumn colGameCloneList;
        private DevExpress.XtraGrid.Columns.GridColumn colGameGenreType;
        private DevExpress.XtraGrid.Columns.GridColumn colGameGenreTypeList;
        private DevExpress.XtraGrid.Columns.GridColumn colGameIsClone;
        private DevExpress.XtraGrid.Columns.GridColumn colGameParentGameID;
        private DevExpress.XtraGrid.Columns.GridColumn colGameOrientation;
        private DevExpress.XtraGrid.Columns.GridColumn colGameNumberOfPlayers;
        private DevExpress.XtraGrid.Columns.GridColumn colGameHardwareType;
        private DevExpress.XtraGrid.Columns.GridColumn colGameHardwareTypeList;
        private DevExpress.XtraGrid.Columns.GridColumn colGameDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colGameSourceFile;
        private DevExpress.XtraGrid.Columns.GridColumn colGameVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colGameMonitorSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colGameWorkingState;
        private DevExpress.XtraGrid.Columns.GridColumn colGameType2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameGenreType2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameGenreTypeList2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameHardwareType2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameHardwareTypeList2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameName2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameID2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameManufacturer2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameSourceRom2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameYear2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameCloneList2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameDriverType2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameROMCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGameIsClone2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameParentGameID2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameOrientation2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameNumberOfPlayers2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameLoadAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colGameLoadOffset2;
        private DevExpress.XtraGrid.Columns.GridColumn colGameByteWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colGameStartAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colGameEndAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colGameByteOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colGameByteAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colGameROMName;
        private DevExpress.XtraGrid.Columns.GridColumn colGameFuncOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colGameFuncAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colGameROMCRC;
        private DevExpress.XtraLayout.LayoutControlItem romGridItem;
        private DevExpress.XtraEditors.ButtonEdit executionLogPathEdit;
        private DevExpress.XtraLayout.LayoutControlItem executionLogPathItem;
        private DevExpress.XtraGrid.GridControl utilityGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView utilityGridView;
        internal System.Windows.Forms.BindingSource utilityBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityType;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityRotation;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityStartAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityEndAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityByteWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityLoadAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityLoadOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityFuncAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityFuncOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityTrueAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityTrueOffset;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox utilityTypeComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit utilityFileNameButtonEdit;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraLayout.LayoutControlGroup typesGroup;
        private DevExpress.XtraLayout.LayoutControlItem utilityGridItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilityLength;
        private DevExpress.XtraLayout.LayoutControlItem displayValuesFormatItem;
        private DevExpress.XtraLayout.EmptySpaceItem formatsEmptySpace;
        private DevExpress.XtraEditors.TextEdit displayValuesFormatEdit;
        private DevExpress.XtraEditors.TextEdit memoryDumpFormatEdit;
        private DevExpress.XtraLayout.LayoutControlItem memoryDumpFormatItem;
        private DevExpress.XtraEditors.TextEdit editValueFormatEdit;
        private DevExpress.XtraLayout.LayoutControlItem editValueFormatItem;
        private DevExpress.XtraEditors.ButtonEdit commandScriptPathEdit;
        private DevExpress.XtraLayout.LayoutControlGroup generalGroup;
        private DevExpress.XtraLayout.EmptySpaceItem bottomEmptySpace;
        private DevExpress.XtraLayout.LayoutControlItem commandScriptPathItem;
        private DevExpress.XtraLayout.EmptySpaceItem topEmptySpace;
        private DevExpress.XtraLayout.LayoutControlGroup pathsGroup;
        private DevExpress.XtraEditors.LabelControl scriptHelpLabel;
        private DevExpress.XtraLayout.LayoutControlItem scriptHelpLabelItem;
    }
}
