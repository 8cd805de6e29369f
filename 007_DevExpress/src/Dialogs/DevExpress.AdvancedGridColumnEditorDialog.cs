/*
 * Lets the user show, hide and edit the columns of a supplied GridView, and applies every change
 * to the view at once. On load the view's full layout is saved as a byte snapshot. The column list
 * is then filled from the view's columns, with each visible column checked, and the first entry is
 * selected so its column appears in the property grid. Checking an item toggles that column's
 * visibility, selecting an item shows its column's properties, and the refresh button rebuilds the
 * view's columns. When the form closes with any result other than OK, the snapshot is restored to
 * the view, so Cancel undoes the live edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Weldetra.DeveloperExpress.Dialogs
{
    public class AdvancedGridColumnEditorDialog : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        public AdvancedGridColumnEditorDialog() : base()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            try
            {
                // Replaces the designer icon with the one associated with the running executable.
                // Any failure is swallowed, so the resource icon set in InitializeComponent stays.
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            }
            catch (System.Exception)
            {
            }
        }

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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraEditors.PanelControl PanelControl1;
        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
        internal DevExpress.XtraEditors.CheckedListBoxControl ColumnListEdit;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl2;
        internal DevExpress.XtraVerticalGrid.PropertyGridControl PropertyGridControl1;
        internal DevExpress.XtraVerticalGrid.PropertyDescriptionControl PropertyDescriptionControl1;
        internal DevExpress.XtraEditors.SimpleButton RefreshFieldsButton;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedGridColumnEditorDialog));
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.RefreshFieldsButton = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            this.SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ColumnListEdit = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.SplitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PropertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.PropertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1)).BeginInit();
            this.SplitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnListEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl2)).BeginInit();
            this.SplitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl1
            // 
            this.PanelControl1.Controls.Add(this.RefreshFieldsButton);
            this.PanelControl1.Controls.Add(this.cmdCancelButton);
            this.PanelControl1.Controls.Add(this.cmdOKButton);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControl1.Location = new System.Drawing.Point(0, 435);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(593, 34);
            this.PanelControl1.TabIndex = 1;
            // 
            // RefreshFieldsButton
            // 
            this.RefreshFieldsButton.Location = new System.Drawing.Point(12, 5);
            this.RefreshFieldsButton.Name = "RefreshFieldsButton";
            this.RefreshFieldsButton.Size = new System.Drawing.Size(120, 23);
            this.RefreshFieldsButton.TabIndex = 3;
            this.RefreshFieldsButton.Text = "Refresh Fields";
            this.RefreshFieldsButton.Click += new System.EventHandler(this.RefreshFieldsButton_Click);

            // 
            // cmdCancelButton
            // 
            this.cmdCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelButton.Location = new System.Drawing.Point(513, 5);
            this.cmdCancelButton.Name = "cmdCancelButton";
            this.cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelButton.TabIndex = 1;
            this.cmdCancelButton.Text = "&Cancel";
            // 
            // cmdOKButton
            // 
            this.cmdOKButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOKButton.Location = new System.Drawing.Point(432, 5);
            this.cmdOKButton.Name = "cmdOKButton";
            this.cmdOKButton.Size = new System.Drawing.Size(75, 23);
            this.cmdOKButton.TabIndex = 0;
            this.cmdOKButton.Text = "&OK";
            // 
            // SplitContainerControl1
            // 
            this.SplitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerControl1.Name = "SplitContainerControl1";
            // 
            // SplitContainerControl1.Panel1
            // 
            this.SplitContainerControl1.Panel1.Controls.Add(this.ColumnListEdit);
            this.SplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl1.Panel2
            // 
            this.SplitContainerControl1.Panel2.Controls.Add(this.SplitContainerControl2);
            this.SplitContainerControl1.Panel2.Text = "Panel2";
            this.SplitContainerControl1.Size = new System.Drawing.Size(593, 435);
            this.SplitContainerControl1.SplitterPosition = 218;
            this.SplitContainerControl1.TabIndex = 2;
            this.SplitContainerControl1.Text = "SplitContainerControl1";
            // 
            // ColumnListEdit
            // 
            this.ColumnListEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.ColumnListEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnListEdit.Location = new System.Drawing.Point(0, 0);
            this.ColumnListEdit.Name = "ColumnListEdit";
            this.ColumnListEdit.Size = new System.Drawing.Size(218, 435);
            this.ColumnListEdit.TabIndex = 1;
            this.ColumnListEdit.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(ColumnListEdit_ItemCheck);
            this.ColumnListEdit.SelectedIndexChanged += new System.EventHandler(ColumnListEdit_SelectedIndexChanged);
            // 
            // SplitContainerControl2
            // 
            this.SplitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerControl2.Horizontal = false;
            this.SplitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerControl2.Name = "SplitContainerControl2";
            // 
            // SplitContainerControl2.Panel1
            // 
            this.SplitContainerControl2.Panel1.Controls.Add(this.PropertyGridControl1);
            this.SplitContainerControl2.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl2.Panel2
            // 
            this.SplitContainerControl2.Panel2.Controls.Add(this.PropertyDescriptionControl1);
            this.SplitContainerControl2.Panel2.Text = "Panel2";
            this.SplitContainerControl2.Size = new System.Drawing.Size(370, 435);
            this.SplitContainerControl2.SplitterPosition = 326;
            this.SplitContainerControl2.TabIndex = 0;
            this.SplitContainerControl2.Text = "SplitContainerControl2";
            // 
            // PropertyGridControl1
            // 
            this.PropertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGridControl1.Location = new System.Drawing.Point(0, 0);
            this.PropertyGridControl1.Name = "PropertyGridControl1";
            this.PropertyGridControl1.Size = new System.Drawing.Size(370, 326);
            this.PropertyGridControl1.TabIndex = 0;
            this.PropertyGridControl1.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.ExplorerBar;
            // 
            // PropertyDescriptionControl1
            // 
            this.PropertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyDescriptionControl1.Location = new System.Drawing.Point(0, 0);
            this.PropertyDescriptionControl1.Name = "PropertyDescriptionControl1";
            this.PropertyDescriptionControl1.PropertyGrid = this.PropertyGridControl1;
            this.PropertyDescriptionControl1.Size = new System.Drawing.Size(370, 104);
            this.PropertyDescriptionControl1.TabIndex = 0;
            this.PropertyDescriptionControl1.TabStop = false;
            // 
            // AdvancedGridColumnEditorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 469);
            this.Controls.Add(this.SplitContainerControl1);
            this.Controls.Add(this.PanelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvancedGridColumnEditorDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Grid Column Editor";
            this.FormClosed += new FormClosedEventHandler(this.AdvancedGridColumnEditorDialog_FormClosed);
            this.Load += new System.EventHandler(this.AdvancedGridColumnEditorDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1)).EndInit();
            this.SplitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColumnListEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl2)).EndInit();
            this.SplitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Instance Variables

        private bool m_loadingData = false;
        private GridView m_gridView;
        /// <summary>
        /// Full layout of the view as it was when the dialog loaded. It stays null if Load stopped
        /// at the null check, and closing then restores nothing.
        /// </summary>
        private byte[] m_oldLayout;
        #endregion

        #region Public Properties

        /// <summary>
        /// Must be set before the dialog is shown, because Load refuses to run without it.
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

        private void AdvancedGridColumnEditorDialog_Load(object sender, System.EventArgs e)
        {
            var st = new System.IO.MemoryStream();

            // Without a view there is nothing to edit, so the dialog closes before any snapshot is
            // taken.
            if (m_gridView == null)
            {
                System.Windows.Forms.MessageBox.Show("You must specify a Grid View before calling this dialog.");
                this.Close();
                return;
            }

            // The snapshot is taken before any edit, so FormClosed can roll the view back to this
            // state.
            m_gridView.SaveLayoutToStream(st, OptionsLayoutBase.FullLayout);
            st.Seek(0, SeekOrigin.Begin);
            m_oldLayout = st.ToArray();

            m_loadingData = true;

            this.SetupColumns();

            m_loadingData = true;
            // Selecting the first entry raises SelectedIndexChanged, which loads that column into
            // the property grid.
            ColumnListEdit.SelectedIndex = 0;
        }

        private void AdvancedGridColumnEditorDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // An OK close keeps the edits, which were already applied to the view as they were
            // made.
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
        #region Helper Methods

        /// <summary>
        /// Adds one list item per view column, in collection order, with the field name as the
        /// item's value, checked when the column is visible. The true argument enables the item.
        /// Clearing first lets the refresh button call this again.
        /// </summary>
        private void SetupColumns()
        {
            ColumnListEdit.Items.Clear();
            foreach (GridColumn col in m_gridView.Columns)
            {
                if (col.Visible)
                {
                    this.ColumnListEdit.Items.Add(col.FieldName, CheckState.Checked, true);
                }
                else
                {
                    this.ColumnListEdit.Items.Add(col.FieldName, CheckState.Unchecked, true);
                }
            }
        }

        private void EditColumnProperties()
        {
            string fieldName = "";
            GridColumn col = null;

            if ((ColumnListEdit.SelectedValue == null))
            {
                return;
            }

            fieldName = ColumnListEdit.SelectedValue.ToString();
            // The column is found by field name, the value stored by SetupColumns, rather than by
            // its position in the list.
            col = m_gridView.Columns[fieldName];

            PropertyGridControl1.SelectedObject = col;
        }


        #endregion

        private void ColumnListEdit_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.EditColumnProperties();
        }

        private void ColumnListEdit_ItemCheck(System.Object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            string fieldName = "";

            // e.Index is the toggled item and e.State is its new state, so the column's visibility
            // follows the check box.
            fieldName = (string)ColumnListEdit.Items[e.Index].Value;

            m_gridView.Columns[fieldName].Visible = (e.State == CheckState.Checked);
        }

        private void RefreshFieldsButton_Click(System.Object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset the columns?  All current information will be lost.", "Reset Columns",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // PopulateColumns rebuilds the view's columns and discards the current ones; the list
            // is then rebuilt to match. Cancel still restores the snapshot taken on load.
            m_gridView.PopulateColumns();

            this.SetupColumns();

        }
    }
}
