using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Weldetra.Framework.BaseObjects.DataAccess;

using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework;

namespace Weldetra.DeveloperExpress.Dialogs
{
	/// <summary>
	/// The Dialog that is used to set up and control the Connection to the server.
    /// </summary>
    public partial class SetupConnectionDialog : XtraForm
    {
        #region Public Properties

        private BaseDataAccessOptionsCollection m_connections = new BaseDataAccessOptionsCollection();
        public BaseDataAccessOptionsCollection Connections
        {
            get { return m_connections; }
            set
            {
                // A null value is ignored, so the previous connections stay in place.
                if (value is null)
                    return;
                // Fills the existing collection instead of replacing the field, so the object
                // given to the editor at load stays this dialog's.
                m_connections.Assign(value);
            }
        }

        public string Title
        {
            set { TitleLabel.Text = value; }
        }

        public void ResetTitle()
        {
            TitleLabel.Text = "You do not have any connections setup.  Please setup your connection.";
        }
        #endregion

        #region Public Methods
        #region Events
        private void SetupConnectionDialog_Load(object sender, System.EventArgs e)
        {
            // Replaces the collection the designer loaded from resources, so the editor starts
            // from whatever Connections held before showing.
            ConnectionsControl.Connections = m_connections;
            SetControlStates();
        }

        private void SetControlStates()
        {
        }

        private void ConnectionsChanged(object sender, System.EventArgs e)
        {
            // Runs on every editor change, so Connections reflects edits once the dialog closes.
            m_connections.Assign(ConnectionsControl.Connections);
            SetControlStates();
        }
        #endregion
        #endregion

        #region Constructors / Destructors
        public SetupConnectionDialog()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Extract the icon so that it will show up in the taskbar correctly
            try
            {
                Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch (Exception)
            {
                // Do nothing, we just can't extract that icon
            }
        }
        #endregion
    }
}
