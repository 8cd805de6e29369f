/*
 * Edits a BaseConnectionString through data-bound fields and shows the string it builds. On Load,
 * the binding source is pointed at the edited object and its PropertyChanged is handled. Each
 * change then refreshes the field states, the shown connection string and the OK button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace Weldetra.DeveloperExpress.Dialogs
{
    /// <summary>
    /// Builds a database connection string from its parts: server, database and either the
    /// Windows login or a user name and password.
    /// </summary>
    public class ConnectionStringBuilderDialog : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private BaseConnectionString m_connection = new BaseConnectionString();

        /// <summary>
        /// The connection string edited.
        /// </summary>
        public BaseConnectionString Connection
        {
            get { return m_connection; }
        }

        private void ConnectionStringBuilderDialog_Load(object sender, EventArgs e)
        {
            // This replaces the type that InitializeComponent set as the data source with the
            // edited instance, so the bindings read and write m_connection.
            ConnectionBS.DataSource = m_connection;
            m_connection.PropertyChanged += Connection_PropertyChanged;
            SetControlStates();
        }

        private void SetControlStates()
        {
            // With the Windows login, the user name and password fields are disabled.
            UsernameEdit.Enabled = !m_connection.UseTrustedConnection;
            PasswordEdit.Enabled = !m_connection.UseTrustedConnection;
            ConnectionStringEdit.Text = m_connection.ConnectionString;
            // OK stays disabled until IsValid accepts the connection.
            cmdOKButton.Enabled = m_connection.IsValid();
        }

        private void Connection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetControlStates();
        }

        /// <summary>
        /// InitializeComponent creates the bindings with DataSourceUpdateMode.OnPropertyChanged, so
        /// each edit is written to the connection as it is typed rather than when the field loses
        /// focus.
        /// </summary>
        public ConnectionStringBuilderDialog()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source, so disposing it releases the binding source
            // too.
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
            ConnectionBS = new BindingSource(components);
            LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            ServerNameEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            DatabaseNameEdit = new DevExpress.XtraEditors.TextEdit();
            UseTrustedConnectionEdit = new DevExpress.XtraEditors.CheckEdit();
            LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            UsernameEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            PasswordEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            ConnectionStringEdit = new DevExpress.XtraEditors.MemoEdit();
            cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)ConnectionBS).BeginInit();
            ((ISupportInitialize)ServerNameEdit.Properties).BeginInit();
            ((ISupportInitialize)DatabaseNameEdit.Properties).BeginInit();
            ((ISupportInitialize)UseTrustedConnectionEdit.Properties).BeginInit();
            ((ISupportInitialize)UsernameEdit.Properties).BeginInit();
            ((ISupportInitialize)PasswordEdit.Properties).BeginInit();
            ((ISupportInitialize)ConnectionStringEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // ConnectionBS
            // 
            ConnectionBS.DataSource = typeof(BaseConnectionString);
            // 
            // LabelControl1
            // 
            LabelControl1.Location = new System.Drawing.Point(17, 12);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new System.Drawing.Size(62, 13);
            LabelControl1.TabIndex = 0;
            LabelControl1.Text = "&Server Name";
            // 
            // ServerNameEdit
            // 
            ServerNameEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "ServerName", true, DataSourceUpdateMode.OnPropertyChanged));
            ServerNameEdit.Location = new System.Drawing.Point(17, 31);
            ServerNameEdit.Name = "ServerNameEdit";
            ServerNameEdit.Size = new System.Drawing.Size(350, 20);
            ServerNameEdit.TabIndex = 1;
            // 
            // LabelControl2
            // 
            LabelControl2.Location = new System.Drawing.Point(17, 57);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(75, 13);
            LabelControl2.TabIndex = 2;
            LabelControl2.Text = "&Database Name";
            // 
            // DatabaseNameEdit
            // 
            DatabaseNameEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "DatabaseName", true, DataSourceUpdateMode.OnPropertyChanged));
            DatabaseNameEdit.Location = new System.Drawing.Point(17, 76);
            DatabaseNameEdit.Name = "DatabaseNameEdit";
            DatabaseNameEdit.Size = new System.Drawing.Size(350, 20);
            DatabaseNameEdit.TabIndex = 3;
            // 
            // UseTrustedConnectionEdit
            // 
            UseTrustedConnectionEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "UseTrustedConnection", true, DataSourceUpdateMode.OnPropertyChanged));
            UseTrustedConnectionEdit.Location = new System.Drawing.Point(17, 104);
            UseTrustedConnectionEdit.Name = "UseTrustedConnectionEdit";
            UseTrustedConnectionEdit.Properties.Caption = "Use &Windows Login";
            UseTrustedConnectionEdit.Size = new System.Drawing.Size(200, 19);
            UseTrustedConnectionEdit.TabIndex = 4;
            // 
            // LabelControl3
            // 
            LabelControl3.Location = new System.Drawing.Point(17, 131);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(52, 13);
            LabelControl3.TabIndex = 5;
            LabelControl3.Text = "&User Name";
            // 
            // UsernameEdit
            // 
            UsernameEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "Username", true, DataSourceUpdateMode.OnPropertyChanged));
            UsernameEdit.Location = new System.Drawing.Point(17, 150);
            UsernameEdit.Name = "UsernameEdit";
            UsernameEdit.Size = new System.Drawing.Size(172, 20);
            UsernameEdit.TabIndex = 6;
            // 
            // LabelControl4
            // 
            LabelControl4.Location = new System.Drawing.Point(195, 131);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(46, 13);
            LabelControl4.TabIndex = 7;
            LabelControl4.Text = "&Password";
            // 
            // PasswordEdit
            // 
            PasswordEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "Password", true, DataSourceUpdateMode.OnPropertyChanged));
            PasswordEdit.Location = new System.Drawing.Point(195, 150);
            PasswordEdit.Name = "PasswordEdit";
            PasswordEdit.Properties.PasswordChar = '*';
            PasswordEdit.Size = new System.Drawing.Size(172, 20);
            PasswordEdit.TabIndex = 8;
            // 
            // LabelControl5
            // 
            LabelControl5.Location = new System.Drawing.Point(17, 180);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new System.Drawing.Size(85, 13);
            LabelControl5.TabIndex = 9;
            LabelControl5.Text = "Connection String";
            // 
            // ConnectionStringEdit
            // 
            ConnectionStringEdit.Location = new System.Drawing.Point(17, 199);
            ConnectionStringEdit.Name = "ConnectionStringEdit";
            ConnectionStringEdit.Properties.ReadOnly = true;
            ConnectionStringEdit.Size = new System.Drawing.Size(350, 49);
            ConnectionStringEdit.TabIndex = 10;
            ConnectionStringEdit.TabStop = false;
            // 
            // cmdOKButton
            // 
            cmdOKButton.DialogResult = DialogResult.OK;
            cmdOKButton.Location = new System.Drawing.Point(211, 258);
            cmdOKButton.Name = "cmdOKButton";
            cmdOKButton.Size = new System.Drawing.Size(75, 23);
            cmdOKButton.TabIndex = 11;
            cmdOKButton.Text = "&OK";
            // 
            // cmdCancelButton
            // 
            cmdCancelButton.DialogResult = DialogResult.Cancel;
            cmdCancelButton.Location = new System.Drawing.Point(292, 258);
            cmdCancelButton.Name = "cmdCancelButton";
            cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            cmdCancelButton.TabIndex = 12;
            cmdCancelButton.Text = "&Cancel";
            // 
            // ConnectionStringBuilderDialog
            // 
            AcceptButton = cmdOKButton;
            CancelButton = cmdCancelButton;
            ClientSize = new System.Drawing.Size(384, 291);
            ControlBox = false;
            Controls.Add(cmdCancelButton);
            Controls.Add(cmdOKButton);
            Controls.Add(ConnectionStringEdit);
            Controls.Add(LabelControl5);
            Controls.Add(PasswordEdit);
            Controls.Add(LabelControl4);
            Controls.Add(UsernameEdit);
            Controls.Add(LabelControl3);
            Controls.Add(UseTrustedConnectionEdit);
            Controls.Add(DatabaseNameEdit);
            Controls.Add(LabelControl2);
            Controls.Add(ServerNameEdit);
            Controls.Add(LabelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ConnectionStringBuilderDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Connection String";
            Load += new EventHandler(ConnectionStringBuilderDialog_Load);
            ((ISupportInitialize)ConnectionBS).EndInit();
            ((ISupportInitialize)ServerNameEdit.Properties).EndInit();
            ((ISupportInitialize)DatabaseNameEdit.Properties).EndInit();
            ((ISupportInitialize)UseTrustedConnectionEdit.Properties).EndInit();
            ((ISupportInitialize)UsernameEdit.Properties).EndInit();
            ((ISupportInitialize)PasswordEdit.Properties).EndInit();
            ((ISupportInitialize)ConnectionStringEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal BindingSource ConnectionBS;
        internal DevExpress.XtraEditors.LabelControl LabelControl1;
        internal DevExpress.XtraEditors.TextEdit ServerNameEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl2;
        internal DevExpress.XtraEditors.TextEdit DatabaseNameEdit;
        internal DevExpress.XtraEditors.CheckEdit UseTrustedConnectionEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl3;
        internal DevExpress.XtraEditors.TextEdit UsernameEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        internal DevExpress.XtraEditors.TextEdit PasswordEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.MemoEdit ConnectionStringEdit;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;
    }
}
