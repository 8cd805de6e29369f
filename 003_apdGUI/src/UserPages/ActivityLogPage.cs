/*
 * Shows the shared action log in a read-only grid and lets the user save the grid as an Excel
 * workbook. The designer binds the grid to a binding source typed as BaseErrorMessageCollection.
 * PageCreated replaces that type with the live GlobalInfo.ActionLog object, so rows appear only
 * after that call. The Save As button runs saveButton_Click, which asks for a file name and
 * exports the grid view there. The other overrides return fixed strings or false, pass straight
 * through to the base page, or do nothing.
 */
namespace LorraTro.ArcadePcbDebugger.GUI.UserPages {
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using Weldetra.DeveloperExpress.Controls;
    using Weldetra.DeveloperExpress.Controls.EventArgs;
    using Weldetra.DeveloperExpress.Controls.GridControl;
    using Weldetra.DeveloperExpress.Controls.XtraLayout;
    
    
    /// <summary>
    /// Represents the user defined page ActivityLogPage.
    /// </summary>
    /// <category>Pages</category>
    public partial class ActivityLogPage : Weldetra.DeveloperExpress.Controls.BaseUserPage {
        
        /// <summary>
        /// The constructor sets this to null and InitializeComponent never assigns it, so Dispose
        /// skips its own disposal step and only calls base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl xtraLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Declared internal rather than private, so other classes in the same assembly can reach
        /// the grid and its view.
        /// </summary>
        internal Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridControl errorMessageCollectionGrid;
        internal Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridView enhancedGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource errorMessageCollectionBindingSource;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageText;
        private DevExpress.XtraGrid.Columns.GridColumn colConsoleAndMessageBoxName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentTableName1;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldTableName1;
        private DevExpress.XtraGrid.Columns.GridColumn colTriggerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastErrorNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLastErrorLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectName1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityField1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityField2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityValue2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityField3;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityValue3;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.SaveFileDialog gridSaveFile;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        public ActivityLogPage() {
            // The base Text is set before InitializeComponent runs; the designer code sets Name
            // and PageDescription but not Text.
            base.Text = "ActivityLogPage";
            this.components = null;
            InitializeComponent();
        }
        
        // <summary>

        // Returns security page key for this page

        // Example: 'MyApp_xyxPage'

        // 'xyz' tell us this key is for the custom page xyx from the application 'MyApp'.

        // </summary>

        // <returns>String</returns>

        public override string GetSecurityKey() {
            // Returns the same literal that InitializeComponent assigns to Name, so the security
            // key matches the control name.
            return "ActivityLogPage";
        }
        
        // <summary>

        // Returns user friendly title which is associated with the security key

        // </summary>

        // <returns>String</returns>

        public override string GetSecurityTitle() {
            // The title and the description are both "Activity Log", the same text GetTabText
            // shows on the tab.
            return "Activity Log";
        }
        
        // <summary>

        // Returns user friendly description which is associated with the security key

        // </summary>

        // <returns>String</returns>

        public override string GetSecurityDescription() {
            return "Activity Log";
        }
        
        // <summary>

        // Returns security category

        // </summary>

        // <returns>String</returns>

        public override string GetSecurityCategory() {
            return "Pages";
        }

        public override void PageCreated() {

            // The grid's DataSource is the binding source, so swapping the binding source's
            // DataSource here is enough to show the live log without touching the grid.
            this.errorMessageCollectionBindingSource.DataSource = LorraTro.ArcadePcbDebugger.Global.GlobalInfo.ActionLog;

            // Seven positional flags are registered before base.PageCreated runs, so the base page
            // sees them when it finishes creating the page.
            SecurityDefinition.SetUsedSecurityFlags(true, false, false, false, true, true,
               false);
            
            base.PageCreated();
        }
        
        public override void PageActivated() {
            base.PageActivated();
        }
        
        public override void RefreshCurrentPage() {
            base.RefreshCurrentPage();
        }
        
        public override void PageClosing(PageClosingEventArg p_pageClosingArgs) {
            
            base.PageClosing(p_pageClosingArgs);
        }
        
        public override void PageClosed() {
            base.PageClosed();
        }
        
        /// <summary>
        /// Always false; the grid view is set non-editable and the navigator's edit buttons are
        /// hidden, so there are no unsaved changes to report when the page closes.
        /// </summary>
        public override bool IsModified() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps the page to a single open copy.
        /// </summary>
        public override bool AllowMultipleCopies() {
            return false;
        }
        
        public override string GetTabText() {
            return "Activity Log";
        }

        /// <summary>
        /// The Edit overloads and the two EditRecord methods are empty, so a request to open a
        /// record on this page has no effect.
        /// </summary>
        public override void Edit(System.Guid p_objectID, bool p_copy, object p_additionalData) {
        }
        
        public override void Edit(Weldetra.Framework.BaseObjects.BaseClass p_objectToEdit, bool p_copy, object p_additionalData) {
        }
        
        public override void Edit(int p_objectID, bool p_copy, object p_additionalData) {
        }
        
        public override void EditCurrentRecord(bool p_promptUser) {
        }
        
        public override void EditSpecificRecord(bool p_promptUser) {
        }

        private void saveButton_Click(object sender, EventArgs e) {

            // The extension and filter are set again on every click, just before the dialog opens,
            // since the designer does not configure the dialog.
            this.gridSaveFile.DefaultExt = ".xlsx";
            this.gridSaveFile.Filter = "Excel Workbook Files (*.xlsx)|*.xlsx";

            // The export runs only when the user confirms with OK. Cancelling or closing the
            // dialog writes no file.
            if (this.gridSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // The file is written from enhancedGridView1 rather than straight from ActionLog.
                this.enhancedGridView1.ExportToXlsx(this.gridSaveFile.FileName);
            }
        }
    }

}
