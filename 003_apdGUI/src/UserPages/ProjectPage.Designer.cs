namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    partial class ProjectPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.project = new LorraTro.ArcadePcbDebugger.BusinessObjects.DebugProject();
            this.dsProject = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.layoutControlMain = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedGroupProject = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lblFilename = new DevExpress.XtraEditors.LabelControl();
            this.lblGameData = new DevExpress.XtraEditors.LabelControl();
            this.cbGameID = new DevExpress.XtraEditors.LookUpEdit();
            this.rtbFinalProgram = new ScintillaNET.Scintilla();
            this.rtbGeneratedCode = new ScintillaNET.Scintilla();
            this.moveUpButton = new DevExpress.XtraEditors.ButtonEdit();
            this.moveDownButton = new DevExpress.XtraEditors.ButtonEdit();
            this.repositoryItemFileReferencePath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemOpenFile = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSaveProject = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnEditProject = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupRoms = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnAddRom = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDuplicateRom = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDeleteRom = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnEditRom = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSetRomOffset = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnClearRoms = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSaveRomList = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnLoadRomList = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDumpRom = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnStartTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlRoms = new DevExpress.XtraGrid.GridControl();
            this.gridViewRoms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRomsRomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomsStartAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomsRomSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomsRomSha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomsRomStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomsTestResults = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlRomErrors = new DevExpress.XtraGrid.GridControl();
            this.gridViewRomErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRomErrorsMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRomErrorsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutRomErrors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMemoryMap = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnNewMemoryMap = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDuplicateMemory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRemoveMemory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnClearMemoryMap = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAddMemory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDownloadMemory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnUploadMemory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlMemory = new DevExpress.XtraGrid.GridControl();
            this.gridViewMemory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemoryMemoryArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryMemoryType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryStartAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryEndAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryAddressLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMemoryTests = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnAddMemoryTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDuplicateMemoryTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDeleteMemoryTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRunMemoryTests = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnShowMemoryTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnResetMemoryTests = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlMemoryTests = new DevExpress.XtraGrid.GridControl();
            this.gridViewMemoryTests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemoryTestsMemoryArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryTestsStartAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryTestsEndAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryTestsAddressLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryTestsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryTestsTestStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemoryTestsTestResults = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTests = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnAddTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDuplicateTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDelTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDeleteTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRunTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDisplayTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancelScript = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnUploadTests = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlTests = new DevExpress.XtraGrid.GridControl();
            this.gridViewTests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTestsSortOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestsTestName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestsStatusDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestsDateLastRun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnLibrary = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnInsertFragment = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnScanKeyboard = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlErrors = new DevExpress.XtraGrid.GridControl();
            this.gridViewErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colErrorsMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlExecutionLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewExecutionLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExecutionLogDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutionLogMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutionLogDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCompilationErrorsSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCompilationErrorsClear = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupWatch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnAddWatch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDeleteWatch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDuplicateWatchpoints = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRemoveWatchpoints = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnUploadWatchpoints = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRobotScript = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnLabelView = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlWatch = new DevExpress.XtraGrid.GridControl();
            this.gridViewWatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWatchDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupReferences = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnViewReference = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlReferences = new DevExpress.XtraGrid.GridControl();
            this.gridViewReferences = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReferencesTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencesFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRomErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRomErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMemoryTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMemoryTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExecutionLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExecutionLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMemoryMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMemoryTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGameID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveUpButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveDownButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFileReferencePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenFile)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lblFilename);
            this.layoutControlMain.Controls.Add(this.cbGameID);
            this.layoutControlMain.Controls.Add(this.btnSaveProject);
            this.layoutControlMain.Controls.Add(this.btnEditProject);
            this.layoutControlMain.Controls.Add(this.lblGameData);
            this.layoutControlMain.Controls.Add(this.btnAddRom);
            this.layoutControlMain.Controls.Add(this.btnDuplicateRom);
            this.layoutControlMain.Controls.Add(this.btnDeleteRom);
            this.layoutControlMain.Controls.Add(this.btnEditRom);
            this.layoutControlMain.Controls.Add(this.btnSetRomOffset);
            this.layoutControlMain.Controls.Add(this.btnClearRoms);
            this.layoutControlMain.Controls.Add(this.btnSaveRomList);
            this.layoutControlMain.Controls.Add(this.btnLoadRomList);
            this.layoutControlMain.Controls.Add(this.btnDumpRom);
            this.layoutControlMain.Controls.Add(this.btnStartTest);
            this.layoutControlMain.Controls.Add(this.gridControlRoms);
            this.layoutControlMain.Controls.Add(this.gridControlRomErrors);
            this.layoutControlMain.Controls.Add(this.btnNewMemoryMap);
            this.layoutControlMain.Controls.Add(this.btnDuplicateMemory);
            this.layoutControlMain.Controls.Add(this.btnRemoveMemory);
            this.layoutControlMain.Controls.Add(this.btnClearMemoryMap);
            this.layoutControlMain.Controls.Add(this.btnAddMemory);
            this.layoutControlMain.Controls.Add(this.btnDownloadMemory);
            this.layoutControlMain.Controls.Add(this.btnUploadMemory);
            this.layoutControlMain.Controls.Add(this.gridControlMemory);
            this.layoutControlMain.Controls.Add(this.btnAddMemoryTest);
            this.layoutControlMain.Controls.Add(this.btnDuplicateMemoryTest);
            this.layoutControlMain.Controls.Add(this.btnDeleteMemoryTest);
            this.layoutControlMain.Controls.Add(this.btnRunMemoryTests);
            this.layoutControlMain.Controls.Add(this.btnShowMemoryTest);
            this.layoutControlMain.Controls.Add(this.btnResetMemoryTests);
            this.layoutControlMain.Controls.Add(this.gridControlMemoryTests);
            this.layoutControlMain.Controls.Add(this.btnAddTest);
            this.layoutControlMain.Controls.Add(this.btnDuplicateTest);
            this.layoutControlMain.Controls.Add(this.btnDelTest);
            this.layoutControlMain.Controls.Add(this.btnDeleteTest);
            this.layoutControlMain.Controls.Add(this.btnRunTest);
            this.layoutControlMain.Controls.Add(this.btnDisplayTest);
            this.layoutControlMain.Controls.Add(this.btnCancelScript);
            this.layoutControlMain.Controls.Add(this.btnUploadTests);
            this.layoutControlMain.Controls.Add(this.moveUpButton);
            this.layoutControlMain.Controls.Add(this.moveDownButton);
            this.layoutControlMain.Controls.Add(this.gridControlTests);
            this.layoutControlMain.Controls.Add(this.btnLibrary);
            this.layoutControlMain.Controls.Add(this.btnInsertFragment);
            this.layoutControlMain.Controls.Add(this.btnScanKeyboard);
            this.layoutControlMain.Controls.Add(this.rtbFinalProgram);
            this.layoutControlMain.Controls.Add(this.gridControlErrors);
            this.layoutControlMain.Controls.Add(this.rtbGeneratedCode);
            this.layoutControlMain.Controls.Add(this.gridControlExecutionLog);
            this.layoutControlMain.Controls.Add(this.btnCompilationErrorsSave);
            this.layoutControlMain.Controls.Add(this.btnCompilationErrorsClear);
            this.layoutControlMain.Controls.Add(this.btnAddWatch);
            this.layoutControlMain.Controls.Add(this.btnDeleteWatch);
            this.layoutControlMain.Controls.Add(this.btnDuplicateWatchpoints);
            this.layoutControlMain.Controls.Add(this.btnRemoveWatchpoints);
            this.layoutControlMain.Controls.Add(this.btnUploadWatchpoints);
            this.layoutControlMain.Controls.Add(this.btnRobotScript);
            this.layoutControlMain.Controls.Add(this.btnLabelView);
            this.layoutControlMain.Controls.Add(this.gridControlWatch);
            this.layoutControlMain.Controls.Add(this.btnViewReference);
            this.layoutControlMain.Controls.Add(this.gridControlReferences);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupRoot;
            this.layoutControlMain.Size = new System.Drawing.Size(1000, 700);
            this.layoutControlMain.TabIndex = 0;
            // 
            // project
            // 
            this.project.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.project_ModifiedChanged);
            // 
            // dsProject
            // 
            this.dsProject.DataSource = this.project;
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(12, 12);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(400, 13);
            this.lblFilename.StyleController = this.layoutControlMain;
            this.lblFilename.Text = "";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblFilename;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(420, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // cbGameID
            // 
            this.cbGameID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsProject, "GameID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbGameID.Location = new System.Drawing.Point(482, 12);
            this.cbGameID.Name = "cbGameID";
            this.cbGameID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGameID.Properties.DisplayMember = "GameName";
            this.cbGameID.Properties.NullText = "";
            this.cbGameID.Properties.ValueMember = "GameID";
            this.cbGameID.Size = new System.Drawing.Size(276, 20);
            this.cbGameID.StyleController = this.layoutControlMain;
            this.cbGameID.TabIndex = 0;
            this.cbGameID.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cbGameID_CustomDisplayText);
            this.cbGameID.EditValueChanged += new System.EventHandler(this.cbGameID_EditValueChanged);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbGameID;
            this.layoutControlItem2.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem2.Text = "Game";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 13);
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.Location = new System.Drawing.Point(762, 2);
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Size = new System.Drawing.Size(106, 22);
            this.btnSaveProject.StyleController = this.layoutControlMain;
            this.btnSaveProject.TabIndex = 1;
            this.btnSaveProject.Text = "Save";
            this.btnSaveProject.Click += new System.EventHandler(this.btnSaveProject_Click);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSaveProject;
            this.layoutControlItem3.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btnEditProject
            // 
            this.btnEditProject.Location = new System.Drawing.Point(872, 2);
            this.btnEditProject.Name = "btnEditProject";
            this.btnEditProject.Size = new System.Drawing.Size(106, 22);
            this.btnEditProject.StyleController = this.layoutControlMain;
            this.btnEditProject.TabIndex = 2;
            this.btnEditProject.Text = "Save As...";
            this.btnEditProject.Click += new System.EventHandler(this.btnEditProject_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnEditProject;
            this.layoutControlItem4.Location = new System.Drawing.Point(870, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lblGameData
            // 
            this.lblGameData.Location = new System.Drawing.Point(12, 38);
            this.lblGameData.Name = "lblGameData";
            this.lblGameData.Size = new System.Drawing.Size(976, 13);
            this.lblGameData.StyleController = this.layoutControlMain;
            this.lblGameData.Text = "";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblGameData;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(980, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // btnAddRom
            // 
            this.btnAddRom.Location = new System.Drawing.Point(2, 2);
            this.btnAddRom.Name = "btnAddRom";
            this.btnAddRom.Size = new System.Drawing.Size(96, 22);
            this.btnAddRom.StyleController = this.layoutControlMain;
            this.btnAddRom.TabIndex = 3;
            this.btnAddRom.Text = "Add";
            this.btnAddRom.Click += new System.EventHandler(this.btnRomAdd_Click);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnAddRom;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // btnDuplicateRom
            // 
            this.btnDuplicateRom.Location = new System.Drawing.Point(102, 2);
            this.btnDuplicateRom.Name = "btnDuplicateRom";
            this.btnDuplicateRom.Size = new System.Drawing.Size(96, 22);
            this.btnDuplicateRom.StyleController = this.layoutControlMain;
            this.btnDuplicateRom.TabIndex = 4;
            this.btnDuplicateRom.Text = "Copy";
            this.btnDuplicateRom.Click += new System.EventHandler(this.btnRomCopy_Click);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnDuplicateRom;
            this.layoutControlItem7.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // btnDeleteRom
            // 
            this.btnDeleteRom.Location = new System.Drawing.Point(202, 2);
            this.btnDeleteRom.Name = "btnDeleteRom";
            this.btnDeleteRom.Size = new System.Drawing.Size(96, 22);
            this.btnDeleteRom.StyleController = this.layoutControlMain;
            this.btnDeleteRom.TabIndex = 5;
            this.btnDeleteRom.Text = "Delete";
            this.btnDeleteRom.Click += new System.EventHandler(this.btnRomDelete_Click);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnDeleteRom;
            this.layoutControlItem8.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // btnEditRom
            // 
            this.btnEditRom.Location = new System.Drawing.Point(302, 2);
            this.btnEditRom.Name = "btnEditRom";
            this.btnEditRom.Size = new System.Drawing.Size(96, 22);
            this.btnEditRom.StyleController = this.layoutControlMain;
            this.btnEditRom.TabIndex = 6;
            this.btnEditRom.Text = "Edit";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnEditRom;
            this.layoutControlItem9.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // btnSetRomOffset
            // 
            this.btnSetRomOffset.Location = new System.Drawing.Point(402, 2);
            this.btnSetRomOffset.Name = "btnSetRomOffset";
            this.btnSetRomOffset.Size = new System.Drawing.Size(96, 22);
            this.btnSetRomOffset.StyleController = this.layoutControlMain;
            this.btnSetRomOffset.TabIndex = 7;
            this.btnSetRomOffset.Text = "Set Offset";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSetRomOffset;
            this.layoutControlItem10.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // btnClearRoms
            // 
            this.btnClearRoms.Location = new System.Drawing.Point(502, 2);
            this.btnClearRoms.Name = "btnClearRoms";
            this.btnClearRoms.Size = new System.Drawing.Size(96, 22);
            this.btnClearRoms.StyleController = this.layoutControlMain;
            this.btnClearRoms.TabIndex = 8;
            this.btnClearRoms.Text = "Clear";
            this.btnClearRoms.Click += new System.EventHandler(this.btnClearGameMemoryInformation_Click);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnClearRoms;
            this.layoutControlItem12.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // btnSaveRomList
            // 
            this.btnSaveRomList.Location = new System.Drawing.Point(602, 2);
            this.btnSaveRomList.Name = "btnSaveRomList";
            this.btnSaveRomList.Size = new System.Drawing.Size(96, 22);
            this.btnSaveRomList.StyleController = this.layoutControlMain;
            this.btnSaveRomList.TabIndex = 9;
            this.btnSaveRomList.Text = "Save List...";
            this.btnSaveRomList.Click += new System.EventHandler(this.btnSaveRomList_Click);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnSaveRomList;
            this.layoutControlItem13.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // btnLoadRomList
            // 
            this.btnLoadRomList.Location = new System.Drawing.Point(702, 2);
            this.btnLoadRomList.Name = "btnLoadRomList";
            this.btnLoadRomList.Size = new System.Drawing.Size(96, 22);
            this.btnLoadRomList.StyleController = this.layoutControlMain;
            this.btnLoadRomList.TabIndex = 10;
            this.btnLoadRomList.Text = "Load List...";
            this.btnLoadRomList.Click += new System.EventHandler(this.btnLoadRomList_Click);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnLoadRomList;
            this.layoutControlItem14.Location = new System.Drawing.Point(700, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // btnDumpRom
            // 
            this.btnDumpRom.Location = new System.Drawing.Point(802, 2);
            this.btnDumpRom.Name = "btnDumpRom";
            this.btnDumpRom.Size = new System.Drawing.Size(96, 22);
            this.btnDumpRom.StyleController = this.layoutControlMain;
            this.btnDumpRom.TabIndex = 11;
            this.btnDumpRom.Text = "Dump";
            this.btnDumpRom.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnDumpRom;
            this.layoutControlItem15.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // btnStartTest
            // 
            this.btnStartTest.Location = new System.Drawing.Point(902, 2);
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Size = new System.Drawing.Size(76, 22);
            this.btnStartTest.StyleController = this.layoutControlMain;
            this.btnStartTest.TabIndex = 12;
            this.btnStartTest.Text = "Start Test";
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnStartTest;
            this.layoutControlItem16.Location = new System.Drawing.Point(900, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // gridControlRoms
            // 
            this.gridControlRoms.DataSource = this.project.Roms;
            this.gridControlRoms.Location = new System.Drawing.Point(2, 28);
            this.gridControlRoms.MainView = this.gridViewRoms;
            this.gridControlRoms.Name = "gridControlRoms";
            this.gridControlRoms.Size = new System.Drawing.Size(976, 396);
            this.gridControlRoms.TabIndex = 13;
            this.gridControlRoms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRoms});
            this.gridControlRoms.DoubleClick += new System.EventHandler(this.btnRunScript_Click);
            // 
            // gridViewRoms
            // 
            this.gridViewRoms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRomsRomName,
            this.colRomsStartAddress,
            this.colRomsRomSize,
            this.colRomsRomSha1,
            this.colRomsRomStatus,
            this.colRomsTestResults});
            this.gridViewRoms.GridControl = this.gridControlRoms;
            this.gridViewRoms.Name = "gridViewRoms";
            this.gridViewRoms.OptionsSelection.MultiSelect = true;
            this.gridViewRoms.OptionsView.ShowGroupPanel = false;
            this.gridViewRoms.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.RomsView_FocusedRowChanged);
            this.gridViewRoms.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.RomsView_SelectionChanged);
            this.gridViewRoms.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.GridViewVirtualRoms_CustomDrawRowIndicator);
            // 
            // colRomsRomName
            // 
            this.colRomsRomName.Caption = "Rom";
            this.colRomsRomName.FieldName = "RomName";
            this.colRomsRomName.Name = "colRomsRomName";
            this.colRomsRomName.Visible = true;
            this.colRomsRomName.VisibleIndex = 0;
            // 
            // colRomsStartAddress
            // 
            this.colRomsStartAddress.Caption = "Start";
            this.colRomsStartAddress.FieldName = "StartAddress";
            this.colRomsStartAddress.Name = "colRomsStartAddress";
            this.colRomsStartAddress.Visible = true;
            this.colRomsStartAddress.VisibleIndex = 1;
            // 
            // colRomsRomSize
            // 
            this.colRomsRomSize.Caption = "Size";
            this.colRomsRomSize.FieldName = "RomSize";
            this.colRomsRomSize.Name = "colRomsRomSize";
            this.colRomsRomSize.Visible = true;
            this.colRomsRomSize.VisibleIndex = 2;
            // 
            // colRomsRomSha1
            // 
            this.colRomsRomSha1.Caption = "SHA-1";
            this.colRomsRomSha1.FieldName = "RomSha1";
            this.colRomsRomSha1.Name = "colRomsRomSha1";
            this.colRomsRomSha1.Visible = true;
            this.colRomsRomSha1.VisibleIndex = 3;
            // 
            // colRomsRomStatus
            // 
            this.colRomsRomStatus.Caption = "Status";
            this.colRomsRomStatus.FieldName = "RomStatus";
            this.colRomsRomStatus.Name = "colRomsRomStatus";
            this.colRomsRomStatus.Visible = true;
            this.colRomsRomStatus.VisibleIndex = 4;
            // 
            // colRomsTestResults
            // 
            this.colRomsTestResults.Caption = "Results";
            this.colRomsTestResults.FieldName = "TestResults";
            this.colRomsTestResults.Name = "colRomsTestResults";
            this.colRomsTestResults.Visible = true;
            this.colRomsTestResults.VisibleIndex = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gridControlRoms;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(980, 400);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // gridControlRomErrors
            // 
            this.gridControlRomErrors.DataSource = this.romErrors;
            this.gridControlRomErrors.Location = new System.Drawing.Point(2, 428);
            this.gridControlRomErrors.MainView = this.gridViewRomErrors;
            this.gridControlRomErrors.Name = "gridControlRomErrors";
            this.gridControlRomErrors.Size = new System.Drawing.Size(976, 116);
            this.gridControlRomErrors.TabIndex = 14;
            this.gridControlRomErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRomErrors});
            // 
            // gridViewRomErrors
            // 
            this.gridViewRomErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRomErrorsMessage,
            this.colRomErrorsDescription});
            this.gridViewRomErrors.GridControl = this.gridControlRomErrors;
            this.gridViewRomErrors.Name = "gridViewRomErrors";
            this.gridViewRomErrors.OptionsSelection.MultiSelect = true;
            this.gridViewRomErrors.OptionsView.ShowGroupPanel = false;
            // 
            // colRomErrorsMessage
            // 
            this.colRomErrorsMessage.Caption = "Message";
            this.colRomErrorsMessage.FieldName = "Message";
            this.colRomErrorsMessage.Name = "colRomErrorsMessage";
            this.colRomErrorsMessage.Visible = true;
            this.colRomErrorsMessage.VisibleIndex = 0;
            // 
            // colRomErrorsDescription
            // 
            this.colRomErrorsDescription.Caption = "Description";
            this.colRomErrorsDescription.FieldName = "Description";
            this.colRomErrorsDescription.Name = "colRomErrorsDescription";
            this.colRomErrorsDescription.Visible = true;
            this.colRomErrorsDescription.VisibleIndex = 1;
            // 
            // layoutRomErrors
            // 
            this.layoutRomErrors.Control = this.gridControlRomErrors;
            this.layoutRomErrors.Location = new System.Drawing.Point(0, 426);
            this.layoutRomErrors.Name = "layoutRomErrors";
            this.layoutRomErrors.Size = new System.Drawing.Size(980, 120);
            this.layoutRomErrors.TextSize = new System.Drawing.Size(0, 0);
            this.layoutRomErrors.TextVisible = false;
            // 
            // btnNewMemoryMap
            // 
            this.btnNewMemoryMap.Location = new System.Drawing.Point(2, 2);
            this.btnNewMemoryMap.Name = "btnNewMemoryMap";
            this.btnNewMemoryMap.Size = new System.Drawing.Size(106, 22);
            this.btnNewMemoryMap.StyleController = this.layoutControlMain;
            this.btnNewMemoryMap.TabIndex = 15;
            this.btnNewMemoryMap.Text = "Add";
            this.btnNewMemoryMap.Click += new System.EventHandler(this.btnMemoryMapAdd_Click);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnNewMemoryMap;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // btnDuplicateMemory
            // 
            this.btnDuplicateMemory.Location = new System.Drawing.Point(112, 2);
            this.btnDuplicateMemory.Name = "btnDuplicateMemory";
            this.btnDuplicateMemory.Size = new System.Drawing.Size(106, 22);
            this.btnDuplicateMemory.StyleController = this.layoutControlMain;
            this.btnDuplicateMemory.TabIndex = 16;
            this.btnDuplicateMemory.Text = "Copy";
            this.btnDuplicateMemory.Click += new System.EventHandler(this.btnMemoryMapCopy_Click);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnDuplicateMemory;
            this.layoutControlItem19.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // btnRemoveMemory
            // 
            this.btnRemoveMemory.Location = new System.Drawing.Point(222, 2);
            this.btnRemoveMemory.Name = "btnRemoveMemory";
            this.btnRemoveMemory.Size = new System.Drawing.Size(106, 22);
            this.btnRemoveMemory.StyleController = this.layoutControlMain;
            this.btnRemoveMemory.TabIndex = 17;
            this.btnRemoveMemory.Text = "Delete";
            this.btnRemoveMemory.Click += new System.EventHandler(this.btnMemoryMapDelete_Click);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnRemoveMemory;
            this.layoutControlItem20.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // btnClearMemoryMap
            // 
            this.btnClearMemoryMap.Location = new System.Drawing.Point(332, 2);
            this.btnClearMemoryMap.Name = "btnClearMemoryMap";
            this.btnClearMemoryMap.Size = new System.Drawing.Size(106, 22);
            this.btnClearMemoryMap.StyleController = this.layoutControlMain;
            this.btnClearMemoryMap.TabIndex = 18;
            this.btnClearMemoryMap.Text = "Clear";
            this.btnClearMemoryMap.Click += new System.EventHandler(this.ClearMemoryMap_Click);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnClearMemoryMap;
            this.layoutControlItem21.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // btnAddMemory
            // 
            this.btnAddMemory.Location = new System.Drawing.Point(442, 2);
            this.btnAddMemory.Name = "btnAddMemory";
            this.btnAddMemory.Size = new System.Drawing.Size(106, 22);
            this.btnAddMemory.StyleController = this.layoutControlMain;
            this.btnAddMemory.TabIndex = 19;
            this.btnAddMemory.Text = "To Memory Tests";
            this.btnAddMemory.Click += new System.EventHandler(this.btnAddToMemoryTest_Click);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnAddMemory;
            this.layoutControlItem22.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // btnDownloadMemory
            // 
            this.btnDownloadMemory.Location = new System.Drawing.Point(552, 2);
            this.btnDownloadMemory.Name = "btnDownloadMemory";
            this.btnDownloadMemory.Size = new System.Drawing.Size(106, 22);
            this.btnDownloadMemory.StyleController = this.layoutControlMain;
            this.btnDownloadMemory.TabIndex = 20;
            this.btnDownloadMemory.Text = "Show Memory";
            this.btnDownloadMemory.Click += new System.EventHandler(this.btnGoToMemoryDumpPage_Click);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnDownloadMemory;
            this.layoutControlItem23.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // btnUploadMemory
            // 
            this.btnUploadMemory.Location = new System.Drawing.Point(662, 2);
            this.btnUploadMemory.Name = "btnUploadMemory";
            this.btnUploadMemory.Size = new System.Drawing.Size(106, 22);
            this.btnUploadMemory.StyleController = this.layoutControlMain;
            this.btnUploadMemory.TabIndex = 21;
            this.btnUploadMemory.Text = "Upload";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnUploadMemory;
            this.layoutControlItem24.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // gridControlMemory
            // 
            this.gridControlMemory.DataSource = this.project.MemoryMap;
            this.gridControlMemory.Location = new System.Drawing.Point(2, 28);
            this.gridControlMemory.MainView = this.gridViewMemory;
            this.gridControlMemory.Name = "gridControlMemory";
            this.gridControlMemory.Size = new System.Drawing.Size(976, 516);
            this.gridControlMemory.TabIndex = 22;
            this.gridControlMemory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMemory});
            this.gridControlMemory.DoubleClick += new System.EventHandler(this.mmpGameMemoryMap_DoubleClick);
            this.gridControlMemory.Click += new System.EventHandler(this.mmpGameMemoryMap_SingleClick);
            // 
            // gridViewMemory
            // 
            this.gridViewMemory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMemoryMemoryArea,
            this.colMemoryMemoryType,
            this.colMemoryStartAddress,
            this.colMemoryEndAddress,
            this.colMemoryAddressLength,
            this.colMemoryDescription});
            this.gridViewMemory.GridControl = this.gridControlMemory;
            this.gridViewMemory.Name = "gridViewMemory";
            this.gridViewMemory.OptionsSelection.MultiSelect = true;
            this.gridViewMemory.OptionsView.ShowGroupPanel = false;
            this.gridViewMemory.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MemoryMapView_FocusedRowChanged);
            this.gridViewMemory.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.MemoryMapView_SelectionChanged);
            this.gridViewMemory.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.MemoryMap_ValidateRow);
            this.gridViewMemory.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.mmpGameMemoryMap_Deleted);
            // 
            // colMemoryMemoryArea
            // 
            this.colMemoryMemoryArea.Caption = "Area";
            this.colMemoryMemoryArea.FieldName = "MemoryArea";
            this.colMemoryMemoryArea.Name = "colMemoryMemoryArea";
            this.colMemoryMemoryArea.Visible = true;
            this.colMemoryMemoryArea.VisibleIndex = 0;
            // 
            // colMemoryMemoryType
            // 
            this.colMemoryMemoryType.Caption = "Type";
            this.colMemoryMemoryType.FieldName = "MemoryType";
            this.colMemoryMemoryType.Name = "colMemoryMemoryType";
            this.colMemoryMemoryType.Visible = true;
            this.colMemoryMemoryType.VisibleIndex = 1;
            // 
            // colMemoryStartAddress
            // 
            this.colMemoryStartAddress.Caption = "Start";
            this.colMemoryStartAddress.FieldName = "StartAddress";
            this.colMemoryStartAddress.Name = "colMemoryStartAddress";
            this.colMemoryStartAddress.Visible = true;
            this.colMemoryStartAddress.VisibleIndex = 2;
            // 
            // colMemoryEndAddress
            // 
            this.colMemoryEndAddress.Caption = "End";
            this.colMemoryEndAddress.FieldName = "EndAddress";
            this.colMemoryEndAddress.Name = "colMemoryEndAddress";
            this.colMemoryEndAddress.Visible = true;
            this.colMemoryEndAddress.VisibleIndex = 3;
            // 
            // colMemoryAddressLength
            // 
            this.colMemoryAddressLength.Caption = "Length";
            this.colMemoryAddressLength.FieldName = "AddressLength";
            this.colMemoryAddressLength.Name = "colMemoryAddressLength";
            this.colMemoryAddressLength.Visible = true;
            this.colMemoryAddressLength.VisibleIndex = 4;
            // 
            // colMemoryDescription
            // 
            this.colMemoryDescription.Caption = "Description";
            this.colMemoryDescription.FieldName = "Description";
            this.colMemoryDescription.Name = "colMemoryDescription";
            this.colMemoryDescription.Visible = true;
            this.colMemoryDescription.VisibleIndex = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.gridControlMemory;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(980, 520);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // btnAddMemoryTest
            // 
            this.btnAddMemoryTest.Location = new System.Drawing.Point(2, 2);
            this.btnAddMemoryTest.Name = "btnAddMemoryTest";
            this.btnAddMemoryTest.Size = new System.Drawing.Size(106, 22);
            this.btnAddMemoryTest.StyleController = this.layoutControlMain;
            this.btnAddMemoryTest.TabIndex = 23;
            this.btnAddMemoryTest.Text = "Add";
            this.btnAddMemoryTest.Click += new System.EventHandler(this.btnAddNewRow_Click);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnAddMemoryTest;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // btnDuplicateMemoryTest
            // 
            this.btnDuplicateMemoryTest.Location = new System.Drawing.Point(112, 2);
            this.btnDuplicateMemoryTest.Name = "btnDuplicateMemoryTest";
            this.btnDuplicateMemoryTest.Size = new System.Drawing.Size(106, 22);
            this.btnDuplicateMemoryTest.StyleController = this.layoutControlMain;
            this.btnDuplicateMemoryTest.TabIndex = 24;
            this.btnDuplicateMemoryTest.Text = "Copy";
            this.btnDuplicateMemoryTest.Click += new System.EventHandler(this.btnDuplicateRow_Click);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnDuplicateMemoryTest;
            this.layoutControlItem28.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // btnDeleteMemoryTest
            // 
            this.btnDeleteMemoryTest.Location = new System.Drawing.Point(222, 2);
            this.btnDeleteMemoryTest.Name = "btnDeleteMemoryTest";
            this.btnDeleteMemoryTest.Size = new System.Drawing.Size(106, 22);
            this.btnDeleteMemoryTest.StyleController = this.layoutControlMain;
            this.btnDeleteMemoryTest.TabIndex = 25;
            this.btnDeleteMemoryTest.Text = "Delete";
            this.btnDeleteMemoryTest.Click += new System.EventHandler(this.ButtonDsabldPxlTst_Click);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnDeleteMemoryTest;
            this.layoutControlItem29.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // btnRunMemoryTests
            // 
            this.btnRunMemoryTests.Location = new System.Drawing.Point(332, 2);
            this.btnRunMemoryTests.Name = "btnRunMemoryTests";
            this.btnRunMemoryTests.Size = new System.Drawing.Size(106, 22);
            this.btnRunMemoryTests.StyleController = this.layoutControlMain;
            this.btnRunMemoryTests.TabIndex = 26;
            this.btnRunMemoryTests.Text = "Run Tests";
            this.btnRunMemoryTests.Click += new System.EventHandler(this.ButtonRunTests_Click);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btnRunMemoryTests;
            this.layoutControlItem30.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // btnShowMemoryTest
            // 
            this.btnShowMemoryTest.Location = new System.Drawing.Point(442, 2);
            this.btnShowMemoryTest.Name = "btnShowMemoryTest";
            this.btnShowMemoryTest.Size = new System.Drawing.Size(106, 22);
            this.btnShowMemoryTest.StyleController = this.layoutControlMain;
            this.btnShowMemoryTest.TabIndex = 27;
            this.btnShowMemoryTest.Text = "Show";
            this.btnShowMemoryTest.Click += new System.EventHandler(this.ButtonShowTest_Click);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btnShowMemoryTest;
            this.layoutControlItem31.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // btnResetMemoryTests
            // 
            this.btnResetMemoryTests.Location = new System.Drawing.Point(552, 2);
            this.btnResetMemoryTests.Name = "btnResetMemoryTests";
            this.btnResetMemoryTests.Size = new System.Drawing.Size(106, 22);
            this.btnResetMemoryTests.StyleController = this.layoutControlMain;
            this.btnResetMemoryTests.TabIndex = 28;
            this.btnResetMemoryTests.Text = "Reset";
            this.btnResetMemoryTests.Click += new System.EventHandler(this.ButtonResetStatus_Click);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btnResetMemoryTests;
            this.layoutControlItem32.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // gridControlMemoryTests
            // 
            this.gridControlMemoryTests.DataSource = this.project.MemoryTests;
            this.gridControlMemoryTests.Location = new System.Drawing.Point(2, 28);
            this.gridControlMemoryTests.MainView = this.gridViewMemoryTests;
            this.gridControlMemoryTests.Name = "gridControlMemoryTests";
            this.gridControlMemoryTests.Size = new System.Drawing.Size(976, 516);
            this.gridControlMemoryTests.TabIndex = 29;
            this.gridControlMemoryTests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMemoryTests});
            // 
            // gridViewMemoryTests
            // 
            this.gridViewMemoryTests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMemoryTestsMemoryArea,
            this.colMemoryTestsStartAddress,
            this.colMemoryTestsEndAddress,
            this.colMemoryTestsAddressLength,
            this.colMemoryTestsDescription,
            this.colMemoryTestsTestStatus,
            this.colMemoryTestsTestResults});
            this.gridViewMemoryTests.GridControl = this.gridControlMemoryTests;
            this.gridViewMemoryTests.Name = "gridViewMemoryTests";
            this.gridViewMemoryTests.OptionsSelection.MultiSelect = true;
            this.gridViewMemoryTests.OptionsView.ShowGroupPanel = false;
            this.gridViewMemoryTests.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewVirtualRoms_FocusedRowChanged);
            this.gridViewMemoryTests.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewVirtualRoms_SelectionChanged);
            // 
            // colMemoryTestsMemoryArea
            // 
            this.colMemoryTestsMemoryArea.Caption = "Area";
            this.colMemoryTestsMemoryArea.FieldName = "MemoryArea";
            this.colMemoryTestsMemoryArea.Name = "colMemoryTestsMemoryArea";
            this.colMemoryTestsMemoryArea.Visible = true;
            this.colMemoryTestsMemoryArea.VisibleIndex = 0;
            // 
            // colMemoryTestsStartAddress
            // 
            this.colMemoryTestsStartAddress.Caption = "Start";
            this.colMemoryTestsStartAddress.FieldName = "StartAddress";
            this.colMemoryTestsStartAddress.Name = "colMemoryTestsStartAddress";
            this.colMemoryTestsStartAddress.Visible = true;
            this.colMemoryTestsStartAddress.VisibleIndex = 1;
            // 
            // colMemoryTestsEndAddress
            // 
            this.colMemoryTestsEndAddress.Caption = "End";
            this.colMemoryTestsEndAddress.FieldName = "EndAddress";
            this.colMemoryTestsEndAddress.Name = "colMemoryTestsEndAddress";
            this.colMemoryTestsEndAddress.Visible = true;
            this.colMemoryTestsEndAddress.VisibleIndex = 2;
            // 
            // colMemoryTestsAddressLength
            // 
            this.colMemoryTestsAddressLength.Caption = "Length";
            this.colMemoryTestsAddressLength.FieldName = "AddressLength";
            this.colMemoryTestsAddressLength.Name = "colMemoryTestsAddressLength";
            this.colMemoryTestsAddressLength.Visible = true;
            this.colMemoryTestsAddressLength.VisibleIndex = 3;
            // 
            // colMemoryTestsDescription
            // 
            this.colMemoryTestsDescription.Caption = "Description";
            this.colMemoryTestsDescription.FieldName = "Description";
            this.colMemoryTestsDescription.Name = "colMemoryTestsDescription";
            this.colMemoryTestsDescription.Visible = true;
            this.colMemoryTestsDescription.VisibleIndex = 4;
            // 
            // colMemoryTestsTestStatus
            // 
            this.colMemoryTestsTestStatus.Caption = "Status";
            this.colMemoryTestsTestStatus.FieldName = "TestStatus";
            this.colMemoryTestsTestStatus.Name = "colMemoryTestsTestStatus";
            this.colMemoryTestsTestStatus.Visible = true;
            this.colMemoryTestsTestStatus.VisibleIndex = 5;
            // 
            // colMemoryTestsTestResults
            // 
            this.colMemoryTestsTestResults.Caption = "Results";
            this.colMemoryTestsTestResults.FieldName = "TestResults";
            this.colMemoryTestsTestResults.Name = "colMemoryTestsTestResults";
            this.colMemoryTestsTestResults.Visible = true;
            this.colMemoryTestsTestResults.VisibleIndex = 6;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.gridControlMemoryTests;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(980, 520);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // btnAddTest
            // 
            this.btnAddTest.Location = new System.Drawing.Point(2, 2);
            this.btnAddTest.Name = "btnAddTest";
            this.btnAddTest.Size = new System.Drawing.Size(96, 22);
            this.btnAddTest.StyleController = this.layoutControlMain;
            this.btnAddTest.TabIndex = 30;
            this.btnAddTest.Text = "Add";
            this.btnAddTest.Click += new System.EventHandler(this.btnDuplicateTest_Click);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btnAddTest;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // btnDuplicateTest
            // 
            this.btnDuplicateTest.Location = new System.Drawing.Point(102, 2);
            this.btnDuplicateTest.Name = "btnDuplicateTest";
            this.btnDuplicateTest.Size = new System.Drawing.Size(96, 22);
            this.btnDuplicateTest.StyleController = this.layoutControlMain;
            this.btnDuplicateTest.TabIndex = 31;
            this.btnDuplicateTest.Text = "Duplicate";
            this.btnDuplicateTest.Click += new System.EventHandler(this.btnDuplicateTest_Click_1);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.btnDuplicateTest;
            this.layoutControlItem35.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // btnDelTest
            // 
            this.btnDelTest.Location = new System.Drawing.Point(202, 2);
            this.btnDelTest.Name = "btnDelTest";
            this.btnDelTest.Size = new System.Drawing.Size(96, 22);
            this.btnDelTest.StyleController = this.layoutControlMain;
            this.btnDelTest.TabIndex = 32;
            this.btnDelTest.Text = "Delete";
            this.btnDelTest.Click += new System.EventHandler(this.btnDelTest_Click);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.btnDelTest;
            this.layoutControlItem36.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // btnDeleteTest
            // 
            this.btnDeleteTest.Location = new System.Drawing.Point(302, 2);
            this.btnDeleteTest.Name = "btnDeleteTest";
            this.btnDeleteTest.Size = new System.Drawing.Size(96, 22);
            this.btnDeleteTest.StyleController = this.layoutControlMain;
            this.btnDeleteTest.TabIndex = 33;
            this.btnDeleteTest.Text = "Remove";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.btnDeleteTest;
            this.layoutControlItem37.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // btnRunTest
            // 
            this.btnRunTest.Location = new System.Drawing.Point(402, 2);
            this.btnRunTest.Name = "btnRunTest";
            this.btnRunTest.Size = new System.Drawing.Size(96, 22);
            this.btnRunTest.StyleController = this.layoutControlMain;
            this.btnRunTest.TabIndex = 34;
            this.btnRunTest.Text = "Compile";
            this.btnRunTest.Click += new System.EventHandler(this.btnRunTest_Click);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.btnRunTest;
            this.layoutControlItem38.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // btnDisplayTest
            // 
            this.btnDisplayTest.Location = new System.Drawing.Point(502, 2);
            this.btnDisplayTest.Name = "btnDisplayTest";
            this.btnDisplayTest.Size = new System.Drawing.Size(96, 22);
            this.btnDisplayTest.StyleController = this.layoutControlMain;
            this.btnDisplayTest.TabIndex = 35;
            this.btnDisplayTest.Text = "Run";
            this.btnDisplayTest.Click += new System.EventHandler(this.btnDisplayTest_Click);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btnDisplayTest;
            this.layoutControlItem39.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // btnCancelScript
            // 
            this.btnCancelScript.Location = new System.Drawing.Point(602, 2);
            this.btnCancelScript.Name = "btnCancelScript";
            this.btnCancelScript.Size = new System.Drawing.Size(96, 22);
            this.btnCancelScript.StyleController = this.layoutControlMain;
            this.btnCancelScript.TabIndex = 36;
            this.btnCancelScript.Text = "Cancel";
            this.btnCancelScript.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.btnCancelScript;
            this.layoutControlItem40.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // btnUploadTests
            // 
            this.btnUploadTests.Location = new System.Drawing.Point(702, 2);
            this.btnUploadTests.Name = "btnUploadTests";
            this.btnUploadTests.Size = new System.Drawing.Size(96, 22);
            this.btnUploadTests.StyleController = this.layoutControlMain;
            this.btnUploadTests.TabIndex = 37;
            this.btnUploadTests.Text = "Upload";
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.btnUploadTests;
            this.layoutControlItem41.Location = new System.Drawing.Point(700, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new System.Drawing.Point(802, 2);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.moveUpButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.moveUpButton.Size = new System.Drawing.Size(36, 22);
            this.moveUpButton.StyleController = this.layoutControlMain;
            this.moveUpButton.TabIndex = 38;
            this.moveUpButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MoveUpButton_ButtonPressed);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.moveUpButton;
            this.layoutControlItem42.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // moveDownButton
            // 
            this.moveDownButton.Location = new System.Drawing.Point(842, 2);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.moveDownButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.moveDownButton.Size = new System.Drawing.Size(36, 22);
            this.moveDownButton.StyleController = this.layoutControlMain;
            this.moveDownButton.TabIndex = 39;
            this.moveDownButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MoveDownButton_ButtonPressed);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.moveDownButton;
            this.layoutControlItem43.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // gridControlTests
            // 
            this.gridControlTests.DataSource = this.project.Tests;
            this.gridControlTests.Location = new System.Drawing.Point(2, 28);
            this.gridControlTests.MainView = this.gridViewTests;
            this.gridControlTests.Name = "gridControlTests";
            this.gridControlTests.Size = new System.Drawing.Size(476, 296);
            this.gridControlTests.TabIndex = 40;
            this.gridControlTests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTests});
            // 
            // gridViewTests
            // 
            this.gridViewTests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTestsSortOrder,
            this.colTestsTestName,
            this.colTestsStatus,
            this.colTestsStatusDetails,
            this.colTestsDateLastRun});
            this.gridViewTests.GridControl = this.gridControlTests;
            this.gridViewTests.Name = "gridViewTests";
            this.gridViewTests.OptionsSelection.MultiSelect = true;
            this.gridViewTests.OptionsView.ShowGroupPanel = false;
            this.gridViewTests.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.TestsView_FocusedRowChanged);
            this.gridViewTests.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.TestsView_SelectionChanged);
            // 
            // colTestsSortOrder
            // 
            this.colTestsSortOrder.Caption = "#";
            this.colTestsSortOrder.FieldName = "SortOrder";
            this.colTestsSortOrder.Name = "colTestsSortOrder";
            this.colTestsSortOrder.Visible = true;
            this.colTestsSortOrder.VisibleIndex = 0;
            // 
            // colTestsTestName
            // 
            this.colTestsTestName.Caption = "Test";
            this.colTestsTestName.FieldName = "TestName";
            this.colTestsTestName.Name = "colTestsTestName";
            this.colTestsTestName.Visible = true;
            this.colTestsTestName.VisibleIndex = 1;
            // 
            // colTestsStatus
            // 
            this.colTestsStatus.Caption = "Status";
            this.colTestsStatus.FieldName = "Status";
            this.colTestsStatus.Name = "colTestsStatus";
            this.colTestsStatus.Visible = true;
            this.colTestsStatus.VisibleIndex = 2;
            // 
            // colTestsStatusDetails
            // 
            this.colTestsStatusDetails.Caption = "Details";
            this.colTestsStatusDetails.FieldName = "StatusDetails";
            this.colTestsStatusDetails.Name = "colTestsStatusDetails";
            this.colTestsStatusDetails.Visible = true;
            this.colTestsStatusDetails.VisibleIndex = 3;
            // 
            // colTestsDateLastRun
            // 
            this.colTestsDateLastRun.Caption = "Last Run";
            this.colTestsDateLastRun.FieldName = "DateLastRun";
            this.colTestsDateLastRun.Name = "colTestsDateLastRun";
            this.colTestsDateLastRun.Visible = true;
            this.colTestsDateLastRun.VisibleIndex = 4;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.gridControlTests;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(480, 300);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // btnLibrary
            // 
            this.btnLibrary.Location = new System.Drawing.Point(482, 28);
            this.btnLibrary.Name = "btnLibrary";
            this.btnLibrary.Size = new System.Drawing.Size(162, 22);
            this.btnLibrary.StyleController = this.layoutControlMain;
            this.btnLibrary.TabIndex = 41;
            this.btnLibrary.Text = "Library Script...";
            this.btnLibrary.Click += new System.EventHandler(this.btnLibrary_Click);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.btnLibrary;
            this.layoutControlItem45.Location = new System.Drawing.Point(480, 26);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(166, 26);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // btnInsertFragment
            // 
            this.btnInsertFragment.Location = new System.Drawing.Point(648, 28);
            this.btnInsertFragment.Name = "btnInsertFragment";
            this.btnInsertFragment.Size = new System.Drawing.Size(162, 22);
            this.btnInsertFragment.StyleController = this.layoutControlMain;
            this.btnInsertFragment.TabIndex = 42;
            this.btnInsertFragment.Text = "Insert Fragment...";
            this.btnInsertFragment.Click += new System.EventHandler(this.btnInsertFragment_Click);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.btnInsertFragment;
            this.layoutControlItem46.Location = new System.Drawing.Point(646, 26);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(166, 26);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // btnScanKeyboard
            // 
            this.btnScanKeyboard.Location = new System.Drawing.Point(814, 28);
            this.btnScanKeyboard.Name = "btnScanKeyboard";
            this.btnScanKeyboard.Size = new System.Drawing.Size(162, 22);
            this.btnScanKeyboard.StyleController = this.layoutControlMain;
            this.btnScanKeyboard.TabIndex = 43;
            this.btnScanKeyboard.Text = "Scan Keyboard...";
            this.btnScanKeyboard.Click += new System.EventHandler(this.salastPath_ButtonClick);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.btnScanKeyboard;
            this.layoutControlItem47.Location = new System.Drawing.Point(812, 26);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(166, 26);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // rtbFinalProgram
            // 
            this.rtbFinalProgram.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.project.Tests, "SourceCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rtbFinalProgram.Lexer = ScintillaNET.Lexer.Cpp;
            this.rtbFinalProgram.Location = new System.Drawing.Point(482, 54);
            this.rtbFinalProgram.Name = "rtbFinalProgram";
            this.rtbFinalProgram.Size = new System.Drawing.Size(496, 270);
            this.rtbFinalProgram.TabIndex = 44;
            this.rtbFinalProgram.CharAdded += new System.EventHandler<ScintillaNET.CharAddedEventArgs>(this.rtbFinalProgram_CharAdded);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.rtbFinalProgram;
            this.layoutControlItem48.Location = new System.Drawing.Point(480, 52);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(500, 274);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // gridControlErrors
            // 
            this.gridControlErrors.DataSource = this.projectErrors;
            this.gridControlErrors.Location = new System.Drawing.Point(2, 328);
            this.gridControlErrors.MainView = this.gridViewErrors;
            this.gridControlErrors.Name = "gridControlErrors";
            this.gridControlErrors.Size = new System.Drawing.Size(476, 116);
            this.gridControlErrors.TabIndex = 45;
            this.gridControlErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErrors});
            // 
            // gridViewErrors
            // 
            this.gridViewErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colErrorsMessage,
            this.colErrorsDescription});
            this.gridViewErrors.GridControl = this.gridControlErrors;
            this.gridViewErrors.Name = "gridViewErrors";
            this.gridViewErrors.OptionsSelection.MultiSelect = true;
            this.gridViewErrors.OptionsView.ShowGroupPanel = false;
            // 
            // colErrorsMessage
            // 
            this.colErrorsMessage.Caption = "Error";
            this.colErrorsMessage.FieldName = "Message";
            this.colErrorsMessage.Name = "colErrorsMessage";
            this.colErrorsMessage.Visible = true;
            this.colErrorsMessage.VisibleIndex = 0;
            // 
            // colErrorsDescription
            // 
            this.colErrorsDescription.Caption = "Where";
            this.colErrorsDescription.FieldName = "Description";
            this.colErrorsDescription.Name = "colErrorsDescription";
            this.colErrorsDescription.Visible = true;
            this.colErrorsDescription.VisibleIndex = 1;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridControlErrors;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 326);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(480, 120);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // rtbGeneratedCode
            // 
            this.rtbGeneratedCode.Lexer = ScintillaNET.Lexer.Cpp;
            this.rtbGeneratedCode.Location = new System.Drawing.Point(482, 328);
            this.rtbGeneratedCode.Name = "rtbGeneratedCode";
            this.rtbGeneratedCode.Size = new System.Drawing.Size(496, 116);
            this.rtbGeneratedCode.TabIndex = 46;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.rtbGeneratedCode;
            this.layoutControlItem27.Location = new System.Drawing.Point(480, 326);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(500, 120);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // gridControlExecutionLog
            // 
            this.gridControlExecutionLog.DataSource = executionLog;
            this.gridControlExecutionLog.Location = new System.Drawing.Point(2, 448);
            this.gridControlExecutionLog.MainView = this.gridViewExecutionLog;
            this.gridControlExecutionLog.Name = "gridControlExecutionLog";
            this.gridControlExecutionLog.Size = new System.Drawing.Size(756, 96);
            this.gridControlExecutionLog.TabIndex = 47;
            this.gridControlExecutionLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExecutionLog});
            // 
            // gridViewExecutionLog
            // 
            this.gridViewExecutionLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExecutionLogDateCreated,
            this.colExecutionLogMessage,
            this.colExecutionLogDescription});
            this.gridViewExecutionLog.GridControl = this.gridControlExecutionLog;
            this.gridViewExecutionLog.Name = "gridViewExecutionLog";
            this.gridViewExecutionLog.OptionsSelection.MultiSelect = true;
            this.gridViewExecutionLog.OptionsView.ShowGroupPanel = false;
            // 
            // colExecutionLogDateCreated
            // 
            this.colExecutionLogDateCreated.Caption = "Date";
            this.colExecutionLogDateCreated.FieldName = "DateCreated";
            this.colExecutionLogDateCreated.Name = "colExecutionLogDateCreated";
            this.colExecutionLogDateCreated.Visible = true;
            this.colExecutionLogDateCreated.VisibleIndex = 0;
            // 
            // colExecutionLogMessage
            // 
            this.colExecutionLogMessage.Caption = "Message";
            this.colExecutionLogMessage.FieldName = "Message";
            this.colExecutionLogMessage.Name = "colExecutionLogMessage";
            this.colExecutionLogMessage.Visible = true;
            this.colExecutionLogMessage.VisibleIndex = 1;
            // 
            // colExecutionLogDescription
            // 
            this.colExecutionLogDescription.Caption = "Description";
            this.colExecutionLogDescription.FieldName = "Description";
            this.colExecutionLogDescription.Name = "colExecutionLogDescription";
            this.colExecutionLogDescription.Visible = true;
            this.colExecutionLogDescription.VisibleIndex = 2;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.gridControlExecutionLog;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 446);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(760, 100);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // btnCompilationErrorsSave
            // 
            this.btnCompilationErrorsSave.Location = new System.Drawing.Point(762, 448);
            this.btnCompilationErrorsSave.Name = "btnCompilationErrorsSave";
            this.btnCompilationErrorsSave.Size = new System.Drawing.Size(106, 22);
            this.btnCompilationErrorsSave.StyleController = this.layoutControlMain;
            this.btnCompilationErrorsSave.TabIndex = 48;
            this.btnCompilationErrorsSave.Text = "Save Log...";
            this.btnCompilationErrorsSave.Click += new System.EventHandler(this.btnCompilationErrorsSave_Click);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.btnCompilationErrorsSave;
            this.layoutControlItem50.Location = new System.Drawing.Point(760, 446);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // btnCompilationErrorsClear
            // 
            this.btnCompilationErrorsClear.Location = new System.Drawing.Point(872, 448);
            this.btnCompilationErrorsClear.Name = "btnCompilationErrorsClear";
            this.btnCompilationErrorsClear.Size = new System.Drawing.Size(106, 22);
            this.btnCompilationErrorsClear.StyleController = this.layoutControlMain;
            this.btnCompilationErrorsClear.TabIndex = 49;
            this.btnCompilationErrorsClear.Text = "Clear Log";
            this.btnCompilationErrorsClear.Click += new System.EventHandler(this.btnCompilationErrorsClear_Click);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnCompilationErrorsClear;
            this.layoutControlItem51.Location = new System.Drawing.Point(870, 446);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // btnAddWatch
            // 
            this.btnAddWatch.Location = new System.Drawing.Point(2, 2);
            this.btnAddWatch.Name = "btnAddWatch";
            this.btnAddWatch.Size = new System.Drawing.Size(106, 22);
            this.btnAddWatch.StyleController = this.layoutControlMain;
            this.btnAddWatch.TabIndex = 50;
            this.btnAddWatch.Text = "Add";
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.btnAddWatch;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // btnDeleteWatch
            // 
            this.btnDeleteWatch.Location = new System.Drawing.Point(112, 2);
            this.btnDeleteWatch.Name = "btnDeleteWatch";
            this.btnDeleteWatch.Size = new System.Drawing.Size(106, 22);
            this.btnDeleteWatch.StyleController = this.layoutControlMain;
            this.btnDeleteWatch.TabIndex = 51;
            this.btnDeleteWatch.Text = "Delete";
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.btnDeleteWatch;
            this.layoutControlItem53.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // btnDuplicateWatchpoints
            // 
            this.btnDuplicateWatchpoints.Location = new System.Drawing.Point(222, 2);
            this.btnDuplicateWatchpoints.Name = "btnDuplicateWatchpoints";
            this.btnDuplicateWatchpoints.Size = new System.Drawing.Size(106, 22);
            this.btnDuplicateWatchpoints.StyleController = this.layoutControlMain;
            this.btnDuplicateWatchpoints.TabIndex = 52;
            this.btnDuplicateWatchpoints.Text = "Copy";
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.btnDuplicateWatchpoints;
            this.layoutControlItem54.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // btnRemoveWatchpoints
            // 
            this.btnRemoveWatchpoints.Location = new System.Drawing.Point(332, 2);
            this.btnRemoveWatchpoints.Name = "btnRemoveWatchpoints";
            this.btnRemoveWatchpoints.Size = new System.Drawing.Size(106, 22);
            this.btnRemoveWatchpoints.StyleController = this.layoutControlMain;
            this.btnRemoveWatchpoints.TabIndex = 53;
            this.btnRemoveWatchpoints.Text = "Remove";
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnRemoveWatchpoints;
            this.layoutControlItem55.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // btnUploadWatchpoints
            // 
            this.btnUploadWatchpoints.Location = new System.Drawing.Point(442, 2);
            this.btnUploadWatchpoints.Name = "btnUploadWatchpoints";
            this.btnUploadWatchpoints.Size = new System.Drawing.Size(106, 22);
            this.btnUploadWatchpoints.StyleController = this.layoutControlMain;
            this.btnUploadWatchpoints.TabIndex = 54;
            this.btnUploadWatchpoints.Text = "Upload";
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.btnUploadWatchpoints;
            this.layoutControlItem56.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // btnRobotScript
            // 
            this.btnRobotScript.Location = new System.Drawing.Point(552, 2);
            this.btnRobotScript.Name = "btnRobotScript";
            this.btnRobotScript.Size = new System.Drawing.Size(106, 22);
            this.btnRobotScript.StyleController = this.layoutControlMain;
            this.btnRobotScript.TabIndex = 55;
            this.btnRobotScript.Text = "Robot Script";
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnRobotScript;
            this.layoutControlItem57.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // btnLabelView
            // 
            this.btnLabelView.Location = new System.Drawing.Point(662, 2);
            this.btnLabelView.Name = "btnLabelView";
            this.btnLabelView.Size = new System.Drawing.Size(106, 22);
            this.btnLabelView.StyleController = this.layoutControlMain;
            this.btnLabelView.TabIndex = 56;
            this.btnLabelView.Text = "Labels";
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnLabelView;
            this.layoutControlItem58.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // gridControlWatch
            // 
            this.gridControlWatch.DataSource = null;
            this.gridControlWatch.Location = new System.Drawing.Point(2, 28);
            this.gridControlWatch.MainView = this.gridViewWatch;
            this.gridControlWatch.Name = "gridControlWatch";
            this.gridControlWatch.Size = new System.Drawing.Size(976, 516);
            this.gridControlWatch.TabIndex = 57;
            this.gridControlWatch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWatch});
            // 
            // gridViewWatch
            // 
            this.gridViewWatch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWatchDescription});
            this.gridViewWatch.GridControl = this.gridControlWatch;
            this.gridViewWatch.Name = "gridViewWatch";
            this.gridViewWatch.OptionsSelection.MultiSelect = true;
            this.gridViewWatch.OptionsView.ShowGroupPanel = false;
            // 
            // colWatchDescription
            // 
            this.colWatchDescription.Caption = "Description";
            this.colWatchDescription.FieldName = "Description";
            this.colWatchDescription.Name = "colWatchDescription";
            this.colWatchDescription.Visible = true;
            this.colWatchDescription.VisibleIndex = 0;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.gridControlWatch;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(980, 520);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // btnViewReference
            // 
            this.btnViewReference.Location = new System.Drawing.Point(2, 2);
            this.btnViewReference.Name = "btnViewReference";
            this.btnViewReference.Size = new System.Drawing.Size(106, 22);
            this.btnViewReference.StyleController = this.layoutControlMain;
            this.btnViewReference.TabIndex = 58;
            this.btnViewReference.Text = "View";
            this.btnViewReference.Click += new System.EventHandler(this.ViewProjectReference_Click);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btnViewReference;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // repositoryItemFileReferencePath
            // 
            this.repositoryItemFileReferencePath.AutoHeight = false;
            this.repositoryItemFileReferencePath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemFileReferencePath.Name = "repositoryItemFileReferencePath";
            this.repositoryItemFileReferencePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFileReferencePath_ButtonClick);
            // 
            // repositoryItemOpenFile
            // 
            this.repositoryItemOpenFile.AutoHeight = false;
            this.repositoryItemOpenFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.repositoryItemOpenFile.Name = "repositoryItemOpenFile";
            this.repositoryItemOpenFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnOpenFile_Click);
            // 
            // gridControlReferences
            // 
            this.gridControlReferences.DataSource = this.project.References;
            this.gridControlReferences.AllowDrop = true;
            this.gridControlReferences.Location = new System.Drawing.Point(2, 28);
            this.gridControlReferences.MainView = this.gridViewReferences;
            this.gridControlReferences.Name = "gridControlReferences";
            this.gridControlReferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFileReferencePath,
            this.repositoryItemOpenFile});
            this.gridControlReferences.Size = new System.Drawing.Size(976, 516);
            this.gridControlReferences.TabIndex = 59;
            this.gridControlReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReferences});
            this.gridControlReferences.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcGameProjectReferences_DragDrop);
            this.gridControlReferences.DragEnter += new System.Windows.Forms.DragEventHandler(this.gcGameProjectReferences_DragEnter);
            // 
            // gridViewReferences
            // 
            this.gridViewReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReferencesTitle,
            this.colReferencesFilename});
            this.gridViewReferences.GridControl = this.gridControlReferences;
            this.gridViewReferences.Name = "gridViewReferences";
            this.gridViewReferences.OptionsSelection.MultiSelect = true;
            this.gridViewReferences.OptionsView.ShowGroupPanel = false;
            // 
            // colReferencesTitle
            // 
            this.colReferencesTitle.Caption = "Title";
            this.colReferencesTitle.FieldName = "Title";
            this.colReferencesTitle.Name = "colReferencesTitle";
            this.colReferencesTitle.ColumnEdit = this.repositoryItemOpenFile;
            this.colReferencesTitle.Visible = true;
            this.colReferencesTitle.VisibleIndex = 0;
            // 
            // colReferencesFilename
            // 
            this.colReferencesFilename.Caption = "File";
            this.colReferencesFilename.FieldName = "Filename";
            this.colReferencesFilename.Name = "colReferencesFilename";
            this.colReferencesFilename.ColumnEdit = this.repositoryItemFileReferencePath;
            this.colReferencesFilename.Visible = true;
            this.colReferencesFilename.VisibleIndex = 1;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.gridControlReferences;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(980, 520);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutGroupRoms
            // 
            this.layoutGroupRoms.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutRomErrors});
            this.layoutGroupRoms.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupRoms.Name = "layoutGroupRoms";
            this.layoutGroupRoms.Size = new System.Drawing.Size(980, 600);
            this.layoutGroupRoms.Text = "ROMs";
            // 
            // layoutGroupMemoryMap
            // 
            this.layoutGroupMemoryMap.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25});
            this.layoutGroupMemoryMap.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupMemoryMap.Name = "layoutGroupMemoryMap";
            this.layoutGroupMemoryMap.Size = new System.Drawing.Size(980, 600);
            this.layoutGroupMemoryMap.Text = "Memory Map";
            // 
            // layoutGroupMemoryTests
            // 
            this.layoutGroupMemoryTests.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33});
            this.layoutGroupMemoryTests.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupMemoryTests.Name = "layoutGroupMemoryTests";
            this.layoutGroupMemoryTests.Size = new System.Drawing.Size(980, 600);
            this.layoutGroupMemoryTests.Text = "Memory Tests";
            // 
            // layoutGroupTests
            // 
            this.layoutGroupTests.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem11,
            this.layoutControlItem27,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            this.layoutGroupTests.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupTests.Name = "layoutGroupTests";
            this.layoutGroupTests.Size = new System.Drawing.Size(980, 600);
            this.layoutGroupTests.Text = "Tests";
            // 
            // layoutGroupWatch
            // 
            this.layoutGroupWatch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59});
            this.layoutGroupWatch.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupWatch.Name = "layoutGroupWatch";
            this.layoutGroupWatch.Size = new System.Drawing.Size(980, 600);
            this.layoutGroupWatch.Text = "Watch";
            // 
            // layoutGroupReferences
            // 
            this.layoutGroupReferences.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem61});
            this.layoutGroupReferences.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupReferences.Name = "layoutGroupReferences";
            this.layoutGroupReferences.Size = new System.Drawing.Size(980, 600);
            this.layoutGroupReferences.Text = "References";
            // 
            // tabbedGroupProject
            // 
            this.tabbedGroupProject.Location = new System.Drawing.Point(0, 50);
            this.tabbedGroupProject.Name = "tabbedGroupProject";
            this.tabbedGroupProject.SelectedTabPage = this.layoutGroupRoms;
            this.tabbedGroupProject.Size = new System.Drawing.Size(980, 630);
            this.tabbedGroupProject.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupRoms,
            this.layoutGroupMemoryMap,
            this.layoutGroupMemoryTests,
            this.layoutGroupTests,
            this.layoutGroupWatch,
            this.layoutGroupReferences});
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.tabbedGroupProject});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 700);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // ProjectPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "ProjectPage";
            this.PageDescription = "Project";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.ProjectPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRomErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRomErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMemoryTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMemoryTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExecutionLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExecutionLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMemoryMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMemoryTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGameID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveUpButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveDownButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFileReferencePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LorraTro.ArcadePcbDebugger.BusinessObjects.DebugProject project;
        private System.Windows.Forms.BindingSource dsProject;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupProject;
        private DevExpress.XtraEditors.LabelControl lblFilename;
        private DevExpress.XtraEditors.LabelControl lblGameData;
        private DevExpress.XtraEditors.LookUpEdit cbGameID;
        private ScintillaNET.Scintilla rtbFinalProgram;
        private ScintillaNET.Scintilla rtbGeneratedCode;
        private DevExpress.XtraEditors.ButtonEdit moveUpButton;
        private DevExpress.XtraEditors.ButtonEdit moveDownButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemFileReferencePath;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemOpenFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnSaveProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnEditProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRoms;
        private DevExpress.XtraEditors.SimpleButton btnAddRom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateRom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnEditRom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnSetRomOffset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnClearRoms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnSaveRomList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btnLoadRomList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnDumpRom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnStartTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.GridControl gridControlRoms;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRoms;
        private DevExpress.XtraGrid.Columns.GridColumn colRomsRomName;
        private DevExpress.XtraGrid.Columns.GridColumn colRomsStartAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRomsRomSize;
        private DevExpress.XtraGrid.Columns.GridColumn colRomsRomSha1;
        private DevExpress.XtraGrid.Columns.GridColumn colRomsRomStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRomsTestResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.GridControl gridControlRomErrors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRomErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colRomErrorsMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colRomErrorsDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutRomErrors;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMemoryMap;
        private DevExpress.XtraEditors.SimpleButton btnNewMemoryMap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateMemory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton btnRemoveMemory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton btnClearMemoryMap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton btnAddMemory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton btnDownloadMemory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnUploadMemory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.GridControl gridControlMemory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMemory;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryMemoryArea;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryMemoryType;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryStartAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryEndAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryAddressLength;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMemoryTests;
        private DevExpress.XtraEditors.SimpleButton btnAddMemoryTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateMemoryTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton btnDeleteMemoryTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton btnRunMemoryTests;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton btnShowMemoryTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btnResetMemoryTests;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraGrid.GridControl gridControlMemoryTests;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMemoryTests;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsMemoryArea;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsStartAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsEndAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsAddressLength;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsTestStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMemoryTestsTestResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTests;
        private DevExpress.XtraEditors.SimpleButton btnAddTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnDelTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton btnDeleteTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SimpleButton btnRunTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SimpleButton btnDisplayTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton btnCancelScript;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.SimpleButton btnUploadTests;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraGrid.GridControl gridControlTests;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTests;
        private DevExpress.XtraGrid.Columns.GridColumn colTestsSortOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colTestsTestName;
        private DevExpress.XtraGrid.Columns.GridColumn colTestsStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTestsStatusDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colTestsDateLastRun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton btnLibrary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.SimpleButton btnInsertFragment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SimpleButton btnScanKeyboard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraGrid.GridControl gridControlErrors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorsMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorsDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraGrid.GridControl gridControlExecutionLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExecutionLog;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutionLogDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutionLogMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutionLogDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton btnCompilationErrorsSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SimpleButton btnCompilationErrorsClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupWatch;
        private DevExpress.XtraEditors.SimpleButton btnAddWatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.SimpleButton btnDeleteWatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateWatchpoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.SimpleButton btnRemoveWatchpoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.SimpleButton btnUploadWatchpoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.SimpleButton btnRobotScript;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.SimpleButton btnLabelView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraGrid.GridControl gridControlWatch;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWatch;
        private DevExpress.XtraGrid.Columns.GridColumn colWatchDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReferences;
        private DevExpress.XtraEditors.SimpleButton btnViewReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraGrid.GridControl gridControlReferences;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReferences;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencesTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencesFilename;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private Weldetra.Framework.BaseObjects.BaseErrorMessageCollection projectErrors = new Weldetra.Framework.BaseObjects.BaseErrorMessageCollection();
        private Weldetra.Framework.BaseObjects.BaseErrorMessageCollection romErrors = new Weldetra.Framework.BaseObjects.BaseErrorMessageCollection();
        private static Weldetra.Framework.BaseObjects.BaseErrorMessageCollection executionLog;
        private bool reportingChange = false;
        private bool cancelRun = false;
        private bool testRunning = false;
        private bool pauseRun = false;
    }
}
