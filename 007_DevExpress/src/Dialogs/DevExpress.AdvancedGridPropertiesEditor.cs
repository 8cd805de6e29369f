/*
 * Lets the user edit the properties of a supplied GridView directly in a property grid, with a
 * description panel below that explains the selected property. Load saves the view's full layout
 * as a byte snapshot, then selects the view into the grid, so edits reach the view immediately.
 * When the form closes with any result other than OK, including Escape through the cancel button,
 * the snapshot is restored to the view.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Weldetra.DeveloperExpress.Dialogs
{
    public class AdvancedGridPropertiesEditor : DevExpress.XtraEditors.XtraForm
    {

        #region Windows Form Designer generated code

        public AdvancedGridPropertiesEditor() : base()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            try
            {
                // Uses the running executable's associated icon when it can be extracted. Errors
                // are ignored, and the form keeps its default icon.
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            }
            catch (System.Exception)
            {
            }
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraEditors.PanelControl PanelControl1;
        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal DevExpress.XtraVerticalGrid.PropertyGridControl PropertyGridControl1;
        internal DevExpress.XtraVerticalGrid.PropertyDescriptionControl PropertyDescriptionControl1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            this.PropertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.PropertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl1
            // 
            this.PanelControl1.Controls.Add(this.cmdCancelButton);
            this.PanelControl1.Controls.Add(this.cmdOKButton);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControl1.Location = new System.Drawing.Point(0, 419);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(473, 34);
            this.PanelControl1.TabIndex = 0;
            // 
            // cmdCancelButton
            // 
            this.cmdCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelButton.Location = new System.Drawing.Point(393, 5);
            this.cmdCancelButton.Name = "cmdCancelButton";
            this.cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelButton.TabIndex = 1;
            this.cmdCancelButton.Text = "&Cancel";
            // 
            // cmdOKButton
            // 
            this.cmdOKButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOKButton.Location = new System.Drawing.Point(312, 5);
            this.cmdOKButton.Name = "cmdOKButton";
            this.cmdOKButton.Size = new System.Drawing.Size(75, 23);
            this.cmdOKButton.TabIndex = 0;
            this.cmdOKButton.Text = "&OK";
            // 
            // PropertyGridControl1
            // 
            this.PropertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGridControl1.Location = new System.Drawing.Point(0, 0);
            this.PropertyGridControl1.Name = "PropertyGridControl1";
            this.PropertyGridControl1.Size = new System.Drawing.Size(473, 343);
            this.PropertyGridControl1.TabIndex = 2;
            this.PropertyGridControl1.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.ExplorerBar;
            // 
            // PropertyDescriptionControl1
            // 
            this.PropertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PropertyDescriptionControl1.Location = new System.Drawing.Point(0, 343);
            this.PropertyDescriptionControl1.Name = "PropertyDescriptionControl1";
            this.PropertyDescriptionControl1.PropertyGrid = this.PropertyGridControl1;
            this.PropertyDescriptionControl1.Size = new System.Drawing.Size(473, 76);
            this.PropertyDescriptionControl1.TabIndex = 3;
            this.PropertyDescriptionControl1.TabStop = false;
            // 
            // AdvancedGridPropertiesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelButton;
            this.ClientSize = new System.Drawing.Size(473, 453);
            this.Controls.Add(this.PropertyGridControl1);
            this.Controls.Add(this.PropertyDescriptionControl1);
            this.Controls.Add(this.PanelControl1);
            this.Name = "AdvancedGridPropertiesEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Grid Properties";
            this.FormClosed += new FormClosedEventHandler(this.AdvancedGridPropertiesEditor_FormClosed);
            this.Load += new System.EventHandler(this.AdvancedGridPropertiesEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Instance Variables

        private GridView m_gridView;
        /// <summary>
        /// Layout captured at load. It stays null when the dialog closed for lack of a view, and
        /// FormClosed then restores nothing.
        /// </summary>
        byte[] m_oldLayout;
        #endregion

        #region Public Properties

        /// <summary>
        /// Has to be assigned before the dialog is shown; otherwise Load shows a message and
        /// closes.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.m_gridView;
            }
            set
            {
                this.m_gridView = value;
            }
        }

        #endregion

        #region Event Handlers

        private void AdvancedGridPropertiesEditor_Load(object sender, System.EventArgs e)
        {
            var st = new System.IO.MemoryStream();

            if (m_gridView == null)
            {
                MessageBox.Show("You must specify a Grid View before calling this dialog.");
                this.Close();
                return;
            }

            // The snapshot is taken before the view is handed to the property grid, so it reflects
            // the state before any edit.
            m_gridView.SaveLayoutToStream(st, OptionsLayoutBase.FullLayout);
            st.Seek(0, SeekOrigin.Begin);
            m_oldLayout = st.ToArray();

            PropertyGridControl1.SelectedObject = (object)m_gridView;
        }

        private void AdvancedGridPropertiesEditor_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // OK keeps the edits, which were already made live on the view.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            if (m_oldLayout != null)
            {
                System.IO.MemoryStream st = new System.IO.MemoryStream(m_oldLayout);

                m_gridView.RestoreLayoutFromStream(st, OptionsLayoutBase.FullLayout);
            }

        }
        #endregion
    }
}
