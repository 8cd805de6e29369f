/*
 * Adds a right-click menu to a DevExpress grid that opens editors for the grid's columns and
 * advanced settings. Releasing the right mouse button calls ShowContextMenu. That method first
 * lets ShowingContextMenuEvent handlers cancel, then builds the menu once and shows only the
 * entries that Options allows. Each entry opens a modal dialog on the main view, but only when
 * that view is a GridView. The menu is kept for the life of the control and disposed with it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Weldetra.DeveloperExpress.Dialogs;

namespace Weldetra.DeveloperExpress.Controls.GridControl
{
    /// <summary>
    /// A grid whose right-click menu lets the user edit its columns and advanced settings,
    /// as far as its Options allow.
    /// </summary>
    public class EnhancedGridControl : DevExpress.XtraGrid.GridControl
    {
        /// <summary>
        /// Raised before each attempt to show the menu; a handler that sets Cancel keeps the menu
        /// from appearing.
        /// </summary>
        public event CancelEventHandler ShowingContextMenuEvent = null;

        private EnhancedGridOptions m_options = new EnhancedGridOptions();
        private string m_errorMessage = "";
        private ContextMenuStrip m_contextMenu = null;

        /// <summary>
        /// Content serialization makes the designer write the properties of the existing options
        /// object, which has no setter and cannot be replaced.
        /// </summary>
        [Browsable(true), Category("Weldetra"), Description("What the user may do with the grid.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EnhancedGridOptions Options
        {
            get { return m_options; }
        }

        /// <summary>
        /// The last error of the grid, shown to the user by the page.
        /// </summary>
        [Browsable(false)]
        public string ErrorMessage
        {
            get { return m_errorMessage; }
            // A null is stored as an empty string, so readers never get null.
            set { m_errorMessage = value ?? ""; }
        }

        /// <summary>
        /// Shows the grid's menu at the given point, unless a handler of ShowingContextMenuEvent cancels it.
        /// </summary>
        public void ShowContextMenu(System.Drawing.Point p_location)
        {
            CancelEventArgs _Args = new CancelEventArgs();

            ShowingContextMenuEvent?.Invoke(this, _Args);
            if (_Args.Cancel)
            {
                return;
            }

            // The menu is built on first use. Its two items keep indexes 0 and 1, which the
            // visibility lines below rely on.
            if (m_contextMenu == null)
            {
                m_contextMenu = new ContextMenuStrip();
                m_contextMenu.Items.Add("Edit Columns...", null, new EventHandler(EditColumnsClick));
                m_contextMenu.Items.Add("Advanced Settings...", null, new EventHandler(AdvancedSettingsClick));
            }
            // Visibility is refreshed on every call, so changes to Options take effect the next
            // time the menu opens.
            m_contextMenu.Items[0].Visible = m_options.AllowColumnEditing;
            m_contextMenu.Items[1].Visible = m_options.AllowAdvancedGridSettings;
            // When neither entry is allowed, the menu is not shown at all rather than appearing
            // empty.
            if (m_options.AllowColumnEditing || m_options.AllowAdvancedGridSettings)
            {
                m_contextMenu.Show(this, p_location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only the right button opens the menu, and only after the base handling has run.
            if (e.Button == MouseButtons.Right)
            {
                ShowContextMenu(e.Location);
            }
        }

        /// <summary>
        /// Right click -> Edit Columns...
        /// </summary>
        private void EditColumnsClick(object sender, System.EventArgs e)
        {
            // For any other view type the click does nothing.
            if (!(MainView is GridView))
            {
                return;
            }
            // The using block disposes the dialog once ShowDialog returns.
            using (AdvancedGridColumnEditorDialog _Dialog = new AdvancedGridColumnEditorDialog())
            {
                _Dialog.GridView = (GridView)MainView;
                _Dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Right click -> Advanced Settings...
        /// </summary>
        private void AdvancedSettingsClick(object sender, System.EventArgs e)
        {
            if (!(MainView is GridView))
            {
                return;
            }
            using (AdvancedGridPropertiesEditor _Dialog = new AdvancedGridPropertiesEditor())
            {
                _Dialog.GridView = (GridView)MainView;
                _Dialog.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The menu exists only if ShowContextMenu got past the cancel check at least once, so
            // it may still be null here.
            if (disposing && m_contextMenu != null)
            {
                m_contextMenu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
