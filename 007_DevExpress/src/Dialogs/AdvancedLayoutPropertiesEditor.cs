/*
 * Lets the user edit a LayoutControl's properties in a property grid and undo the edits if the
 * dialog is not accepted. The Load handler saves the layout into a byte array and then binds the
 * control to the grid; the FormClosed handler restores that byte array unless the result is OK.
 * LayoutData must be set before the form is shown, or Load shows a message and closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.IO;
using System.Drawing;
using System.Windows.Forms;


namespace Weldetra.DeveloperExpress.Dialogs {

    public partial class AdvancedLayoutPropertiesEditor : DevExpress.XtraEditors.XtraForm
    {

        #region Member Variables

        private LayoutControl m_layoutData;

        /// <summary>
        /// Snapshot taken on Load; it stays null when no layout was given, which tells FormClosed
        /// to skip the restore.
        /// </summary>
        private byte[] m_oldLayout;


        #endregion

        #region Properties

        public LayoutControl LayoutData
        {
            get
            {
                return m_layoutData;
            }
            set
            {
                m_layoutData = value;
            }
        }

        #endregion

        #region Event Handlers


        private void AdvancedLayoutPropertiesEditor_Load(System.Object sender, System.EventArgs e)
        {
            MemoryStream _Stream = new MemoryStream();

            if (m_layoutData == null)
            {
                MessageBox.Show("You must specify a Layout before calling this dialog.");

                Close();
            }
            else
            {
                m_layoutData.SaveLayoutToStream(_Stream);

                _Stream.Seek(0, SeekOrigin.Begin);

                m_oldLayout = _Stream.ToArray();

                // The grid edits the live control, not a copy, which is why the snapshot is needed
                // to undo.
                PropertyGridControl1.SelectedObject = m_layoutData;
            }
        }

        /// <summary>
        /// Restores the old layout unless the user clicked OK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdvancedLayoutPropertiesEditor_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Any result other than OK rolls back, including the Cancel button and the Escape key
            // through CancelButton.
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (m_oldLayout != null)
                {
                    MemoryStream _Stream = new MemoryStream(m_oldLayout);

                    m_layoutData.RestoreLayoutFromStream(_Stream);
                }
            }
        }

        #endregion

        public AdvancedLayoutPropertiesEditor()
        {
            InitializeComponent();

            try
            {
                // If the executable's icon cannot be read, the form keeps its default icon.
                Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch (System.Exception)
            {
            }

        }
    }
}
