/*
 * Builds the page's controls, tabbed layout, sixteen-column hex byte grid and event wiring.
 */
using System;
using System.Windows.Forms;
using Weldetra.DeveloperExpress.Controls;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
   public partial class MemoryDumpPage : BaseUserPage
   {
      /// <summary>
      /// Grid rows come from the "Dump" member of the MemoryDump binding source.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemoryDumpPage));
         DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
         this.layoutControl = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
         this.hideButton = new DevExpress.XtraEditors.SimpleButton();
         this.showButton = new DevExpress.XtraEditors.SimpleButton();
         this.showMemoryReadCheckEdit = new DevExpress.XtraEditors.CheckEdit();
         this.showHardwareStateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
         this.vButton = new DevExpress.XtraEditors.SimpleButton();
         this.hardwareJsonStateTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.hardwareTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.cpuPausedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
         this.isRecordingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
         this.showForAllItemsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
         this.getAndOpenButton = new DevExpress.XtraEditors.SimpleButton();
         this.getButton = new DevExpress.XtraEditors.SimpleButton();
         this.dumpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.openLocalButton = new DevExpress.XtraEditors.SimpleButton();
         this.saveButton = new DevExpress.XtraEditors.SimpleButton();
         this.memoryRichEditControl = new DevExpress.XtraRichEdit.RichEditControl();
         this.clearDropDownButton = new DevExpress.XtraEditors.DropDownButton();
         this.cpuAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.runButton = new DevExpress.XtraEditors.SimpleButton();
         this.loadIntoUiButton = new DevExpress.XtraEditors.SimpleButton();
         this.scanlineOffsetTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.cpuInstructionTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.scanlineCycleTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.conditionTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.cycleTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.statusLabel = new DevExpress.XtraEditors.LabelControl();
         this.filterMemoEdit = new DevExpress.XtraEditors.MemoEdit();
         this.memoryDumpBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.downloadFileButton = new DevExpress.XtraEditors.SimpleButton();
         this.dumpFileSizeLabel = new DevExpress.XtraEditors.LabelControl();
         this.connectDebuggerButton = new DevExpress.XtraEditors.SimpleButton();
         this.sizeToDumpTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.memoryRangeTextEdit = new DevExpress.XtraEditors.TextEdit();
         this.dumpGridControl = new DevExpress.XtraGrid.GridControl();
         this.dumpBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.dumpGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
         this.descriptionRichTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
         this.col0 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.byteTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col6 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col7 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col8 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.col9 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colA = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colB = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colC = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colD = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colE = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colF = new DevExpress.XtraGrid.Columns.GridColumn();
         this.clientsComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
         this.openButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
         this.rootLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
         this.statusLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.memoryTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
         this.watchingMemoryLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
         this.openLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.dumpGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.cpuAddressLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.cpuInstructionLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.scanlineOffsetLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.scanlineCycleLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.cycleLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.conditionLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.isRecordingLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.cpuPausedLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.vButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.editingMemoryLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
         this.clearLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.richEditLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.saveLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.hardwareLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
         this.clientsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.memoryRangeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.sizeToDumpLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.connectDebuggerLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.downloadFileLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.openLocalLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.runLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.filterLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.loadIntoUiLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.dumpFileSizeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.showLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.hideLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.optionsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
         this.hardwareTypeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.hardwareJsonStateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.dumpAddressLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.getLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.getAndOpenLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.showForAllItemsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.showHardwareStateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.showMemoryReadLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
         this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
         this.refreshTimer = new System.Windows.Forms.Timer(this.components);
         this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
         this.layoutControl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.showMemoryReadCheckEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.showHardwareStateCheckEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hardwareJsonStateTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hardwareTypeTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cpuPausedCheckEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.isRecordingCheckEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.showForAllItemsCheckEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpAddressTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cpuAddressTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.scanlineOffsetTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cpuInstructionTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.scanlineCycleTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.conditionTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cycleTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.filterMemoEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.memoryDumpBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.sizeToDumpTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.memoryRangeTextEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpGridControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpGridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.descriptionRichTextEdit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.byteTextEdit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.clientsComboBoxEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.openButtonEdit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.statusLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.memoryTabbedGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.watchingMemoryLayoutGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.openLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpGridLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cpuAddressLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cpuInstructionLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.scanlineOffsetLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.scanlineCycleLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cycleLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.conditionLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.isRecordingLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cpuPausedLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.vButtonLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.editingMemoryLayoutGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.clearLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.richEditLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.saveLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hardwareLayoutGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.clientsLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.memoryRangeLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.sizeToDumpLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.connectDebuggerLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.downloadFileLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.openLocalLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.runLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.filterLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.loadIntoUiLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpFileSizeLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.showLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hideLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.optionsLayoutGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hardwareTypeLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.hardwareJsonStateLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dumpAddressLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.getLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.getAndOpenLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.showForAllItemsLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.showHardwareStateLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.showMemoryReadLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
         this.SuspendLayout();
         // 
         // layoutControl
         // 
         this.layoutControl.AllowCustomization = false;
         this.layoutControl.AllowLayoutDeleting = false;
         this.layoutControl.AllowLayoutLoading = false;
         this.layoutControl.AllowLayoutSaving = false;
         this.layoutControl.Controls.Add(this.hideButton);
         this.layoutControl.Controls.Add(this.showButton);
         this.layoutControl.Controls.Add(this.showMemoryReadCheckEdit);
         this.layoutControl.Controls.Add(this.showHardwareStateCheckEdit);
         this.layoutControl.Controls.Add(this.vButton);
         this.layoutControl.Controls.Add(this.hardwareJsonStateTextEdit);
         this.layoutControl.Controls.Add(this.hardwareTypeTextEdit);
         this.layoutControl.Controls.Add(this.cpuPausedCheckEdit);
         this.layoutControl.Controls.Add(this.isRecordingCheckEdit);
         this.layoutControl.Controls.Add(this.showForAllItemsCheckEdit);
         this.layoutControl.Controls.Add(this.getAndOpenButton);
         this.layoutControl.Controls.Add(this.getButton);
         this.layoutControl.Controls.Add(this.dumpAddressTextEdit);
         this.layoutControl.Controls.Add(this.openLocalButton);
         this.layoutControl.Controls.Add(this.saveButton);
         this.layoutControl.Controls.Add(this.memoryRichEditControl);
         this.layoutControl.Controls.Add(this.clearDropDownButton);
         this.layoutControl.Controls.Add(this.cpuAddressTextEdit);
         this.layoutControl.Controls.Add(this.runButton);
         this.layoutControl.Controls.Add(this.loadIntoUiButton);
         this.layoutControl.Controls.Add(this.scanlineOffsetTextEdit);
         this.layoutControl.Controls.Add(this.cpuInstructionTextEdit);
         this.layoutControl.Controls.Add(this.scanlineCycleTextEdit);
         this.layoutControl.Controls.Add(this.conditionTextEdit);
         this.layoutControl.Controls.Add(this.cycleTextEdit);
         this.layoutControl.Controls.Add(this.statusLabel);
         this.layoutControl.Controls.Add(this.filterMemoEdit);
         this.layoutControl.Controls.Add(this.downloadFileButton);
         this.layoutControl.Controls.Add(this.dumpFileSizeLabel);
         this.layoutControl.Controls.Add(this.connectDebuggerButton);
         this.layoutControl.Controls.Add(this.sizeToDumpTextEdit);
         this.layoutControl.Controls.Add(this.memoryRangeTextEdit);
         this.layoutControl.Controls.Add(this.dumpGridControl);
         this.layoutControl.Controls.Add(this.clientsComboBoxEdit);
         this.layoutControl.Controls.Add(this.openButtonEdit);
         this.layoutControl.CustomLayoutKey = "";
         this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl.Location = new System.Drawing.Point(0, 0);
         this.layoutControl.MachineKey = "";
         this.layoutControl.Name = "layoutControl1";
         this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1132, 212, 896, 721);
         this.layoutControl.Root = this.rootLayoutGroup;
         this.layoutControl.Size = new System.Drawing.Size(968, 647);
         this.layoutControl.TabIndex = 0;
         this.layoutControl.Text = "layoutControl1";
         this.layoutControl.UserKey = "";
         // 
         // hideButton
         // 
         this.hideButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("a4coZp5key.ImageOptions.Image")));
         this.hideButton.Location = new System.Drawing.Point(626, 99);
         this.hideButton.Name = "a4coZp5key";
         this.hideButton.Size = new System.Drawing.Size(79, 22);
         this.hideButton.StyleController = this.layoutControl;
         this.hideButton.TabIndex = 37;
         this.hideButton.Text = "Hide";
         this.hideButton.Click += new System.EventHandler(this.hideButton_Click);
         // 
         // showButton
         // 
         this.showButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("eHdo0sAhk1.ImageOptions.Image")));
         this.showButton.Location = new System.Drawing.Point(423, 99);
         this.showButton.Name = "eHdo0sAhk1";
         this.showButton.Size = new System.Drawing.Size(79, 22);
         this.showButton.StyleController = this.layoutControl;
         this.showButton.TabIndex = 36;
         this.showButton.Text = "Show";
         this.showButton.Click += new System.EventHandler(this.showButton_Click);
         // 
         // showMemoryReadCheckEdit
         // 
         this.showMemoryReadCheckEdit.Location = new System.Drawing.Point(365, 264);
         this.showMemoryReadCheckEdit.Name = "wj9sV6iX3j";
         this.showMemoryReadCheckEdit.Properties.Caption = "Show Memory Read";
         this.showMemoryReadCheckEdit.Size = new System.Drawing.Size(176, 20);
         this.showMemoryReadCheckEdit.StyleController = this.layoutControl;
         toolTipTitleItem1.Text = "Show Memory Read";
         toolTipItem1.Text = "Show memory read in formated table view";
         superToolTip1.Items.Add(toolTipTitleItem1);
         superToolTip1.Items.Add(toolTipItem1);
         this.showMemoryReadCheckEdit.SuperTip = superToolTip1;
         this.showMemoryReadCheckEdit.TabIndex = 35;
         // 
         // showHardwareStateCheckEdit
         // 
         this.showHardwareStateCheckEdit.Location = new System.Drawing.Point(24, 264);
         this.showHardwareStateCheckEdit.Name = "Ek3sWp0BWg";
         this.showHardwareStateCheckEdit.Properties.Caption = "Show Internal Hardware State";
         this.showHardwareStateCheckEdit.Size = new System.Drawing.Size(191, 20);
         this.showHardwareStateCheckEdit.StyleController = this.layoutControl;
         toolTipTitleItem2.Text = "Show Internal Hardware State";
         toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
         superToolTip2.Items.Add(toolTipTitleItem2);
         superToolTip2.Items.Add(toolTipItem2);
         this.showHardwareStateCheckEdit.SuperTip = superToolTip2;
         this.showHardwareStateCheckEdit.TabIndex = 34;
         // 
         // vButton
         // 
         this.vButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("qX0s64hTZR.ImageOptions.Image")));
         this.vButton.Location = new System.Drawing.Point(660, 560);
         this.vButton.Name = "qX0s64hTZR";
         this.vButton.Size = new System.Drawing.Size(151, 22);
         this.vButton.StyleController = this.layoutControl;
         this.vButton.TabIndex = 33;
         this.vButton.Text = "v";
         this.vButton.Click += new System.EventHandler(this.vButton_Click);
         // 
         // hardwareJsonStateTextEdit
         // 
         this.hardwareJsonStateTextEdit.Location = new System.Drawing.Point(219, 240);
         this.hardwareJsonStateTextEdit.Name = "Q3jsqqQU35";
         this.hardwareJsonStateTextEdit.Size = new System.Drawing.Size(142, 20);
         this.hardwareJsonStateTextEdit.StyleController = this.layoutControl;
         superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem3.Text = "Internal Hardware State";
         toolTipItem3.LeftIndent = 6;
         toolTipItem3.Text = "Internal state of the hardware in json format";
         superToolTip3.Items.Add(toolTipTitleItem3);
         superToolTip3.Items.Add(toolTipItem3);
         this.hardwareJsonStateTextEdit.SuperTip = superToolTip3;
         this.hardwareJsonStateTextEdit.TabIndex = 32;
         // 
         // hardwareTypeTextEdit
         // 
         this.hardwareTypeTextEdit.Location = new System.Drawing.Point(24, 240);
         this.hardwareTypeTextEdit.Name = "MDTslFcxu9";
         this.hardwareTypeTextEdit.Size = new System.Drawing.Size(191, 20);
         this.hardwareTypeTextEdit.StyleController = this.layoutControl;
         toolTipTitleItem4.Text = "Internal Hardware State Type";
         toolTipItem4.LeftIndent = 6;
         toolTipItem4.Text = "Hardware Name or Concole Name for item with no hardware";
         superToolTip4.Items.Add(toolTipTitleItem4);
         superToolTip4.Items.Add(toolTipItem4);
         this.hardwareTypeTextEdit.SuperTip = superToolTip4;
         this.hardwareTypeTextEdit.TabIndex = 31;
         // 
         // cpuPausedCheckEdit
         // 
         this.cpuPausedCheckEdit.Location = new System.Drawing.Point(501, 586);
         this.cpuPausedCheckEdit.Name = "OLSsdg117L";
         this.cpuPausedCheckEdit.Properties.Caption = "Cpu Paused";
         this.cpuPausedCheckEdit.Size = new System.Drawing.Size(155, 20);
         this.cpuPausedCheckEdit.StyleController = this.layoutControl;
         this.cpuPausedCheckEdit.TabIndex = 30;
         // 
         // isRecordingCheckEdit
         // 
         this.isRecordingCheckEdit.Location = new System.Drawing.Point(501, 560);
         this.isRecordingCheckEdit.Name = "N39sBs3Aeb";
         this.isRecordingCheckEdit.Properties.Caption = "Is Recording";
         this.isRecordingCheckEdit.Size = new System.Drawing.Size(108, 20);
         this.isRecordingCheckEdit.StyleController = this.layoutControl;
         this.isRecordingCheckEdit.TabIndex = 29;
         this.isRecordingCheckEdit.CheckedChanged += new System.EventHandler(this.isRecordingCheckEdit_CheckedChanged);
         // 
         // showForAllItemsCheckEdit
         // 
         this.showForAllItemsCheckEdit.EditValue = true;
         this.showForAllItemsCheckEdit.Location = new System.Drawing.Point(727, 238);
         this.showForAllItemsCheckEdit.Name = "VaIsFQvQTC";
         this.showForAllItemsCheckEdit.Properties.Caption = "Show for all items (slower)";
         this.showForAllItemsCheckEdit.Size = new System.Drawing.Size(217, 20);
         this.showForAllItemsCheckEdit.StyleController = this.layoutControl;
         this.showForAllItemsCheckEdit.TabIndex = 28;
         // 
         // getAndOpenButton
         // 
         this.getAndOpenButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("J5nsrwtVBY.ImageOptions.Image")));
         this.getAndOpenButton.Location = new System.Drawing.Point(601, 238);
         this.getAndOpenButton.Name = "J5nsrwtVBY";
         this.getAndOpenButton.Size = new System.Drawing.Size(122, 22);
         this.getAndOpenButton.StyleController = this.layoutControl;
         toolTipTitleItem5.Text = "Get & Open";
         toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
         superToolTip5.Items.Add(toolTipTitleItem5);
         superToolTip5.Items.Add(toolTipItem5);
         this.getAndOpenButton.SuperTip = superToolTip5;
         this.getAndOpenButton.TabIndex = 27;
         this.getAndOpenButton.Text = "Get & Open";
         this.getAndOpenButton.Click += new System.EventHandler(this.getAndOpenButton_Click);
         // 
         // getButton
         // 
         this.getButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kj7syFHSVr.ImageOptions.Image")));
         this.getButton.Location = new System.Drawing.Point(511, 238);
         this.getButton.Name = "kj7syFHSVr";
         this.getButton.Size = new System.Drawing.Size(86, 22);
         this.getButton.StyleController = this.layoutControl;
         toolTipTitleItem6.Text = "Get ";
         toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
         superToolTip6.Items.Add(toolTipTitleItem6);
         superToolTip6.Items.Add(toolTipItem6);
         this.getButton.SuperTip = superToolTip6;
         this.getButton.TabIndex = 26;
         this.getButton.Text = "Get";
         this.getButton.Click += new System.EventHandler(this.getButton_Click);
         // 
         // dumpAddressTextEdit
         // 
         this.dumpAddressTextEdit.EditValue = "0xFFFFF";
         this.dumpAddressTextEdit.Location = new System.Drawing.Point(365, 240);
         this.dumpAddressTextEdit.Name = "nv1sRHng37";
         this.dumpAddressTextEdit.Size = new System.Drawing.Size(142, 20);
         this.dumpAddressTextEdit.StyleController = this.layoutControl;
         superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem7.Text = "Get ";
         toolTipItem7.LeftIndent = 6;
         toolTipItem7.Text = "Address to Dump";
         superToolTip7.Items.Add(toolTipTitleItem7);
         superToolTip7.Items.Add(toolTipItem7);
         this.dumpAddressTextEdit.SuperTip = superToolTip7;
         this.dumpAddressTextEdit.TabIndex = 25;
         // 
         // openLocalButton
         // 
         this.openLocalButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DphsCrMbk5.ImageOptions.Image")));
         this.openLocalButton.Location = new System.Drawing.Point(709, 99);
         this.openLocalButton.Name = "DphsCrMbk5";
         this.openLocalButton.Size = new System.Drawing.Size(118, 22);
         this.openLocalButton.StyleController = this.layoutControl;
         toolTipTitleItem8.Text = "Open";
         toolTipItem8.LeftIndent = 6;
         toolTipItem8.Text = "Open Input File from Local Computer";
         superToolTip8.Items.Add(toolTipTitleItem8);
         superToolTip8.Items.Add(toolTipItem8);
         this.openLocalButton.SuperTip = superToolTip8;
         this.openLocalButton.TabIndex = 24;
         this.openLocalButton.Text = "Open Local";
         this.openLocalButton.Click += new System.EventHandler(this.openLocalButton_Click);
         // 
         // saveButton
         // 
         this.saveButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sRdst6uT32.ImageOptions.Image")));
         this.saveButton.Location = new System.Drawing.Point(123, 335);
         this.saveButton.Name = "sRdst6uT32";
         this.saveButton.Size = new System.Drawing.Size(88, 22);
         this.saveButton.StyleController = this.layoutControl;
         this.saveButton.TabIndex = 23;
         this.saveButton.Text = "Save";
         this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
         // 
         // memoryRichEditControl
         // 
         this.memoryRichEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
         this.memoryRichEditControl.Appearance.Text.Font = new System.Drawing.Font("JetBrains Mono", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.memoryRichEditControl.Appearance.Text.Options.UseFont = true;
         this.memoryRichEditControl.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
         this.memoryRichEditControl.Location = new System.Drawing.Point(24, 361);
         this.memoryRichEditControl.Name = "ujWsX8XcR9";
         this.memoryRichEditControl.Views.SimpleView.AllowDisplayLineNumbers = true;
         this.memoryRichEditControl.Views.SimpleView.WordWrap = false;
         this.memoryRichEditControl.Size = new System.Drawing.Size(920, 245);
         this.memoryRichEditControl.TabIndex = 22;
         // 
         // clearDropDownButton
         // 
         this.clearDropDownButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ra5sgdTdcO.ImageOptions.Image")));
         this.clearDropDownButton.Location = new System.Drawing.Point(24, 335);
         this.clearDropDownButton.Name = "ra5sgdTdcO";
         this.clearDropDownButton.Size = new System.Drawing.Size(95, 22);
         this.clearDropDownButton.StyleController = this.layoutControl;
         this.clearDropDownButton.TabIndex = 1;
         this.clearDropDownButton.Text = "Clear";
         this.clearDropDownButton.Click += new System.EventHandler(this.clearDropDownButton_Click);
         // 
         // cpuAddressTextEdit
         // 
         this.cpuAddressTextEdit.Location = new System.Drawing.Point(82, 560);
         this.cpuAddressTextEdit.Name = "eyQsKQRuw3";
         this.cpuAddressTextEdit.Properties.ReadOnly = true;
         this.cpuAddressTextEdit.Size = new System.Drawing.Size(54, 20);
         this.cpuAddressTextEdit.StyleController = this.layoutControl;
         this.cpuAddressTextEdit.TabIndex = 20;
         // 
         // runButton
         // 
         this.runButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("opQsDV5R4o.ImageOptions.Image")));
         this.runButton.Location = new System.Drawing.Point(859, 99);
         this.runButton.Name = "opQsDV5R4o";
         this.runButton.Size = new System.Drawing.Size(75, 22);
         this.runButton.StyleController = this.layoutControl;
         this.runButton.TabIndex = 19;
         this.runButton.Text = "Run";
         this.runButton.Click += new System.EventHandler(this.runButton_Click);
         // 
         // loadIntoUiButton
         // 
         this.loadIntoUiButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AoJs8fpR3D.ImageOptions.Image")));
         this.loadIntoUiButton.Location = new System.Drawing.Point(702, 59);
         this.loadIntoUiButton.Name = "AoJs8fpR3D";
         this.loadIntoUiButton.Size = new System.Drawing.Size(105, 22);
         this.loadIntoUiButton.StyleController = this.layoutControl;
         this.loadIntoUiButton.TabIndex = 18;
         this.loadIntoUiButton.Text = "Load into UI";
         this.loadIntoUiButton.Click += new System.EventHandler(this.loadIntoUiButton_Click);
         // 
         // scanlineOffsetTextEdit
         // 
         this.scanlineOffsetTextEdit.Location = new System.Drawing.Point(325, 560);
         this.scanlineOffsetTextEdit.Name = "tvUs1olbAu";
         this.scanlineOffsetTextEdit.Properties.ReadOnly = true;
         this.scanlineOffsetTextEdit.Size = new System.Drawing.Size(50, 20);
         this.scanlineOffsetTextEdit.StyleController = this.layoutControl;
         this.scanlineOffsetTextEdit.TabIndex = 17;
         // 
         // cpuInstructionTextEdit
         // 
         this.cpuInstructionTextEdit.Location = new System.Drawing.Point(197, 560);
         this.cpuInstructionTextEdit.Name = "ncGs4WTZyJ";
         this.cpuInstructionTextEdit.Properties.ReadOnly = true;
         this.cpuInstructionTextEdit.Size = new System.Drawing.Size(50, 20);
         this.cpuInstructionTextEdit.StyleController = this.layoutControl;
         this.cpuInstructionTextEdit.TabIndex = 16;
         // 
         // scanlineCycleTextEdit
         // 
         this.scanlineCycleTextEdit.Location = new System.Drawing.Point(447, 560);
         this.scanlineCycleTextEdit.Name = "Lv5s0vcfPd";
         this.scanlineCycleTextEdit.Properties.ReadOnly = true;
         this.scanlineCycleTextEdit.Size = new System.Drawing.Size(50, 20);
         this.scanlineCycleTextEdit.StyleController = this.layoutControl;
         this.scanlineCycleTextEdit.TabIndex = 15;
         // 
         // conditionTextEdit
         // 
         this.conditionTextEdit.Location = new System.Drawing.Point(286, 586);
         this.conditionTextEdit.Name = "XjFs20C3lZ";
         this.conditionTextEdit.Properties.ReadOnly = true;
         this.conditionTextEdit.Size = new System.Drawing.Size(211, 20);
         this.conditionTextEdit.StyleController = this.layoutControl;
         this.conditionTextEdit.TabIndex = 14;
         // 
         // cycleTextEdit
         // 
         this.cycleTextEdit.Location = new System.Drawing.Point(76, 586);
         this.cycleTextEdit.Name = "m8YsYXPRwc";
         this.cycleTextEdit.Properties.ReadOnly = true;
         this.cycleTextEdit.Size = new System.Drawing.Size(171, 20);
         this.cycleTextEdit.StyleController = this.layoutControl;
         this.cycleTextEdit.TabIndex = 13;
         // 
         // statusLabel
         // 
         this.statusLabel.Location = new System.Drawing.Point(12, 622);
         this.statusLabel.Name = "H9PhE3UNlX";
         this.statusLabel.Size = new System.Drawing.Size(31, 13);
         this.statusLabel.StyleController = this.layoutControl;
         this.statusLabel.TabIndex = 12;
         this.statusLabel.Text = "Status:";
         // 
         // filterMemoEdit
         // 
         this.filterMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.memoryDumpBindingSource, "InputFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.filterMemoEdit.Location = new System.Drawing.Point(24, 141);
         this.filterMemoEdit.Name = "GZIhkX4AdZ";
         this.filterMemoEdit.Size = new System.Drawing.Size(920, 24);
         this.filterMemoEdit.StyleController = this.layoutControl;
         this.filterMemoEdit.TabIndex = 10;
         // 
         // memoryDumpBindingSource
         // 
         this.memoryDumpBindingSource.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDump);
         // 
         // downloadFileButton
         // 
         this.downloadFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("zCdhe7Z51r.ImageOptions.Image")));
         this.downloadFileButton.Location = new System.Drawing.Point(506, 99);
         this.downloadFileButton.Name = "zCdhe7Z51r";
         this.downloadFileButton.Size = new System.Drawing.Size(106, 22);
         this.downloadFileButton.StyleController = this.layoutControl;
         this.downloadFileButton.TabIndex = 9;
         this.downloadFileButton.Text = "Download File";
         this.downloadFileButton.Click += new System.EventHandler(this.downloadFileButton_Click);
         // 
         // dumpFileSizeLabel
         // 
         this.dumpFileSizeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.memoryDumpBindingSource, "InputSize", true, System.Windows.Forms.DataSourceUpdateMode.Never));
         this.dumpFileSizeLabel.Location = new System.Drawing.Point(811, 61);
         this.dumpFileSizeLabel.Name = "MDKhBMQZ3L";
         this.dumpFileSizeLabel.Size = new System.Drawing.Size(116, 13);
         this.dumpFileSizeLabel.StyleController = this.layoutControl;
         this.dumpFileSizeLabel.TabIndex = 7;
         this.dumpFileSizeLabel.Text = "0";
         // 
         // connectDebuggerButton
         // 
         this.connectDebuggerButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pYrhu7xJwj.ImageOptions.Image")));
         this.connectDebuggerButton.Location = new System.Drawing.Point(295, 99);
         this.connectDebuggerButton.Name = "pYrhu7xJwj";
         this.connectDebuggerButton.Size = new System.Drawing.Size(124, 22);
         this.connectDebuggerButton.StyleController = this.layoutControl;
         this.connectDebuggerButton.TabIndex = 6;
         this.connectDebuggerButton.Text = "Connect Debugger";
         this.connectDebuggerButton.Click += new System.EventHandler(this.connectDebuggerButton_Click);
         // 
         // sizeToDumpTextEdit
         // 
         this.sizeToDumpTextEdit.Location = new System.Drawing.Point(168, 101);
         this.sizeToDumpTextEdit.Name = "OvahdwKyL1";
         this.sizeToDumpTextEdit.Size = new System.Drawing.Size(123, 20);
         this.sizeToDumpTextEdit.StyleController = this.layoutControl;
         superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem9.Text = "Unused";
         toolTipItem9.LeftIndent = 6;
         toolTipItem9.Text = "Internal state of the hardware in json format";
         superToolTip9.Items.Add(toolTipTitleItem9);
         superToolTip9.Items.Add(toolTipItem9);
         this.sizeToDumpTextEdit.SuperTip = superToolTip9;
         this.sizeToDumpTextEdit.TabIndex = 5;
         this.sizeToDumpTextEdit.EditValueChanged += new System.EventHandler(this.sizeToDumpTextEdit_EditValueChanged);
         this.sizeToDumpTextEdit.Enter += new System.EventHandler(this.sizeToDumpTextEdit_Enter);
         this.sizeToDumpTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sizeToDumpTextEdit_KeyUp);
         // 
         // memoryRangeTextEdit
         // 
         this.memoryRangeTextEdit.Location = new System.Drawing.Point(24, 101);
         this.memoryRangeTextEdit.Name = "NIwhMPix5K";
         this.memoryRangeTextEdit.Size = new System.Drawing.Size(140, 20);
         this.memoryRangeTextEdit.StyleController = this.layoutControl;
         toolTipTitleItem10.Text = "Client & Sessions";
         toolTipItem10.LeftIndent = 6;
         toolTipItem10.Text = "Hardware Name or Concole Name for item with no hardware";
         superToolTip10.Items.Add(toolTipTitleItem10);
         superToolTip10.Items.Add(toolTipItem10);
         this.memoryRangeTextEdit.SuperTip = superToolTip10;
         this.memoryRangeTextEdit.TabIndex = 4;
         this.memoryRangeTextEdit.EditValueChanged += new System.EventHandler(this.memoryRangeTextEdit_EditValueChanged);
         this.memoryRangeTextEdit.Enter += new System.EventHandler(this.memoryRangeTextEdit_Enter);
         // 
         // dumpGridControl
         // 
         this.dumpGridControl.DataSource = this.dumpBindingSource;
         this.dumpGridControl.Font = new System.Drawing.Font("JetBrains Mono", 8.25F);
         this.dumpGridControl.Location = new System.Drawing.Point(24, 359);
         this.dumpGridControl.MainView = this.dumpGridView;
         this.dumpGridControl.Name = "qwvhHoej2p";
         this.dumpGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.descriptionRichTextEdit,
            this.byteTextEdit});
         this.dumpGridControl.ShowOnlyPredefinedDetails = true;
         this.dumpGridControl.Size = new System.Drawing.Size(920, 197);
         this.dumpGridControl.TabIndex = 1;
         this.dumpGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dumpGridView});
         this.dumpGridControl.DoubleClick += new System.EventHandler(this.dumpGridControl_DoubleClick);
         // 
         // dumpBindingSource
         // 
         this.dumpBindingSource.DataMember = "Dump";
         this.dumpBindingSource.DataSource = this.memoryDumpBindingSource;
         // 
         // dumpGridView
         // 
         this.dumpGridView.Appearance.Row.Font = new System.Drawing.Font("JetBrains Mono", 12F);
         this.dumpGridView.Appearance.Row.Options.UseFont = true;
         this.dumpGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddress,
            this.colDescription,
            this.col0,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.colA,
            this.colB,
            this.colC,
            this.colD,
            this.colE,
            this.colF});
            this.dumpGridView.GridControl = this.dumpGridControl;
            this.dumpGridView.Name = "tD0hUgoZEE";
            this.dumpGridView.OptionsView.ShowAutoFilterRow = true;
            this.dumpGridView.OptionsView.ShowGroupPanel = false;
            this.dumpGridView.OptionsView.ShowIndicator = false;
            this.dumpGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dumpGridView_CustomDrawCell);
            this.dumpGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dumpGridView_FocusedRowChanged);
            this.dumpGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.dumpGridView_FocusedColumnChanged);
            this.dumpGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dumpGridView_CellValueChanged);
            // 
            // colAddress
            // 
            this.colAddress.FieldName = "Address";
            this.colAddress.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAddress.Name = "m0Vh322l1h";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 0;
            this.colAddress.Width = 117;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.ColumnEdit = this.descriptionRichTextEdit;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "YY2h7UFg5q";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 17;
            this.colDescription.Width = 314;
            // 
            // descriptionRichTextEdit
            // 
            this.descriptionRichTextEdit.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.descriptionRichTextEdit.Name = "Lheso3r8B8";
            this.descriptionRichTextEdit.ShowCaretInReadOnly = false;
            // 
            // col0
            // 
            this.col0.Caption = "0";
            this.col0.ColumnEdit = this.byteTextEdit;
            this.col0.FieldName = "0";
            this.col0.Name = "KoxhcJA3sU";
            this.col0.Visible = true;
            this.col0.VisibleIndex = 1;
            this.col0.Width = 26;
            // 
            // byteTextEdit
            // 
            this.byteTextEdit.AutoHeight = false;
            this.byteTextEdit.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.byteTextEdit.EditFormat.FormatString = "X2";
            this.byteTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.byteTextEdit.MaxLength = 2;
            this.byteTextEdit.Name = "UF8spHd1fi";
            // 
            // col1
            // 
            this.col1.Caption = "1";
            this.col1.ColumnEdit = this.byteTextEdit;
            this.col1.FieldName = "1";
            this.col1.Name = "lyphQrCCN8";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 2;
            this.col1.Width = 26;
            // 
            // col2
            // 
            this.col2.Caption = "2";
            this.col2.ColumnEdit = this.byteTextEdit;
            this.col2.FieldName = "2";
            this.col2.Name = "s4Zhb9J9wU";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 3;
            this.col2.Width = 26;
            // 
            // col3
            // 
            this.col3.Caption = "3";
            this.col3.ColumnEdit = this.byteTextEdit;
            this.col3.FieldName = "3";
            this.col3.Name = "kJHhOHC7O8";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 4;
            this.col3.Width = 26;
            // 
            // col4
            // 
            this.col4.Caption = "4";
            this.col4.ColumnEdit = this.byteTextEdit;
            this.col4.FieldName = "4";
            this.col4.Name = "elahSQUbfJ";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 5;
            this.col4.Width = 26;
            // 
            // col5
            // 
            this.col5.Caption = "5";
            this.col5.ColumnEdit = this.byteTextEdit;
            this.col5.FieldName = "5";
            this.col5.Name = "j88hXIM788";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 6;
            this.col5.Width = 26;
            // 
            // col6
            // 
            this.col6.Caption = "6";
            this.col6.ColumnEdit = this.byteTextEdit;
            this.col6.FieldName = "6";
            this.col6.Name = "diehmVBvxc";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 7;
            this.col6.Width = 26;
            // 
            // col7
            // 
            this.col7.Caption = "7";
            this.col7.ColumnEdit = this.byteTextEdit;
            this.col7.FieldName = "7";
            this.col7.Name = "WpNhtSb0lX";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 8;
            this.col7.Width = 26;
            // 
            // col8
            // 
            this.col8.Caption = "8";
            this.col8.ColumnEdit = this.byteTextEdit;
            this.col8.FieldName = "8";
            this.col8.Name = "D7Ehjo3iuc";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 9;
            this.col8.Width = 26;
            // 
            // col9
            // 
            this.col9.Caption = "9";
            this.col9.ColumnEdit = this.byteTextEdit;
            this.col9.FieldName = "9";
            this.col9.Name = "Oi5hC3IRq5";
            this.col9.Visible = true;
            this.col9.VisibleIndex = 10;
            this.col9.Width = 26;
            // 
            // colA
            // 
            this.colA.Caption = "A";
            this.colA.ColumnEdit = this.byteTextEdit;
            this.colA.FieldName = "A";
            this.colA.Name = "VUNhwXIeNU";
            this.colA.Visible = true;
            this.colA.VisibleIndex = 11;
            this.colA.Width = 27;
            // 
            // colB
            // 
            this.colB.Caption = "B";
            this.colB.ColumnEdit = this.byteTextEdit;
            this.colB.FieldName = "B";
            this.colB.Name = "nf5hy79u5R";
            this.colB.Visible = true;
            this.colB.VisibleIndex = 12;
            this.colB.Width = 26;
            // 
            // colC
            // 
            this.colC.Caption = "C";
            this.colC.ColumnEdit = this.byteTextEdit;
            this.colC.FieldName = "C";
            this.colC.Name = "WCbhR1SW03";
            this.colC.Visible = true;
            this.colC.VisibleIndex = 13;
            this.colC.Width = 27;
            // 
            // colD
            // 
            this.colD.Caption = "D";
            this.colD.ColumnEdit = this.byteTextEdit;
            this.colD.FieldName = "D";
            this.colD.Name = "IJlhrV8qp4";
            this.colD.Visible = true;
            this.colD.VisibleIndex = 14;
            this.colD.Width = 27;
            // 
            // colE
            // 
            this.colE.Caption = "E";
            this.colE.ColumnEdit = this.byteTextEdit;
            this.colE.FieldName = "E";
            this.colE.Name = "AEEhFeNNJD";
            this.colE.Visible = true;
            this.colE.VisibleIndex = 15;
            this.colE.Width = 26;
            // 
            // colF
            // 
            this.colF.Caption = "F";
            this.colF.ColumnEdit = this.byteTextEdit;
            this.colF.FieldName = "F";
            this.colF.Name = "ThyhpjCihP";
            this.colF.Visible = true;
            this.colF.VisibleIndex = 16;
            this.colF.Width = 26;
            // 
            // clientsComboBoxEdit
            // 
            this.clientsComboBoxEdit.EditValue = "";
            this.clientsComboBoxEdit.Location = new System.Drawing.Point(24, 61);
            this.clientsComboBoxEdit.Name = "npahfHofOc";
            this.clientsComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clientsComboBoxEdit.Properties.PopupSizeable = true;
            this.clientsComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.clientsComboBoxEdit.Size = new System.Drawing.Size(674, 20);
            this.clientsComboBoxEdit.StyleController = this.layoutControl;
            this.clientsComboBoxEdit.TabIndex = 8;
            this.clientsComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.clientsComboBoxEdit_SelectedIndexChanged);
            // 
            // openButtonEdit
            // 
            this.openButtonEdit.Location = new System.Drawing.Point(152, 335);
            this.openButtonEdit.Name = "i5WsZQwjCB";
            this.openButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.openButtonEdit.Size = new System.Drawing.Size(792, 20);
            this.openButtonEdit.StyleController = this.layoutControl;
            toolTipTitleItem11.Text = "Open";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = resources.GetString("toolTipItem11.Text");
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.openButtonEdit.SuperTip = superToolTip11;
            this.openButtonEdit.TabIndex = 11;
            this.openButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.openButtonEdit_ButtonClick);
            this.openButtonEdit.EditValueChanged += new System.EventHandler(this.openButtonEdit_EditValueChanged);
            // 
            // rootLayoutGroup
            // 
            this.rootLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.rootLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootLayoutGroup.GroupBordersVisible = false;
            this.rootLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.statusLayoutItem,
            this.memoryTabbedGroup,
            this.hardwareLayoutGroup,
            this.optionsLayoutGroup,
            this.splitterItem});
            this.rootLayoutGroup.Name = "Qyushoh33f385x44s";
            this.rootLayoutGroup.Size = new System.Drawing.Size(968, 647);
            this.rootLayoutGroup.TextVisible = false;
            // 
            // statusLayoutItem
            // 
            this.statusLayoutItem.Control = this.statusLabel;
            this.statusLayoutItem.Location = new System.Drawing.Point(0, 610);
            this.statusLayoutItem.Name = "layoutControlItem23";
            this.statusLayoutItem.Size = new System.Drawing.Size(948, 17);
            this.statusLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.statusLayoutItem.TextVisible = false;
            // 
            // memoryTabbedGroup
            // 
            this.memoryTabbedGroup.Location = new System.Drawing.Point(0, 288);
            this.memoryTabbedGroup.Name = "XVCokjNf8v";
            this.memoryTabbedGroup.SelectedTabPage = this.watchingMemoryLayoutGroup;
            this.memoryTabbedGroup.Size = new System.Drawing.Size(948, 322);
            this.memoryTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.watchingMemoryLayoutGroup,
            this.editingMemoryLayoutGroup});
            // 
            // watchingMemoryLayoutGroup
            // 
            this.watchingMemoryLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.openLayoutItem,
            this.dumpGridLayoutItem,
            this.cpuAddressLayoutItem,
            this.cpuInstructionLayoutItem,
            this.scanlineOffsetLayoutItem,
            this.scanlineCycleLayoutItem,
            this.emptySpaceItem1,
            this.cycleLayoutItem,
            this.conditionLayoutItem,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.isRecordingLayoutItem,
            this.cpuPausedLayoutItem,
            this.vButtonLayoutItem,
            this.emptySpaceItem4});
            this.watchingMemoryLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.watchingMemoryLayoutGroup.Name = "TM8sQnZdDA";
            this.watchingMemoryLayoutGroup.Size = new System.Drawing.Size(924, 275);
            this.watchingMemoryLayoutGroup.Text = "Watching Memory";
            // 
            // openLayoutItem
            // 
            this.openLayoutItem.Control = this.openButtonEdit;
            this.openLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.openLayoutItem.Name = "layoutControlItem17";
            this.openLayoutItem.Size = new System.Drawing.Size(924, 24);
            this.openLayoutItem.Text = "Open";
            this.openLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // dumpGridLayoutItem
            // 
            this.dumpGridLayoutItem.Control = this.dumpGridControl;
            this.dumpGridLayoutItem.Location = new System.Drawing.Point(0, 24);
            this.dumpGridLayoutItem.Name = "aZArIDrEc";
            this.dumpGridLayoutItem.Size = new System.Drawing.Size(924, 201);
            this.dumpGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.dumpGridLayoutItem.TextVisible = false;
            // 
            // cpuAddressLayoutItem
            // 
            this.cpuAddressLayoutItem.Control = this.cpuAddressTextEdit;
            this.cpuAddressLayoutItem.Location = new System.Drawing.Point(10, 225);
            this.cpuAddressLayoutItem.Name = "ThlJ7ozI8b";
            this.cpuAddressLayoutItem.Size = new System.Drawing.Size(106, 26);
            this.cpuAddressLayoutItem.Text = "Cpu Address";
            this.cpuAddressLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.cpuAddressLayoutItem.TextSize = new System.Drawing.Size(43, 13);
            this.cpuAddressLayoutItem.TextToControlDistance = 5;
            // 
            // cpuInstructionLayoutItem
            // 
            this.cpuInstructionLayoutItem.Control = this.cpuInstructionTextEdit;
            this.cpuInstructionLayoutItem.Location = new System.Drawing.Point(116, 225);
            this.cpuInstructionLayoutItem.Name = "6V2xnr8yJu";
            this.cpuInstructionLayoutItem.Size = new System.Drawing.Size(111, 26);
            this.cpuInstructionLayoutItem.Text = "Cpu Instruction";
            this.cpuInstructionLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.cpuInstructionLayoutItem.TextSize = new System.Drawing.Size(52, 13);
            this.cpuInstructionLayoutItem.TextToControlDistance = 5;
            // 
            // scanlineOffsetLayoutItem
            // 
            this.scanlineOffsetLayoutItem.Control = this.scanlineOffsetTextEdit;
            this.scanlineOffsetLayoutItem.Location = new System.Drawing.Point(227, 225);
            this.scanlineOffsetLayoutItem.Name = "oJ4Gk8s2PP";
            this.scanlineOffsetLayoutItem.Size = new System.Drawing.Size(128, 26);
            this.scanlineOffsetLayoutItem.Text = "Scanline + Offset";
            this.scanlineOffsetLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.scanlineOffsetLayoutItem.TextSize = new System.Drawing.Size(69, 13);
            this.scanlineOffsetLayoutItem.TextToControlDistance = 5;
            // 
            // scanlineCycleLayoutItem
            // 
            this.scanlineCycleLayoutItem.Control = this.scanlineCycleTextEdit;
            this.scanlineCycleLayoutItem.Location = new System.Drawing.Point(355, 225);
            this.scanlineCycleLayoutItem.Name = "YJWj3uqlkE";
            this.scanlineCycleLayoutItem.Size = new System.Drawing.Size(122, 26);
            this.scanlineCycleLayoutItem.Text = "Scanline Cycle";
            this.scanlineCycleLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.scanlineCycleLayoutItem.TextSize = new System.Drawing.Size(63, 13);
            this.scanlineCycleLayoutItem.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(791, 225);
            this.emptySpaceItem1.Name = "uVS5VyWhhv";
            this.emptySpaceItem1.Size = new System.Drawing.Size(133, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cycleLayoutItem
            // 
            this.cycleLayoutItem.Control = this.cycleTextEdit;
            this.cycleLayoutItem.Location = new System.Drawing.Point(10, 251);
            this.cycleLayoutItem.Name = "1Fo8GwNx44";
            this.cycleLayoutItem.Size = new System.Drawing.Size(217, 24);
            this.cycleLayoutItem.Text = "Cycle";
            this.cycleLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.cycleLayoutItem.TextSize = new System.Drawing.Size(37, 13);
            this.cycleLayoutItem.TextToControlDistance = 5;
            // 
            // conditionLayoutItem
            // 
            this.conditionLayoutItem.Control = this.conditionTextEdit;
            this.conditionLayoutItem.Location = new System.Drawing.Point(227, 251);
            this.conditionLayoutItem.Name = "xrSiE5PBgg";
            this.conditionLayoutItem.Size = new System.Drawing.Size(250, 24);
            this.conditionLayoutItem.Text = "Condition";
            this.conditionLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.conditionLayoutItem.TextSize = new System.Drawing.Size(30, 13);
            this.conditionLayoutItem.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(636, 251);
            this.emptySpaceItem2.Name = "iwyimUIlwt";
            this.emptySpaceItem2.Size = new System.Drawing.Size(288, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 225);
            this.emptySpaceItem3.Name = "VO4iPoY7Ic";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 50);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // isRecordingLayoutItem
            // 
            this.isRecordingLayoutItem.Control = this.isRecordingCheckEdit;
            this.isRecordingLayoutItem.Location = new System.Drawing.Point(477, 225);
            this.isRecordingLayoutItem.Name = "k8f3nhInso";
            this.isRecordingLayoutItem.Size = new System.Drawing.Size(112, 26);
            this.isRecordingLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.isRecordingLayoutItem.TextVisible = false;
            // 
            // cpuPausedLayoutItem
            // 
            this.cpuPausedLayoutItem.Control = this.cpuPausedCheckEdit;
            this.cpuPausedLayoutItem.Location = new System.Drawing.Point(477, 251);
            this.cpuPausedLayoutItem.Name = "7f7saussow";
            this.cpuPausedLayoutItem.Size = new System.Drawing.Size(159, 24);
            this.cpuPausedLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.cpuPausedLayoutItem.TextVisible = false;
            // 
            // vButtonLayoutItem
            // 
            this.vButtonLayoutItem.Control = this.vButton;
            this.vButtonLayoutItem.Location = new System.Drawing.Point(636, 225);
            this.vButtonLayoutItem.Name = "rKM8kPQFbq";
            this.vButtonLayoutItem.Size = new System.Drawing.Size(155, 26);
            this.vButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.vButtonLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(589, 225);
            this.emptySpaceItem4.Name = "yepsTRn005";
            this.emptySpaceItem4.Size = new System.Drawing.Size(47, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // editingMemoryLayoutGroup
            // 
            this.editingMemoryLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.clearLayoutItem,
            this.emptySpaceItem5,
            this.richEditLayoutItem,
            this.saveLayoutItem});
            this.editingMemoryLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.editingMemoryLayoutGroup.Name = "t64VaS1Sqf";
            this.editingMemoryLayoutGroup.Size = new System.Drawing.Size(924, 275);
            this.editingMemoryLayoutGroup.Text = "Editing Memory";
            // 
            // clearLayoutItem
            // 
            this.clearLayoutItem.Control = this.clearDropDownButton;
            this.clearLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.clearLayoutItem.Name = "GROSzsrOL3";
            this.clearLayoutItem.Size = new System.Drawing.Size(99, 26);
            this.clearLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.clearLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(191, 0);
            this.emptySpaceItem5.Name = "bf9dyeP123";
            this.emptySpaceItem5.Size = new System.Drawing.Size(733, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // richEditLayoutItem
            // 
            this.richEditLayoutItem.Control = this.memoryRichEditControl;
            this.richEditLayoutItem.Location = new System.Drawing.Point(0, 26);
            this.richEditLayoutItem.Name = "PONb7PDN6s";
            this.richEditLayoutItem.Size = new System.Drawing.Size(924, 249);
            this.richEditLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.richEditLayoutItem.TextVisible = false;
            // 
            // saveLayoutItem
            // 
            this.saveLayoutItem.Control = this.saveButton;
            this.saveLayoutItem.Location = new System.Drawing.Point(99, 0);
            this.saveLayoutItem.Name = "1iRX5jQ063";
            this.saveLayoutItem.Size = new System.Drawing.Size(92, 26);
            this.saveLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.saveLayoutItem.TextVisible = false;
            // 
            // hardwareLayoutGroup
            // 
            this.hardwareLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.clientsLayoutItem,
            this.emptySpaceItem6,
            this.memoryRangeLayoutItem,
            this.sizeToDumpLayoutItem,
            this.emptySpaceItem7,
            this.connectDebuggerLayoutItem,
            this.downloadFileLayoutItem,
            this.openLocalLayoutItem,
            this.emptySpaceItem8,
            this.runLayoutItem,
            this.filterLayoutItem,
            this.loadIntoUiLayoutItem,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.dumpFileSizeLayoutItem,
            this.showLayoutItem,
            this.hideLayoutItem,
            this.emptySpaceItem11});
            this.hardwareLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.hardwareLayoutGroup.Name = "XCJnxnD2eq";
            this.hardwareLayoutGroup.Size = new System.Drawing.Size(948, 169);
            this.hardwareLayoutGroup.Text = "Hardware";
            // 
            // clientsLayoutItem
            // 
            this.clientsLayoutItem.Control = this.clientsComboBoxEdit;
            this.clientsLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.clientsLayoutItem.MinSize = new System.Drawing.Size(120, 40);
            this.clientsLayoutItem.Name = "KUKhNg9BE8";
            this.clientsLayoutItem.Size = new System.Drawing.Size(678, 40);
            this.clientsLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.clientsLayoutItem.Text = "Connected Clients & Sessions";
            this.clientsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.clientsLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(907, 0);
            this.emptySpaceItem6.Name = "Mblsnbin68";
            this.emptySpaceItem6.Size = new System.Drawing.Size(17, 40);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // memoryRangeLayoutItem
            // 
            this.memoryRangeLayoutItem.Control = this.memoryRangeTextEdit;
            this.memoryRangeLayoutItem.Location = new System.Drawing.Point(0, 40);
            this.memoryRangeLayoutItem.Name = "TXfhqfmpyX";
            this.memoryRangeLayoutItem.Size = new System.Drawing.Size(144, 40);
            this.memoryRangeLayoutItem.Text = "Memory Range";
            this.memoryRangeLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.memoryRangeLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // sizeToDumpLayoutItem
            // 
            this.sizeToDumpLayoutItem.Control = this.sizeToDumpTextEdit;
            this.sizeToDumpLayoutItem.Location = new System.Drawing.Point(144, 40);
            this.sizeToDumpLayoutItem.Name = "gWVhlbxdtg";
            this.sizeToDumpLayoutItem.Size = new System.Drawing.Size(127, 40);
            this.sizeToDumpLayoutItem.Text = "Size to Dump";
            this.sizeToDumpLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.sizeToDumpLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(271, 40);
            this.emptySpaceItem7.Name = "RWWhTi7K7h";
            this.emptySpaceItem7.Size = new System.Drawing.Size(643, 14);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // connectDebuggerLayoutItem
            // 
            this.connectDebuggerLayoutItem.Control = this.connectDebuggerButton;
            this.connectDebuggerLayoutItem.Location = new System.Drawing.Point(271, 54);
            this.connectDebuggerLayoutItem.MaxSize = new System.Drawing.Size(128, 26);
            this.connectDebuggerLayoutItem.MinSize = new System.Drawing.Size(128, 26);
            this.connectDebuggerLayoutItem.Name = "nfLh6ThhjQ";
            this.connectDebuggerLayoutItem.Size = new System.Drawing.Size(128, 26);
            this.connectDebuggerLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.connectDebuggerLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.connectDebuggerLayoutItem.TextVisible = false;
            // 
            // downloadFileLayoutItem
            // 
            this.downloadFileLayoutItem.Control = this.downloadFileButton;
            this.downloadFileLayoutItem.Location = new System.Drawing.Point(482, 54);
            this.downloadFileLayoutItem.MaxSize = new System.Drawing.Size(110, 26);
            this.downloadFileLayoutItem.MinSize = new System.Drawing.Size(110, 26);
            this.downloadFileLayoutItem.Name = "osrhiknwFQ";
            this.downloadFileLayoutItem.Size = new System.Drawing.Size(110, 26);
            this.downloadFileLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.downloadFileLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.downloadFileLayoutItem.TextVisible = false;
            // 
            // openLocalLayoutItem
            // 
            this.openLocalLayoutItem.Control = this.openLocalButton;
            this.openLocalLayoutItem.Location = new System.Drawing.Point(685, 54);
            this.openLocalLayoutItem.MaxSize = new System.Drawing.Size(122, 0);
            this.openLocalLayoutItem.MinSize = new System.Drawing.Size(122, 26);
            this.openLocalLayoutItem.Name = "EjCsw2YTG3";
            this.openLocalLayoutItem.Size = new System.Drawing.Size(122, 26);
            this.openLocalLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.openLocalLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.openLocalLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(807, 54);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(28, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(28, 10);
            this.emptySpaceItem8.Name = "jJysv4j6YW";
            this.emptySpaceItem8.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // runLayoutItem
            // 
            this.runLayoutItem.Control = this.runButton;
            this.runLayoutItem.Location = new System.Drawing.Point(835, 54);
            this.runLayoutItem.MaxSize = new System.Drawing.Size(79, 26);
            this.runLayoutItem.MinSize = new System.Drawing.Size(79, 26);
            this.runLayoutItem.Name = "xi0sPfKreX";
            this.runLayoutItem.Size = new System.Drawing.Size(79, 26);
            this.runLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.runLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.runLayoutItem.TextVisible = false;
            // 
            // filterLayoutItem
            // 
            this.filterLayoutItem.Control = this.filterMemoEdit;
            this.filterLayoutItem.Location = new System.Drawing.Point(0, 80);
            this.filterLayoutItem.MinSize = new System.Drawing.Size(120, 36);
            this.filterLayoutItem.Name = "layoutControlItem11";
            this.filterLayoutItem.Size = new System.Drawing.Size(924, 44);
            this.filterLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.filterLayoutItem.Text = "Filter";
            this.filterLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.filterLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // loadIntoUiLayoutItem
            // 
            this.loadIntoUiLayoutItem.Control = this.loadIntoUiButton;
            this.loadIntoUiLayoutItem.Location = new System.Drawing.Point(678, 14);
            this.loadIntoUiLayoutItem.MaxSize = new System.Drawing.Size(109, 0);
            this.loadIntoUiLayoutItem.MinSize = new System.Drawing.Size(109, 26);
            this.loadIntoUiLayoutItem.Name = "TSCsLoj3Nu";
            this.loadIntoUiLayoutItem.Size = new System.Drawing.Size(109, 26);
            this.loadIntoUiLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.loadIntoUiLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.loadIntoUiLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(678, 0);
            this.emptySpaceItem9.Name = "eLUoofKu8L";
            this.emptySpaceItem9.Size = new System.Drawing.Size(109, 14);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(914, 40);
            this.emptySpaceItem10.Name = "QZbs30y1iN";
            this.emptySpaceItem10.Size = new System.Drawing.Size(10, 40);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dumpFileSizeLayoutItem
            // 
            this.dumpFileSizeLayoutItem.Control = this.dumpFileSizeLabel;
            this.dumpFileSizeLayoutItem.Location = new System.Drawing.Point(787, 0);
            this.dumpFileSizeLayoutItem.Name = "KKAh5QIScv";
            this.dumpFileSizeLayoutItem.Size = new System.Drawing.Size(120, 40);
            this.dumpFileSizeLayoutItem.Text = "Dump File Size";
            this.dumpFileSizeLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.dumpFileSizeLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // showLayoutItem
            // 
            this.showLayoutItem.Control = this.showButton;
            this.showLayoutItem.Location = new System.Drawing.Point(399, 54);
            this.showLayoutItem.Name = "jyfoxALMaN";
            this.showLayoutItem.Size = new System.Drawing.Size(83, 26);
            this.showLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.showLayoutItem.TextVisible = false;
            // 
            // hideLayoutItem
            // 
            this.hideLayoutItem.Control = this.hideButton;
            this.hideLayoutItem.Location = new System.Drawing.Point(602, 54);
            this.hideLayoutItem.MaxSize = new System.Drawing.Size(83, 26);
            this.hideLayoutItem.MinSize = new System.Drawing.Size(83, 26);
            this.hideLayoutItem.Name = "swFo1xtfir";
            this.hideLayoutItem.Size = new System.Drawing.Size(83, 26);
            this.hideLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.hideLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.hideLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(592, 54);
            this.emptySpaceItem11.Name = "yepsTRn051";
            this.emptySpaceItem11.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // optionsLayoutGroup
            // 
            this.optionsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.hardwareTypeLayoutItem,
            this.hardwareJsonStateLayoutItem,
            this.dumpAddressLayoutItem,
            this.getLayoutItem,
            this.emptySpaceItem12,
            this.getAndOpenLayoutItem,
            this.showForAllItemsLayoutItem,
            this.showHardwareStateLayoutItem,
            this.emptySpaceItem13,
            this.showMemoryReadLayoutItem,
            this.emptySpaceItem14});
            this.optionsLayoutGroup.Location = new System.Drawing.Point(0, 179);
            this.optionsLayoutGroup.Name = "G0qXafdgyS";
            this.optionsLayoutGroup.Size = new System.Drawing.Size(948, 109);
            this.optionsLayoutGroup.Text = "Options";
            // 
            // hardwareTypeLayoutItem
            // 
            this.hardwareTypeLayoutItem.Control = this.hardwareTypeTextEdit;
            this.hardwareTypeLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.hardwareTypeLayoutItem.Name = "uULYH8IazB";
            this.hardwareTypeLayoutItem.Size = new System.Drawing.Size(195, 40);
            this.hardwareTypeLayoutItem.Text = "Hardware Type";
            this.hardwareTypeLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.hardwareTypeLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // hardwareJsonStateLayoutItem
            // 
            this.hardwareJsonStateLayoutItem.Control = this.hardwareJsonStateTextEdit;
            this.hardwareJsonStateLayoutItem.Location = new System.Drawing.Point(195, 0);
            this.hardwareJsonStateLayoutItem.Name = "pChsiPYisy";
            this.hardwareJsonStateLayoutItem.Size = new System.Drawing.Size(146, 40);
            this.hardwareJsonStateLayoutItem.Text = "Hardware Json State";
            this.hardwareJsonStateLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.hardwareJsonStateLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // dumpAddressLayoutItem
            // 
            this.dumpAddressLayoutItem.Control = this.dumpAddressTextEdit;
            this.dumpAddressLayoutItem.Location = new System.Drawing.Point(341, 0);
            this.dumpAddressLayoutItem.Name = "tHHskMc3sM";
            this.dumpAddressLayoutItem.Size = new System.Drawing.Size(146, 40);
            this.dumpAddressLayoutItem.Text = "Dump Address";
            this.dumpAddressLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.dumpAddressLayoutItem.TextSize = new System.Drawing.Size(116, 13);
            // 
            // getLayoutItem
            // 
            this.getLayoutItem.Control = this.getButton;
            this.getLayoutItem.Location = new System.Drawing.Point(487, 14);
            this.getLayoutItem.MaxSize = new System.Drawing.Size(90, 26);
            this.getLayoutItem.MinSize = new System.Drawing.Size(90, 26);
            this.getLayoutItem.Name = "w9vsfnhMxQ";
            this.getLayoutItem.Size = new System.Drawing.Size(90, 26);
            this.getLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.getLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.getLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(487, 0);
            this.emptySpaceItem12.Name = "pY4oYD7JPQ";
            this.emptySpaceItem12.Size = new System.Drawing.Size(437, 14);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // getAndOpenLayoutItem
            // 
            this.getAndOpenLayoutItem.Control = this.getAndOpenButton;
            this.getAndOpenLayoutItem.Location = new System.Drawing.Point(577, 14);
            this.getAndOpenLayoutItem.MaxSize = new System.Drawing.Size(126, 26);
            this.getAndOpenLayoutItem.MinSize = new System.Drawing.Size(126, 26);
            this.getAndOpenLayoutItem.Name = "Vl0sIEZBOy";
            this.getAndOpenLayoutItem.Size = new System.Drawing.Size(126, 26);
            this.getAndOpenLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.getAndOpenLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.getAndOpenLayoutItem.TextVisible = false;
            // 
            // showForAllItemsLayoutItem
            // 
            this.showForAllItemsLayoutItem.Control = this.showForAllItemsCheckEdit;
            this.showForAllItemsLayoutItem.Location = new System.Drawing.Point(703, 14);
            this.showForAllItemsLayoutItem.Name = "MgmsJucRE6";
            this.showForAllItemsLayoutItem.Size = new System.Drawing.Size(221, 26);
            this.showForAllItemsLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.showForAllItemsLayoutItem.TextVisible = false;
            // 
            // showHardwareStateLayoutItem
            // 
            this.showHardwareStateLayoutItem.Control = this.showHardwareStateCheckEdit;
            this.showHardwareStateLayoutItem.Location = new System.Drawing.Point(0, 40);
            this.showHardwareStateLayoutItem.Name = "YbksE3VlR4";
            this.showHardwareStateLayoutItem.Size = new System.Drawing.Size(195, 24);
            this.showHardwareStateLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.showHardwareStateLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(195, 40);
            this.emptySpaceItem13.Name = "SXpszmIEb8";
            this.emptySpaceItem13.Size = new System.Drawing.Size(146, 24);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // showMemoryReadLayoutItem
            // 
            this.showMemoryReadLayoutItem.Control = this.showMemoryReadCheckEdit;
            this.showMemoryReadLayoutItem.Location = new System.Drawing.Point(341, 40);
            this.showMemoryReadLayoutItem.Name = "exLo2tIKKu";
            this.showMemoryReadLayoutItem.Size = new System.Drawing.Size(180, 24);
            this.showMemoryReadLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.showMemoryReadLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(521, 40);
            this.emptySpaceItem14.Name = "HIHsG8Ynym";
            this.emptySpaceItem14.Size = new System.Drawing.Size(403, 24);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem
            // 
            this.splitterItem.AllowHotTrack = true;
            this.splitterItem.Location = new System.Drawing.Point(0, 169);
            this.splitterItem.Name = "qLAos27Doh";
            this.splitterItem.Size = new System.Drawing.Size(948, 10);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "dump.txt";
            // 
            // MemoryDumpPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "N0AkQasoFX";
            this.PageDescription = "This is a sample page, included by default in the current instance of Windows For" +
    "ms Manager. You can replace it with a page of your own.";
            this.Size = new System.Drawing.Size(968, 647);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.showMemoryReadCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHardwareStateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hardwareJsonStateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hardwareTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuPausedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isRecordingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showForAllItemsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanlineOffsetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuInstructionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanlineCycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryDumpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeToDumpTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryRangeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRichTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byteTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientsComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryTabbedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.watchingMemoryLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpGridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuAddressLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuInstructionLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanlineOffsetLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanlineCycleLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cycleLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isRecordingLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuPausedLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editingMemoryLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hardwareLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryRangeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeToDumpLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectDebuggerLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downloadFileLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLocalLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadIntoUiLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpFileSizeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hardwareTypeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hardwareJsonStateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpAddressLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getAndOpenLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showForAllItemsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHardwareStateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMemoryReadLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
            this.ResumeLayout(false);

      }
   }
}
