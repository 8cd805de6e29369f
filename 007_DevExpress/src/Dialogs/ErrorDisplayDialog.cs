/*
 * Shows a BaseErrorMessageCollection read-only in a grid bound through a BindingSource, with the
 * window title counting the errors. Callers assign ErrorList and can pick columns with ShowColumns
 * before showing. The OK button is both the accept and the cancel button, so Enter and Escape both
 * close the form with OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.Dialogs
{
    /// <summary>
    /// Shows a list of errors in a grid: code, message, description and when it happened.
    /// </summary>
    public class ErrorDisplayDialog : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private BaseErrorMessageCollection m_errorList = new BaseErrorMessageCollection();

        /// <summary>
        /// The errors shown.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseErrorMessageCollection ErrorList
        {
            get { return m_errorList; }
            // A null list is ignored, and the previous list stays shown. The count in the title is
            // taken only here, so items added to the collection later do not change it.
            set
            {
                if (value is null)
                {
                    return;
                }
                m_errorList = value;
                ErrorsBS.DataSource = m_errorList;
                Text = string.Format("Errors ({0})", m_errorList.Count);
            }
        }

        /// <summary>
        /// Chooses the columns of the grid.
        /// </summary>
        public void ShowColumns(bool p_showErrorCode, bool p_showMessage, bool p_showDescription, bool p_showDateCreated)
        {
            // Each flag sets one column's visibility directly, so a later call can show a hidden
            // column again.
            colErrorCode.Visible = p_showErrorCode;
            colMessage.Visible = p_showMessage;
            colDescription.Visible = p_showDescription;
            colDateCreated.Visible = p_showDateCreated;
        }

        public ErrorDisplayDialog()
        {
            InitializeComponent();
            try
            {
                // Takes the icon of the running executable; any failure is swallowed, and the form
                // keeps its default icon.
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch (Exception)
            {
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            ErrorsGridControl = new DevExpress.XtraGrid.GridControl();
            ErrorsBS = new BindingSource(components);
            ErrorsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            ButtonsPanelControl = new DevExpress.XtraEditors.PanelControl();
            cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)ErrorsGridControl).BeginInit();
            ((ISupportInitialize)ErrorsBS).BeginInit();
            ((ISupportInitialize)ErrorsGridView).BeginInit();
            ((ISupportInitialize)ButtonsPanelControl).BeginInit();
            ButtonsPanelControl.SuspendLayout();
            SuspendLayout();
            // 
            // ErrorsGridControl
            // 
            ErrorsGridControl.DataSource = ErrorsBS;
            ErrorsGridControl.Dock = DockStyle.Fill;
            ErrorsGridControl.Location = new System.Drawing.Point(0, 0);
            ErrorsGridControl.MainView = ErrorsGridView;
            ErrorsGridControl.Name = "ErrorsGridControl";
            ErrorsGridControl.Size = new System.Drawing.Size(684, 327);
            ErrorsGridControl.TabIndex = 0;
            ErrorsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ErrorsGridView });
            // 
            // ErrorsBS
            // 
            ErrorsBS.DataSource = typeof(BaseErrorMessage);
            // 
            // ErrorsGridView
            // 
            ErrorsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colErrorCode, colMessage, colDescription, colDateCreated });
            ErrorsGridView.GridControl = ErrorsGridControl;
            ErrorsGridView.Name = "ErrorsGridView";
            ErrorsGridView.OptionsBehavior.Editable = false;
            ErrorsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colErrorCode
            // 
            colErrorCode.Caption = "Code";
            colErrorCode.FieldName = "ErrorCode";
            colErrorCode.Name = "colErrorCode";
            colErrorCode.Visible = true;
            colErrorCode.VisibleIndex = 0;
            colErrorCode.Width = 60;
            // 
            // colMessage
            // 
            colMessage.Caption = "Message";
            colMessage.FieldName = "Message";
            colMessage.Name = "colMessage";
            colMessage.Visible = true;
            colMessage.VisibleIndex = 1;
            colMessage.Width = 300;
            // 
            // colDescription
            // 
            colDescription.Caption = "Description";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 2;
            colDescription.Width = 200;
            // 
            // colDateCreated
            // 
            colDateCreated.Caption = "Date";
            colDateCreated.DisplayFormat.FormatString = "g";
            colDateCreated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDateCreated.FieldName = "DateCreated";
            colDateCreated.Name = "colDateCreated";
            colDateCreated.Visible = true;
            colDateCreated.VisibleIndex = 3;
            colDateCreated.Width = 120;
            // 
            // ButtonsPanelControl
            // 
            ButtonsPanelControl.Controls.Add(cmdOKButton);
            ButtonsPanelControl.Dock = DockStyle.Bottom;
            ButtonsPanelControl.Location = new System.Drawing.Point(0, 327);
            ButtonsPanelControl.Name = "ButtonsPanelControl";
            ButtonsPanelControl.Size = new System.Drawing.Size(684, 34);
            ButtonsPanelControl.TabIndex = 1;
            // 
            // cmdOKButton
            // 
            cmdOKButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdOKButton.DialogResult = DialogResult.OK;
            cmdOKButton.Location = new System.Drawing.Point(604, 5);
            cmdOKButton.Name = "cmdOKButton";
            cmdOKButton.Size = new System.Drawing.Size(75, 23);
            cmdOKButton.TabIndex = 0;
            cmdOKButton.Text = "&OK";
            // 
            // ErrorDisplayDialog
            // 
            AcceptButton = cmdOKButton;
            CancelButton = cmdOKButton;
            ClientSize = new System.Drawing.Size(684, 361);
            Controls.Add(ErrorsGridControl);
            Controls.Add(ButtonsPanelControl);
            Name = "ErrorDisplayDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Errors";
            ((ISupportInitialize)ErrorsGridControl).EndInit();
            ((ISupportInitialize)ErrorsBS).EndInit();
            ((ISupportInitialize)ErrorsGridView).EndInit();
            ((ISupportInitialize)ButtonsPanelControl).EndInit();
            ButtonsPanelControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal DevExpress.XtraGrid.GridControl ErrorsGridControl;
        internal BindingSource ErrorsBS;
        internal DevExpress.XtraGrid.Views.Grid.GridView ErrorsGridView;
        internal DevExpress.XtraGrid.Columns.GridColumn colErrorCode;
        internal DevExpress.XtraGrid.Columns.GridColumn colMessage;
        internal DevExpress.XtraGrid.Columns.GridColumn colDescription;
        internal DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
        internal DevExpress.XtraEditors.PanelControl ButtonsPanelControl;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
    }
}
