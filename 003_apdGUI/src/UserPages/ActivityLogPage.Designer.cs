namespace LorraTro.ArcadePcbDebugger.GUI.UserPages {
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Base;


    partial class ActivityLogPage {

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.xtraLayoutControl1 = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.errorMessageCollectionGrid = new Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridControl();
            this.errorMessageCollectionBindingSource = new BindingSource();
            this.enhancedGridView1 = new Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridView();
            this.colMessageText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsoleAndMessageBoxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentTableName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldTableName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTriggerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastErrorNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastErrorLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityValue3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridSaveFile = new SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.xtraLayoutControl1)).BeginInit();
            this.xtraLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorMessageCollectionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorMessageCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enhancedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraLayoutControl1
            // 
            this.xtraLayoutControl1.Controls.Add(this.saveButton);
            this.xtraLayoutControl1.Controls.Add(this.errorMessageCollectionGrid);
            this.xtraLayoutControl1.Dock = DockStyle.Fill;
            this.xtraLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraLayoutControl1.Name = "xtraLayoutControl1";
            this.xtraLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(631, 324, 250, 350);
            this.xtraLayoutControl1.Root = this.layoutControlGroup1;
            this.xtraLayoutControl1.Size = new System.Drawing.Size(859, 529);
            this.xtraLayoutControl1.TabIndex = 0;
            this.xtraLayoutControl1.Text = "xtraLayoutControl1";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(12, 495);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(96, 22);
            this.saveButton.StyleController = this.xtraLayoutControl1;
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Save As";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // errorMessageCollectionGrid
            // 
            this.errorMessageCollectionGrid.Cursor = Cursors.Default;
            this.errorMessageCollectionGrid.DataSource = this.errorMessageCollectionBindingSource;
            this.errorMessageCollectionGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.errorMessageCollectionGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.errorMessageCollectionGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.errorMessageCollectionGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.errorMessageCollectionGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.errorMessageCollectionGrid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.errorMessageCollectionGrid.Location = new System.Drawing.Point(12, 12);
            this.errorMessageCollectionGrid.MainView = this.enhancedGridView1;
            this.errorMessageCollectionGrid.Name = "errorMessageCollectionGrid";
            this.errorMessageCollectionGrid.Options.CustomLayoutKey = "";
            this.errorMessageCollectionGrid.ShowOnlyPredefinedDetails = true;
            this.errorMessageCollectionGrid.Size = new System.Drawing.Size(835, 479);
            this.errorMessageCollectionGrid.TabIndex = 6;
            this.errorMessageCollectionGrid.UseEmbeddedNavigator = true;
            this.errorMessageCollectionGrid.ViewCollection.AddRange(new BaseView[] {
            this.enhancedGridView1});
            // 
            // errorMessageCollectionBindingSource
            // 
            this.errorMessageCollectionBindingSource.DataSource = typeof(Weldetra.Framework.BaseObjects.BaseErrorMessageCollection);
            // 
            // enhancedGridView1
            // 
            this.enhancedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessageText,
            this.colConsoleAndMessageBoxName,
            this.colParentTableName1,
            this.colFieldTableName1,
            this.colTriggerName,
            this.colLastErrorNumber,
            this.colLastErrorLineNumber,
            this.colObjectName1,
            this.colIdentityField1,
            this.colIdentityValue1,
            this.colIdentityField2,
            this.colIdentityValue2,
            this.colIdentityField3,
            this.colIdentityValue3, this.colError,
            this.colDescription});
            this.enhancedGridView1.GridControl = this.errorMessageCollectionGrid;
            this.enhancedGridView1.MoveToFirstRowOnSort = false;
            this.enhancedGridView1.Name = "enhancedGridView1";
            this.enhancedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.enhancedGridView1.OptionsBehavior.Editable = false;
            this.enhancedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.enhancedGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.enhancedGridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.False;
            this.enhancedGridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.False;
            this.enhancedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.enhancedGridView1.OptionsView.ShowGroupPanel = false;
            this.enhancedGridView1.OptionsView.ShowIndicator = false;
            this.enhancedGridView1.SummaryForeColor = System.Drawing.Color.Black;
            // 
            // colMessageText
            // 
            this.colMessageText.DisplayFormat.FormatString = "g";
            this.colMessageText.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMessageText.FieldName = "Message";
            this.colMessageText.Name = "colMessageText";
            this.colMessageText.Visible = true;
            this.colMessageText.VisibleIndex = 0;
            this.colMessageText.Width = 157;
            // 
            // colConsoleAndMessageBoxName
            // 
            this.colConsoleAndMessageBoxName.DisplayFormat.FormatString = "g";
            this.colConsoleAndMessageBoxName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colConsoleAndMessageBoxName.FieldName = "Username";
            this.colConsoleAndMessageBoxName.Name = "colConsoleAndMessageBoxName";
            this.colConsoleAndMessageBoxName.Visible = true;
            this.colConsoleAndMessageBoxName.VisibleIndex = 2;
            this.colConsoleAndMessageBoxName.Width = 340;
            // 
            // colParentTableName1
            // 
            this.colParentTableName1.DisplayFormat.FormatString = "g";
            this.colParentTableName1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colParentTableName1.FieldName = "ParentTable";
            this.colParentTableName1.Name = "colParentTableName1";
            // 
            // colFieldTableName1
            // 
            this.colFieldTableName1.DisplayFormat.FormatString = "g";
            this.colFieldTableName1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFieldTableName1.FieldName = "FieldTable";
            this.colFieldTableName1.Name = "colFieldTableName1";
            this.colFieldTableName1.Visible = true;
            this.colFieldTableName1.VisibleIndex = 1;
            this.colFieldTableName1.Width = 336;
            // 
            // colTriggerName
            // 
            this.colTriggerName.FieldName = "TriggerName";
            this.colTriggerName.Name = "colTriggerName";
            // 
            // colLastErrorNumber
            // 
            this.colLastErrorNumber.FieldName = "LastErrorNumber";
            this.colLastErrorNumber.Name = "colLastErrorNumber";
            // 
            // colLastErrorLineNumber
            // 
            this.colLastErrorLineNumber.FieldName = "LastErrorLineNumber";
            this.colLastErrorLineNumber.Name = "colLastErrorLineNumber";
            this.colLastErrorLineNumber.OptionsColumn.ReadOnly = true;
            // 
            // colObjectName1
            // 
            this.colObjectName1.FieldName = "ObjectName";
            this.colObjectName1.Name = "colObjectName1";
            this.colObjectName1.OptionsColumn.ReadOnly = true;
            // 
            // colIdentityField1
            // 
            this.colIdentityField1.FieldName = "IdentityField1";
            this.colIdentityField1.Name = "colIdentityField1";
            // 
            // colIdentityValue1
            // 
            this.colIdentityValue1.FieldName = "IdentityValue1";
            this.colIdentityValue1.Name = "colIdentityValue1";
            // 
            // colIdentityField2
            // 
            this.colIdentityField2.FieldName = "IdentityField2";
            this.colIdentityField2.Name = "colIdentityField2";
            // 
            // colIdentityValue2
            // 
            this.colIdentityValue2.FieldName = "IdentityValue2";
            this.colIdentityValue2.Name = "colIdentityValue2";
            // 
            // colIdentityField3
            // 
            this.colIdentityField3.FieldName = "IdentityField3";
            this.colIdentityField3.Name = "colIdentityField3";
            // 
            // colIdentityValue3
            // 
            this.colIdentityValue3.FieldName = "IdentityValue3";
            this.colIdentityValue3.Name = "colIdentityValue3";
            // 
            // colError
            // 
            this.colError.FieldName = "Error";
            this.colError.Name = "colError";
            this.colError.OptionsColumn.ReadOnly = true;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(859, 529);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.errorMessageCollectionGrid;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(839, 483);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.saveButton;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 483);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(100, 483);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(739, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ActivityLogPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraLayoutControl1);
            this.Name = "ActivityLogPage";
            this.PageDescription = "This Page shows results for an activity log";
            this.Size = new System.Drawing.Size(859, 529);
            ((System.ComponentModel.ISupportInitialize)(this.xtraLayoutControl1)).EndInit();
            this.xtraLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorMessageCollectionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorMessageCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enhancedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
