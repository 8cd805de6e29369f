/*
 * Edits a connection collection shown in a read-only grid bound through ConnectionsBS, where New,
 * Copy, Edit and Delete each open ConnectionEditorDialog or a confirmation box. Accepted changes
 * go into m_connections, the collection this control owns, and each one raises ConnectionChanged.
 * The Connections setter passes the caller's collection to Assign on m_connections instead of
 * replacing the field, then rebinds the grid. Whenever a connection arrives marked as default,
 * every existing flag is cleared first so that connection ends up as the only default.
 */
using System;
using Weldetra.Framework.BaseObjects.DataAccess;
using Weldetra.DeveloperExpress.Dialogs;

namespace Weldetra.DeveloperExpress.Controls
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class ConnectionsEditorControl : global::DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Dialog keeps the OK and Cancel buttons shown; EmbeddedControl hides them.
        /// </summary>
        public enum EditorModes
        {
            Dialog = 0,
            EmbeddedControl = 1
        }

        private EditorModes m_editorMode = EditorModes.Dialog;

        private BaseDataAccessOptionsCollection m_connections = new BaseDataAccessOptionsCollection();

        public event ConnectionChangedDelegate ConnectionChanged;

        public delegate void ConnectionChangedDelegate(object sender, global::System.EventArgs e);

        public ConnectionsEditorControl()
        {
            InitializeComponent();
        }

        public EditorModes EditorMode
        {
            get { return m_editorMode; }

            set
            {
                m_editorMode = value;
                // SetControlStates only hides the OK and Cancel items, so setting Dialog after
                // EmbeddedControl leaves them hidden.
                SetControlStates();
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public BaseDataAccessOptionsCollection Connections
        {
            get { return m_connections; }

            set
            {
                // A null value is ignored and the current connections stay in place.
                if (value == null) return;
                // The field keeps its own instance, so callers read edited results back through
                // the getter rather than from the collection they passed in.
                m_connections.Assign(value);
                ConnectionsBS.DataSource = m_connections;
                SetControlStates();
            }
        }

        protected override void OnLoad(global::System.EventArgs e)
        {
            base.OnLoad(e);
            SetControlStates();
        }

        private void SetControlStates()
        {
            if (m_editorMode == EditorModes.EmbeddedControl)
            {
                OkButtonLayoutControl.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                CancelButtonLayoutControl.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void cmdNewButton_Click(object sender, global::System.EventArgs e)
        {
            var dlg = new ConnectionEditorDialog();
            var tmpConnection = new BaseDataAccessOptions();

            if (dlg.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
            {
                // The added object is tmpConnection, filled from the dialog's connection, not the
                // dialog's object itself.
                tmpConnection.Assign(dlg.Connection);
                // Clearing runs before Add, so the new connection keeps its flag; clearing after
                // would reset it too.
                if (tmpConnection.DefaultConnection)
                    ClearDefaultConnectionFlag();
                m_connections.Add(tmpConnection);
                OnConnectionChanged();
            }
        }

        private void ClearDefaultConnectionFlag()
        {
            foreach (BaseDataAccessOptions conn in m_connections)
            {
                conn.DefaultConnection = false;
            }
        }

        private void cmdEditButton_Click(object sender, global::System.EventArgs e)
        {
            EditSelectedConnection();
        }

        private void cmdDeleteButton_Click(object sender, global::System.EventArgs e)
        {
            BaseDataAccessOptions tmpConnection = new BaseDataAccessOptions();

            // Only int.MinValue returns here; any other handle without a row is caught by the null
            // check after GetRow.
            if (ConnectionsGridView.FocusedRowHandle == int.MinValue)
                return;

            tmpConnection = (BaseDataAccessOptions)ConnectionsGridView.GetRow(ConnectionsGridView.FocusedRowHandle);
            if (tmpConnection == null) return;
            if (global::System.Windows.Forms.MessageBox.Show("Are you sure you want to remove the selected connection?", "Delete Connection", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question) == global::System.Windows.Forms.DialogResult.No)
                return;

            m_connections.Remove(tmpConnection);

            // if this is the default connection, then make another one the default
            if (tmpConnection.DefaultConnection && m_connections.Count > 0)
                m_connections[0].DefaultConnection = true;

            OnConnectionChanged();
        }

        private void ConnectionsGridView_DoubleClick(object sender, global::System.EventArgs e)
        {
            EditSelectedConnection();
        }

        private void cmdCopyButton_Click(object sender, global::System.EventArgs e)
        {
            var dlg = new ConnectionEditorDialog();
            BaseDataAccessOptions conn1 = null;
            var conn2 = new BaseDataAccessOptions();

            if (!ConnectionsGridView.IsDataRow(ConnectionsGridView.FocusedRowHandle))
                return;

            conn1 = (BaseDataAccessOptions)ConnectionsGridView.GetRow(ConnectionsGridView.FocusedRowHandle);
            if (conn1 == null) return;
            // The dialog edits conn2, a separate object given conn1's values, so Cancel leaves the
            // copied row unchanged.
            conn2.Assign(conn1);
            dlg.Connection = conn2;
            if (dlg.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
            {
                // Flags are cleared before conn2 is added, so conn2 keeps its default flag.
                if (dlg.Connection.DefaultConnection)
                    ClearDefaultConnectionFlag();
                conn2.Assign(dlg.Connection);
                m_connections.Add(conn2);
                OnConnectionChanged();
            }
        }

        private void EditSelectedConnection()
        {
            var dlg = new ConnectionEditorDialog();
            BaseDataAccessOptions conn = null;

            if (!ConnectionsGridView.IsDataRow(ConnectionsGridView.FocusedRowHandle))
                return;

            conn = (BaseDataAccessOptions)ConnectionsGridView.GetRow(ConnectionsGridView.FocusedRowHandle);
            if (conn == null) return;
            dlg.Connection = conn;
            if (dlg.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
            {
                // Flags are cleared only when an edit turns default on, as in false becoming true;
                // conn's own flag is cleared too and then set from the dialog by Assign on the
                // next line.
                if (dlg.Connection.DefaultConnection && conn.DefaultConnection != dlg.Connection.DefaultConnection)
                    ClearDefaultConnectionFlag();
                conn.Assign(dlg.Connection);
                OnConnectionChanged();
            }
        }

        protected virtual void OnConnectionChanged()
        {
            // Raised with a new empty EventArgs; nothing is called when no handler is attached.
            ConnectionChanged?.Invoke(this, new global::System.EventArgs());
        }
    }
}
