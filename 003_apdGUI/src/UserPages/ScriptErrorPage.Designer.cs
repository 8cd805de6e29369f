namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    partial class ScriptErrorPage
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
            this.layoutControlMain = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rtbCode = new ScintillaNET.Scintilla();
            this.gridControlCompileErrors = new DevExpress.XtraGrid.GridControl();
            this.gridViewCompileErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompileErrorsMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompileErrorsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlExecutionLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewExecutionLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExecutionLogDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutionLogMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutionLogDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompileErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompileErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExecutionLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExecutionLog)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.rtbCode);
            this.layoutControlMain.Controls.Add(this.gridControlCompileErrors);
            this.layoutControlMain.Controls.Add(this.gridControlExecutionLog);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupRoot;
            this.layoutControlMain.Size = new System.Drawing.Size(1000, 700);
            this.layoutControlMain.TabIndex = 0;
            // 
            // rtbCode
            // 
            this.rtbCode.Lexer = ScintillaNET.Lexer.Cpp;
            this.rtbCode.Location = new System.Drawing.Point(12, 12);
            this.rtbCode.Name = "rtbCode";
            this.rtbCode.ReadOnly = true;
            this.rtbCode.Size = new System.Drawing.Size(976, 396);
            this.rtbCode.TabIndex = 1;
            // 
            // gridControlCompileErrors
            // 
            this.gridControlCompileErrors.Location = new System.Drawing.Point(12, 412);
            this.gridControlCompileErrors.MainView = this.gridViewCompileErrors;
            this.gridControlCompileErrors.Name = "gridControlCompileErrors";
            this.gridControlCompileErrors.Size = new System.Drawing.Size(976, 134);
            this.gridControlCompileErrors.TabIndex = 2;
            this.gridControlCompileErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompileErrors});
            // 
            // gridViewCompileErrors
            // 
            this.gridViewCompileErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompileErrorsMessage,
            this.colCompileErrorsDescription});
            this.gridViewCompileErrors.GridControl = this.gridControlCompileErrors;
            this.gridViewCompileErrors.Name = "gridViewCompileErrors";
            this.gridViewCompileErrors.OptionsBehavior.Editable = false;
            this.gridViewCompileErrors.OptionsView.ShowGroupPanel = false;
            // 
            // colCompileErrorsMessage
            // 
            this.colCompileErrorsMessage.Caption = "Error";
            this.colCompileErrorsMessage.FieldName = "Message";
            this.colCompileErrorsMessage.Name = "colCompileErrorsMessage";
            this.colCompileErrorsMessage.Visible = true;
            this.colCompileErrorsMessage.VisibleIndex = 0;
            // 
            // colCompileErrorsDescription
            // 
            this.colCompileErrorsDescription.Caption = "Where";
            this.colCompileErrorsDescription.FieldName = "Description";
            this.colCompileErrorsDescription.Name = "colCompileErrorsDescription";
            this.colCompileErrorsDescription.Visible = true;
            this.colCompileErrorsDescription.VisibleIndex = 1;
            // 
            // gridControlExecutionLog
            // 
            this.gridControlExecutionLog.Location = new System.Drawing.Point(12, 550);
            this.gridControlExecutionLog.MainView = this.gridViewExecutionLog;
            this.gridControlExecutionLog.Name = "gridControlExecutionLog";
            this.gridControlExecutionLog.Size = new System.Drawing.Size(976, 134);
            this.gridControlExecutionLog.TabIndex = 3;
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
            this.gridViewExecutionLog.OptionsBehavior.Editable = false;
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
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 700);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rtbCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(980, 400);
            this.layoutControlItem1.Text = "Code";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlCompileErrors;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 400);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(980, 138);
            this.layoutControlItem2.Text = "Compile Errors";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlExecutionLog;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 538);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(980, 142);
            this.layoutControlItem3.Text = "Execution Log";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ScriptErrorPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "ScriptErrorPage";
            this.PageDescription = "Script Errors";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompileErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompileErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExecutionLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExecutionLog)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private ScintillaNET.Scintilla rtbCode;
        private DevExpress.XtraGrid.GridControl gridControlCompileErrors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompileErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colCompileErrorsMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colCompileErrorsDescription;
        private DevExpress.XtraGrid.GridControl gridControlExecutionLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExecutionLog;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutionLogDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutionLogMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutionLogDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
