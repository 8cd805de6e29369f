namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
	partial class MemoryDumpPage
	{
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControlMain = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
			this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			this.bindingSourceMemoryDump = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSourceDumpDetails = new System.Windows.Forms.BindingSource(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.textStartAddress = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textLength = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.comboSavedDumps = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.dropDownUtilities = new DevExpress.XtraEditors.DropDownButton();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.labelLastDump = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textSha1 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textCrc = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.checkEditGrid = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.memoEditNotes = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.gridControlDump = new DevExpress.XtraGrid.GridControl();
			this.gridViewDump = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.richEditUtilityOutput = new DevExpress.XtraRichEdit.RichEditControl();
			this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutGroupRawDump = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutGroupUtilityOutput = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedGroupDump = new DevExpress.XtraLayout.TabbedControlGroup();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textStartAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSavedDumps.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSha1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCrc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditGrid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlDump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupRawDump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupUtilityOutput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedGroupDump)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.Controls.Add(this.textStartAddress);
			this.layoutControlMain.Controls.Add(this.textLength);
			this.layoutControlMain.Controls.Add(this.simpleButton1);
			this.layoutControlMain.Controls.Add(this.comboSavedDumps);
			this.layoutControlMain.Controls.Add(this.simpleButton2);
			this.layoutControlMain.Controls.Add(this.simpleButton3);
			this.layoutControlMain.Controls.Add(this.dropDownUtilities);
			this.layoutControlMain.Controls.Add(this.labelLastDump);
			this.layoutControlMain.Controls.Add(this.textEdit1);
			this.layoutControlMain.Controls.Add(this.simpleButton4);
			this.layoutControlMain.Controls.Add(this.textSha1);
			this.layoutControlMain.Controls.Add(this.textCrc);
			this.layoutControlMain.Controls.Add(this.checkEditGrid);
			this.layoutControlMain.Controls.Add(this.memoEditNotes);
			this.layoutControlMain.Controls.Add(this.gridControlDump);
			this.layoutControlMain.Controls.Add(this.richEditUtilityOutput);
			this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupRoot;
			this.layoutControlMain.Size = new System.Drawing.Size(1000, 700);
			this.layoutControlMain.TabIndex = 0;
			// 
			// textStartAddress
			// 
			this.textStartAddress.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			this.textStartAddress.Enter += new System.EventHandler(this.TXT_Address_Start_Enter);
			this.textStartAddress.Location = new System.Drawing.Point(2, 2);
			this.textStartAddress.Name = "textStartAddress";
			this.textStartAddress.Size = new System.Drawing.Size(176, 22);
			this.textStartAddress.StyleController = this.layoutControlMain;
			this.textStartAddress.TabIndex = 1;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.textStartAddress;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(180, 26);
			this.layoutControlItem1.Text = "Start";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(40, 13);
			// 
			// textLength
			// 
			this.textLength.TextChanged += new System.EventHandler(this.TextBoxLength_TextChanged);
			this.textLength.Enter += new System.EventHandler(this.TXT_Length_Enter);
			this.textLength.Location = new System.Drawing.Point(182, 2);
			this.textLength.Name = "textLength";
			this.textLength.Size = new System.Drawing.Size(176, 22);
			this.textLength.StyleController = this.layoutControlMain;
			this.textLength.TabIndex = 2;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.textLength;
			this.layoutControlItem2.Location = new System.Drawing.Point(180, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(180, 26);
			this.layoutControlItem2.Text = "Length";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(40, 13);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Click += new System.EventHandler(this.SimpleButton_Click);
			this.simpleButton1.Location = new System.Drawing.Point(362, 2);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(86, 22);
			this.simpleButton1.StyleController = this.layoutControlMain;
			this.simpleButton1.TabIndex = 3;
			this.simpleButton1.Text = "Dump";
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.simpleButton1;
			this.layoutControlItem3.Location = new System.Drawing.Point(360, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(90, 26);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// comboSavedDumps
			// 
			this.comboSavedDumps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboSavedDumps.SelectedIndexChanged += new System.EventHandler(this.DisplayDumpFile);
			this.comboSavedDumps.Location = new System.Drawing.Point(452, 2);
			this.comboSavedDumps.Name = "comboSavedDumps";
			this.comboSavedDumps.Size = new System.Drawing.Size(246, 22);
			this.comboSavedDumps.StyleController = this.layoutControlMain;
			this.comboSavedDumps.TabIndex = 4;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.comboSavedDumps;
			this.layoutControlItem4.Location = new System.Drawing.Point(450, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(250, 26);
			this.layoutControlItem4.Text = "Saved";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(40, 13);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Click += new System.EventHandler(this.SaveButtonJson_Clicked);
			this.simpleButton2.Location = new System.Drawing.Point(702, 2);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(96, 22);
			this.simpleButton2.StyleController = this.layoutControlMain;
			this.simpleButton2.TabIndex = 5;
			this.simpleButton2.Text = "Save Dump...";
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.simpleButton2;
			this.layoutControlItem5.Location = new System.Drawing.Point(700, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// simpleButton3
			// 
			this.simpleButton3.Click += new System.EventHandler(this.SaveButtonBinary_Clicked);
			this.simpleButton3.Location = new System.Drawing.Point(802, 2);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(96, 22);
			this.simpleButton3.StyleController = this.layoutControlMain;
			this.simpleButton3.TabIndex = 6;
			this.simpleButton3.Text = "Save Binary...";
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.simpleButton3;
			this.layoutControlItem6.Location = new System.Drawing.Point(800, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(100, 26);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// dropDownUtilities
			// 
			this.dropDownUtilities.Location = new System.Drawing.Point(902, 2);
			this.dropDownUtilities.Name = "dropDownUtilities";
			this.dropDownUtilities.Size = new System.Drawing.Size(96, 22);
			this.dropDownUtilities.StyleController = this.layoutControlMain;
			this.dropDownUtilities.TabIndex = 7;
			this.dropDownUtilities.Text = "Utilities";
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.dropDownUtilities;
			this.layoutControlItem7.Location = new System.Drawing.Point(900, 0);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(100, 26);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// labelLastDump
			// 
			this.labelLastDump.Location = new System.Drawing.Point(2, 28);
			this.labelLastDump.Name = "labelLastDump";
			this.labelLastDump.Size = new System.Drawing.Size(196, 22);
			this.labelLastDump.StyleController = this.layoutControlMain;
			this.labelLastDump.TabIndex = 8;
			this.labelLastDump.Text = "";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.labelLastDump;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(200, 26);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(236, 28);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(52, 20);
			this.textEdit1.StyleController = this.layoutControlMain;
			this.textEdit1.TabIndex = 13;
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.textEdit1;
			this.layoutControlItem14.Location = new System.Drawing.Point(200, 26);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(90, 26);
			this.layoutControlItem14.Text = "Value";
			this.layoutControlItem14.TextSize = new System.Drawing.Size(40, 13);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Click += new System.EventHandler(this.WriteButton_Click);
			this.simpleButton4.Location = new System.Drawing.Point(292, 28);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(66, 22);
			this.simpleButton4.StyleController = this.layoutControlMain;
			this.simpleButton4.TabIndex = 14;
			this.simpleButton4.Text = "Write";
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.simpleButton4;
			this.layoutControlItem15.Location = new System.Drawing.Point(290, 26);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(70, 26);
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// textSha1
			// 
			this.textSha1.Properties.ReadOnly = true;
			this.textSha1.Location = new System.Drawing.Point(362, 28);
			this.textSha1.Name = "textSha1";
			this.textSha1.Size = new System.Drawing.Size(336, 22);
			this.textSha1.StyleController = this.layoutControlMain;
			this.textSha1.TabIndex = 9;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.textSha1;
			this.layoutControlItem9.Location = new System.Drawing.Point(360, 26);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(340, 26);
			this.layoutControlItem9.Text = "SHA-1";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(40, 13);
			// 
			// textCrc
			// 
			this.textCrc.Properties.ReadOnly = true;
			this.textCrc.Location = new System.Drawing.Point(702, 28);
			this.textCrc.Name = "textCrc";
			this.textCrc.Size = new System.Drawing.Size(196, 22);
			this.textCrc.StyleController = this.layoutControlMain;
			this.textCrc.TabIndex = 10;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.textCrc;
			this.layoutControlItem10.Location = new System.Drawing.Point(700, 26);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(200, 26);
			this.layoutControlItem10.Text = "CRC";
			this.layoutControlItem10.TextSize = new System.Drawing.Size(40, 13);
			// 
			// checkEditGrid
			// 
			this.checkEditGrid.Properties.Caption = "Edit";
			this.checkEditGrid.Location = new System.Drawing.Point(902, 28);
			this.checkEditGrid.Name = "checkEditGrid";
			this.checkEditGrid.Size = new System.Drawing.Size(96, 22);
			this.checkEditGrid.StyleController = this.layoutControlMain;
			this.checkEditGrid.TabIndex = 11;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.checkEditGrid;
			this.layoutControlItem11.Location = new System.Drawing.Point(900, 26);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(100, 26);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			// 
			// memoEditNotes
			// 
			this.memoEditNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMemoryDump, "DumpNotes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.memoEditNotes.Location = new System.Drawing.Point(2, 54);
			this.memoEditNotes.Name = "memoEditNotes";
			this.memoEditNotes.Size = new System.Drawing.Size(996, 56);
			this.memoEditNotes.StyleController = this.layoutControlMain;
			this.memoEditNotes.TabIndex = 12;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.memoEditNotes;
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(1000, 60);
			this.layoutControlItem12.Text = "Notes";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(40, 13);
			// 
			// bindingSourceMemoryDump
			// 
			this.bindingSourceMemoryDump.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDump);
			// 
			// bindingSourceDumpDetails
			// 
			this.bindingSourceDumpDetails.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDumpLine);
			// 
			// gridControlDump
			// 
			this.gridControlDump.DataSource = this.bindingSourceDumpDetails;
			this.gridControlDump.Location = new System.Drawing.Point(14, 150);
			this.gridControlDump.MainView = this.gridViewDump;
			this.gridControlDump.Name = "gridControlDump";
			this.gridControlDump.Size = new System.Drawing.Size(972, 536);
			this.gridControlDump.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewDump});
			// 
			// gridViewDump
			// 
			this.gridViewDump.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn4,
			this.gridColumn5,
			this.gridColumn6,
			this.gridColumn7,
			this.gridColumn8,
			this.gridColumn9,
			this.gridColumn10,
			this.gridColumn11,
			this.gridColumn12,
			this.gridColumn13,
			this.gridColumn14,
			this.gridColumn15,
			this.gridColumn16,
			this.gridColumn17,
			this.gridColumn18});
			this.gridViewDump.GridControl = this.gridControlDump;
			this.gridViewDump.Name = "gridViewDump";
			this.gridViewDump.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Address";
			this.gridColumn1.FieldName = "Address";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "00";
			this.gridColumn2.FieldName = "Byte1";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "01";
			this.gridColumn3.FieldName = "Byte2";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "02";
			this.gridColumn4.FieldName = "Byte3";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "03";
			this.gridColumn5.FieldName = "Byte4";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "04";
			this.gridColumn6.FieldName = "Byte5";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "05";
			this.gridColumn7.FieldName = "Byte6";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "06";
			this.gridColumn8.FieldName = "Byte7";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "07";
			this.gridColumn9.FieldName = "Byte8";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "08";
			this.gridColumn10.FieldName = "Byte9";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 9;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "09";
			this.gridColumn11.FieldName = "Byte10";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 10;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "0A";
			this.gridColumn12.FieldName = "Byte11";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 11;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "0B";
			this.gridColumn13.FieldName = "Byte12";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 12;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "0C";
			this.gridColumn14.FieldName = "Byte13";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 13;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "0D";
			this.gridColumn15.FieldName = "Byte14";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 14;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "0E";
			this.gridColumn16.FieldName = "Byte15";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 15;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "0F";
			this.gridColumn17.FieldName = "Byte16";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 16;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "ASCII";
			this.gridColumn18.FieldName = "AsciiDisplay";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 17;
			// 
			// richEditUtilityOutput
			// 
			this.richEditUtilityOutput.Location = new System.Drawing.Point(14, 150);
			this.richEditUtilityOutput.Name = "richEditUtilityOutput";
			this.richEditUtilityOutput.ReadOnly = true;
			this.richEditUtilityOutput.Size = new System.Drawing.Size(972, 536);
			// 
			// layoutItemGrid
			// 
			this.layoutItemGrid.Control = this.gridControlDump;
			this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
			this.layoutItemGrid.Name = "layoutItemGrid";
			this.layoutItemGrid.Size = new System.Drawing.Size(976, 540);
			this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutItemGrid.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.richEditUtilityOutput;
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(976, 540);
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// layoutGroupRawDump
			// 
			this.layoutGroupRawDump.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutItemGrid});
			this.layoutGroupRawDump.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupRawDump.Name = "layoutGroupRawDump";
			this.layoutGroupRawDump.Size = new System.Drawing.Size(976, 540);
			this.layoutGroupRawDump.Text = "Raw Dump";
			// 
			// layoutGroupUtilityOutput
			// 
			this.layoutGroupUtilityOutput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem13});
			this.layoutGroupUtilityOutput.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupUtilityOutput.Name = "layoutGroupUtilityOutput";
			this.layoutGroupUtilityOutput.Size = new System.Drawing.Size(976, 540);
			this.layoutGroupUtilityOutput.Text = "Utility Output";
			// 
			// tabbedGroupDump
			// 
			this.tabbedGroupDump.Location = new System.Drawing.Point(0, 112);
			this.tabbedGroupDump.Name = "tabbedGroupDump";
			this.tabbedGroupDump.SelectedTabPage = this.layoutGroupRawDump;
			this.tabbedGroupDump.Size = new System.Drawing.Size(1000, 588);
			this.tabbedGroupDump.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutGroupRawDump,
			this.layoutGroupUtilityOutput});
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
			this.layoutControlItem6,
			this.layoutControlItem7,
			this.layoutControlItem8,
			this.layoutControlItem14,
			this.layoutControlItem15,
			this.layoutControlItem9,
			this.layoutControlItem10,
			this.layoutControlItem11,
			this.layoutControlItem12,
			this.tabbedGroupDump});
			this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
			this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 700);
			this.layoutControlGroupRoot.TextVisible = false;
			// 
			// MemoryDumpPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlMain);
			this.Name = "MemoryDumpPage";
			this.PageDescription = "Memory Dump";
			this.Size = new System.Drawing.Size(1000, 700);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textStartAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSavedDumps.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSha1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCrc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditGrid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditNotes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlDump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupRawDump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupUtilityOutput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedGroupDump)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
