namespace Weldetra.DeveloperExpress.Controls
{
    public partial class ConnectionsEditorControl : global::DevExpress.XtraEditors.XtraUserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.cmdCopyButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.ConnectionsEditorControlConvertedLayout = new global::DevExpress.XtraLayout.LayoutControl();
            this.cmdCancelButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.cmdOKButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.cmdEditButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.cmdDeleteButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.ConnectionsGridControl = new global::DevExpress.XtraGrid.GridControl();
            this.ConnectionsBS = new global::System.Windows.Forms.BindingSource(this.components);
            this.ConnectionsGridView = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIgnoreErrorsOnLoad = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogErrors = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colFixFieldNames = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadedState = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseWebService = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectionStringPrefix = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommandTimeout = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebServicePassword = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colModified = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocked = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectionString = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebServiceURL = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colIgnoreMissingProperties = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectionType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectionName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultConnection = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectionID = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdNewButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.OkButtonLayoutControl = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.CancelButtonLayoutControl = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutConverter1 = new global::DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsEditorControlConvertedLayout)).BeginInit();
            this.ConnectionsEditorControlConvertedLayout.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsGridControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsBS)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsGridView)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OkButtonLayoutControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CancelButtonLayoutControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCopyButton
            // 
            this.cmdCopyButton.Location = new global::System.Drawing.Point(87, 311);
            this.cmdCopyButton.Name = "cmdCopyButton";
            this.cmdCopyButton.Size = new global::System.Drawing.Size(71, 22);
            this.cmdCopyButton.StyleController = this.ConnectionsEditorControlConvertedLayout;
            this.cmdCopyButton.TabIndex = 1;
            this.cmdCopyButton.Text = "Co&py";
            this.cmdCopyButton.Click += new global::System.EventHandler(this.cmdCopyButton_Click);
            // 
            // ConnectionsEditorControlConvertedLayout
            // 
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.cmdCancelButton);
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.cmdCopyButton);
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.cmdOKButton);
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.cmdEditButton);
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.cmdDeleteButton);
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.ConnectionsGridControl);
            this.ConnectionsEditorControlConvertedLayout.Controls.Add(this.cmdNewButton);
            this.ConnectionsEditorControlConvertedLayout.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ConnectionsEditorControlConvertedLayout.Location = new global::System.Drawing.Point(0, 0);
            this.ConnectionsEditorControlConvertedLayout.Name = "ConnectionsEditorControlConvertedLayout";
            this.ConnectionsEditorControlConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(871, 209, 250, 350);
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.BackColor = global::System.Drawing.Color.LightGray;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.Font = new global::System.Drawing.Font("Tahoma", 10.25F);
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.ConnectionsEditorControlConvertedLayout.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.ConnectionsEditorControlConvertedLayout.Root = this.layoutControlGroup1;
            this.ConnectionsEditorControlConvertedLayout.Size = new global::System.Drawing.Size(525, 345);
            this.ConnectionsEditorControlConvertedLayout.TabIndex = 1;
            // 
            // cmdCancelButton
            // 
            this.cmdCancelButton.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelButton.Location = new global::System.Drawing.Point(442, 311);
            this.cmdCancelButton.Name = "cmdCancelButton";
            this.cmdCancelButton.Size = new global::System.Drawing.Size(71, 22);
            this.cmdCancelButton.StyleController = this.ConnectionsEditorControlConvertedLayout;
            this.cmdCancelButton.TabIndex = 5;
            this.cmdCancelButton.Text = "&Cancel";
            // 
            // cmdOKButton
            // 
            this.cmdOKButton.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.cmdOKButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.cmdOKButton.Location = new global::System.Drawing.Point(367, 311);
            this.cmdOKButton.Name = "cmdOKButton";
            this.cmdOKButton.Size = new global::System.Drawing.Size(71, 22);
            this.cmdOKButton.StyleController = this.ConnectionsEditorControlConvertedLayout;
            this.cmdOKButton.TabIndex = 4;
            this.cmdOKButton.Text = "&OK";
            // 
            // cmdEditButton
            // 
            this.cmdEditButton.Location = new global::System.Drawing.Point(162, 311);
            this.cmdEditButton.Name = "cmdEditButton";
            this.cmdEditButton.Size = new global::System.Drawing.Size(71, 22);
            this.cmdEditButton.StyleController = this.ConnectionsEditorControlConvertedLayout;
            this.cmdEditButton.TabIndex = 2;
            this.cmdEditButton.Text = "&Edit...";
            this.cmdEditButton.Click += new global::System.EventHandler(this.cmdEditButton_Click);
            // 
            // cmdDeleteButton
            // 
            this.cmdDeleteButton.Location = new global::System.Drawing.Point(237, 311);
            this.cmdDeleteButton.Name = "cmdDeleteButton";
            this.cmdDeleteButton.Size = new global::System.Drawing.Size(71, 22);
            this.cmdDeleteButton.StyleController = this.ConnectionsEditorControlConvertedLayout;
            this.cmdDeleteButton.TabIndex = 3;
            this.cmdDeleteButton.Text = "&Delete";
            this.cmdDeleteButton.Click += new global::System.EventHandler(this.cmdDeleteButton_Click);
            // 
            // ConnectionsGridControl
            // 
            this.ConnectionsGridControl.DataSource = this.ConnectionsBS;
            this.ConnectionsGridControl.Location = new global::System.Drawing.Point(12, 12);
            this.ConnectionsGridControl.MainView = this.ConnectionsGridView;
            this.ConnectionsGridControl.Name = "ConnectionsGridControl";
            this.ConnectionsGridControl.ShowOnlyPredefinedDetails = true;
            this.ConnectionsGridControl.Size = new global::System.Drawing.Size(501, 295);
            this.ConnectionsGridControl.TabIndex = 0;
            this.ConnectionsGridControl.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ConnectionsGridView});
            this.ConnectionsGridControl.DoubleClick += new global::System.EventHandler(this.ConnectionsGridView_DoubleClick);
            // 
            // ConnectionsBS
            // 
            this.ConnectionsBS.DataSource = typeof(global::Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptionsCollection);
            // 
            // ConnectionsGridView
            // 
            this.ConnectionsGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIgnoreErrorsOnLoad,
            this.colLogErrors,
            this.colFixFieldNames,
            this.colLoadedState,
            this.colUseWebService,
            this.colSelected,
            this.colConnectionStringPrefix,
            this.colCommandTimeout,
            this.colWebServicePassword,
            this.colModified,
            this.colLocked,
            this.colConnectionString,
            this.colWebServiceURL,
            this.colIgnoreMissingProperties,
            this.colConnectionType,
            this.colConnectionName,
            this.colDefaultConnection,
            this.colDescription,
            this.colConnectionID});
            this.ConnectionsGridView.GridControl = this.ConnectionsGridControl;
            this.ConnectionsGridView.Name = "ConnectionsGridView";
            this.ConnectionsGridView.OptionsBehavior.Editable = false;
            this.ConnectionsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ConnectionsGridView.OptionsView.ShowAutoFilterRow = true;
            this.ConnectionsGridView.OptionsView.ShowGroupPanel = false;
            this.ConnectionsGridView.OptionsView.ShowIndicator = false;
            this.ConnectionsGridView.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colConnectionName, global::DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colIgnoreErrorsOnLoad
            // 
            this.colIgnoreErrorsOnLoad.Caption = "Ignore Errors On Load";
            this.colIgnoreErrorsOnLoad.FieldName = "IgnoreErrorsOnLoad";
            this.colIgnoreErrorsOnLoad.Name = "colIgnoreErrorsOnLoad";
            // 
            // colLogErrors
            // 
            this.colLogErrors.Caption = "Log Errors";
            this.colLogErrors.FieldName = "LogErrors";
            this.colLogErrors.Name = "colLogErrors";
            // 
            // colFixFieldNames
            // 
            this.colFixFieldNames.Caption = "Fix Field Names";
            this.colFixFieldNames.FieldName = "FixFieldNames";
            this.colFixFieldNames.Name = "colFixFieldNames";
            // 
            // colLoadedState
            // 
            this.colLoadedState.Caption = "LoadedState";
            this.colLoadedState.FieldName = "LoadedState";
            this.colLoadedState.Name = "colLoadedState";
            // 
            // colUseWebService
            // 
            this.colUseWebService.Caption = "Use Web Service";
            this.colUseWebService.FieldName = "UseWebService";
            this.colUseWebService.Name = "colUseWebService";
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Selected";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            // 
            // colConnectionStringPrefix
            // 
            this.colConnectionStringPrefix.Caption = "Connection String Prefix";
            this.colConnectionStringPrefix.FieldName = "ConnectionStringPrefix";
            this.colConnectionStringPrefix.Name = "colConnectionStringPrefix";
            this.colConnectionStringPrefix.Visible = true;
            this.colConnectionStringPrefix.VisibleIndex = 3;
            // 
            // colCommandTimeout
            // 
            this.colCommandTimeout.Caption = "Command Timeout";
            this.colCommandTimeout.FieldName = "CommandTimeout";
            this.colCommandTimeout.Name = "colCommandTimeout";
            this.colCommandTimeout.Visible = true;
            this.colCommandTimeout.VisibleIndex = 4;
            // 
            // colWebServicePassword
            // 
            this.colWebServicePassword.Caption = "Web Service Password";
            this.colWebServicePassword.FieldName = "WebServicePassword";
            this.colWebServicePassword.Name = "colWebServicePassword";
            // 
            // colModified
            // 
            this.colModified.Caption = "Modified";
            this.colModified.FieldName = "Modified";
            this.colModified.Name = "colModified";
            // 
            // colLocked
            // 
            this.colLocked.Caption = "Locked";
            this.colLocked.FieldName = "Locked";
            this.colLocked.Name = "colLocked";
            // 
            // colConnectionString
            // 
            this.colConnectionString.Caption = "Connection String";
            this.colConnectionString.FieldName = "ConnectionString";
            this.colConnectionString.Name = "colConnectionString";
            // 
            // colWebServiceURL
            // 
            this.colWebServiceURL.Caption = "Web Service URL";
            this.colWebServiceURL.FieldName = "WebServiceURL";
            this.colWebServiceURL.Name = "colWebServiceURL";
            this.colWebServiceURL.Visible = true;
            this.colWebServiceURL.VisibleIndex = 5;
            // 
            // colIgnoreMissingProperties
            // 
            this.colIgnoreMissingProperties.Caption = "Ignore Missing Properties";
            this.colIgnoreMissingProperties.FieldName = "IgnoreMissingProperties";
            this.colIgnoreMissingProperties.Name = "colIgnoreMissingProperties";
            // 
            // colConnectionType
            // 
            this.colConnectionType.Caption = "Type";
            this.colConnectionType.FieldName = "ConnectionType";
            this.colConnectionType.Name = "colConnectionType";
            this.colConnectionType.Visible = true;
            this.colConnectionType.VisibleIndex = 2;
            // 
            // colConnectionName
            // 
            this.colConnectionName.Caption = "Connection Name";
            this.colConnectionName.FieldName = "ConnectionName";
            this.colConnectionName.Name = "colConnectionName";
            this.colConnectionName.Visible = true;
            this.colConnectionName.VisibleIndex = 0;
            // 
            // colDefaultConnection
            // 
            this.colDefaultConnection.Caption = "Default Connection";
            this.colDefaultConnection.FieldName = "DefaultConnection";
            this.colDefaultConnection.Name = "colDefaultConnection";
            this.colDefaultConnection.Visible = true;
            this.colDefaultConnection.VisibleIndex = 6;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colConnectionID
            // 
            this.colConnectionID.Caption = "Connection ID";
            this.colConnectionID.FieldName = "ConnectionID";
            this.colConnectionID.Name = "colConnectionID";
            this.colConnectionID.Visible = true;
            this.colConnectionID.VisibleIndex = 1;
            // 
            // cmdNewButton
            // 
            this.cmdNewButton.Location = new global::System.Drawing.Point(12, 311);
            this.cmdNewButton.Name = "cmdNewButton";
            this.cmdNewButton.Size = new global::System.Drawing.Size(71, 22);
            this.cmdNewButton.StyleController = this.ConnectionsEditorControlConvertedLayout;
            this.cmdNewButton.TabIndex = 0;
            this.cmdNewButton.Text = "&New...";
            this.cmdNewButton.Click += new global::System.EventHandler(this.cmdNewButton_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.OkButtonLayoutControl,
            this.CancelButtonLayoutControl,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new global::System.Drawing.Size(525, 345);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ConnectionsGridControl;
            this.layoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "ConnectionsGridControlitem";
            this.layoutControlItem1.Size = new global::System.Drawing.Size(505, 299);
            this.layoutControlItem1.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmdNewButton;
            this.layoutControlItem3.Location = new global::System.Drawing.Point(0, 299);
            this.layoutControlItem3.MaxSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem3.MinSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem3.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmdCopyButton;
            this.layoutControlItem4.Location = new global::System.Drawing.Point(75, 299);
            this.layoutControlItem4.MaxSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem4.MinSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem4.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmdEditButton;
            this.layoutControlItem5.Location = new global::System.Drawing.Point(150, 299);
            this.layoutControlItem5.MaxSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem5.MinSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem5.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmdDeleteButton;
            this.layoutControlItem6.Location = new global::System.Drawing.Point(225, 299);
            this.layoutControlItem6.MaxSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem6.MinSize = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem6.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // OkButtonLayoutControl
            // 
            this.OkButtonLayoutControl.Control = this.cmdOKButton;
            this.OkButtonLayoutControl.Location = new global::System.Drawing.Point(355, 299);
            this.OkButtonLayoutControl.MaxSize = new global::System.Drawing.Size(75, 26);
            this.OkButtonLayoutControl.MinSize = new global::System.Drawing.Size(75, 26);
            this.OkButtonLayoutControl.Name = "OkButtonLayoutControl";
            this.OkButtonLayoutControl.Size = new global::System.Drawing.Size(75, 26);
            this.OkButtonLayoutControl.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.OkButtonLayoutControl.TextSize = new global::System.Drawing.Size(0, 0);
            this.OkButtonLayoutControl.TextVisible = false;
            // 
            // CancelButtonLayoutControl
            // 
            this.CancelButtonLayoutControl.Control = this.cmdCancelButton;
            this.CancelButtonLayoutControl.Location = new global::System.Drawing.Point(430, 299);
            this.CancelButtonLayoutControl.MaxSize = new global::System.Drawing.Size(75, 26);
            this.CancelButtonLayoutControl.MinSize = new global::System.Drawing.Size(75, 26);
            this.CancelButtonLayoutControl.Name = "CancelButtonLayoutControl";
            this.CancelButtonLayoutControl.Size = new global::System.Drawing.Size(75, 26);
            this.CancelButtonLayoutControl.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CancelButtonLayoutControl.TextSize = new global::System.Drawing.Size(0, 0);
            this.CancelButtonLayoutControl.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(300, 299);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(55, 26);
            this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // ConnectionsEditorControl
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ConnectionsEditorControlConvertedLayout);
            this.Name = "ConnectionsEditorControl";
            this.Size = new global::System.Drawing.Size(525, 345);
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsEditorControlConvertedLayout)).EndInit();
            this.ConnectionsEditorControlConvertedLayout.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsGridControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsBS)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConnectionsGridView)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OkButtonLayoutControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CancelButtonLayoutControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
        internal global::DevExpress.XtraEditors.SimpleButton cmdCancelButton;
        internal global::DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal global::DevExpress.XtraEditors.SimpleButton cmdDeleteButton;
        internal global::DevExpress.XtraEditors.SimpleButton cmdEditButton;
        internal global::DevExpress.XtraEditors.SimpleButton cmdNewButton;
        internal global::DevExpress.XtraGrid.GridControl ConnectionsGridControl;
        internal global::DevExpress.XtraGrid.Views.Grid.GridView ConnectionsGridView;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colIgnoreErrorsOnLoad;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colLogErrors;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colFixFieldNames;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colLoadedState;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colUseWebService;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colSelected;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colConnectionStringPrefix;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colCommandTimeout;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colWebServicePassword;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colModified;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colLocked;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colConnectionString;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colWebServiceURL;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colIgnoreMissingProperties;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colConnectionType;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colConnectionName;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colDefaultConnection;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colDescription;
        internal global::DevExpress.XtraGrid.Columns.GridColumn colConnectionID;
        internal global::System.Windows.Forms.BindingSource ConnectionsBS;
        internal global::DevExpress.XtraEditors.SimpleButton cmdCopyButton;
        private global::DevExpress.XtraLayout.LayoutControl ConnectionsEditorControlConvertedLayout;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private global::DevExpress.XtraLayout.LayoutControlItem OkButtonLayoutControl;
        private global::DevExpress.XtraLayout.LayoutControlItem CancelButtonLayoutControl;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private global::DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
    }
}
