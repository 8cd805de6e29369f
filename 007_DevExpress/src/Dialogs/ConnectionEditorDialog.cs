/*
 * A modal DevExpress form edits one BaseDataAccessOptions object held in m_editObject. Every
 * editor is bound through ConnectionBS to that object. On load, the binding source gets the live
 * object, the radio pair is set from ConnectionType, and SetControlStates runs. SetControlStates
 * runs again after every property change, radio change or connection-string build. It enables OK
 * only while the object reports IsValid and switches on whichever option group matches the chosen
 * connection type. Callers read the edited values back through the Connection getter, which
 * returns that same held instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Dialogs
{
    public class ConnectionEditorDialog : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private bool m_loadingData = false;
        /// <summary>
        /// The single instance that the bindings, the getter and the setter all work on; no code
        /// here replaces it.
        /// </summary>
        private Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions m_editObject = new Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions();

        public Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions Connection
        {
            get
            {
                return m_editObject;
            }

            set
            {
                // A null value is ignored and the current settings stay as they are.
                if (value is null)
                {
                }
                else
                {
                    // Values go into the held object through Assign rather than by swapping the
                    // reference, so ConnectionBS and the PropertyChanged handler attached at load
                    // keep pointing at the instance shown on screen.
                    m_editObject.Assign(value);
                }
            }
        }

        private void ConnectionEditor_Load(object sender, EventArgs e)
        {
            // Replaces the design-time type source set in InitializeComponent with the live
            // object, so the bindings start reading and writing its properties.
            ConnectionBS.DataSource = m_editObject;
            m_editObject.PropertyChanged += (s, pe) => SetControlStates(); // mono's BindingSource raises no CurrentItemChanged for a single object
            // A type other than these two leaves the radios as designed, with UseWebServiceEdit
            // checked.
            switch (m_editObject.ConnectionType)
            {
                case Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions.ConnectionTypes.DirectToDatabase:
                    UseDatabaseEdit.Checked = true;
                    break;
                case Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions.ConnectionTypes.WebServices:
                    UseWebServiceEdit.Checked = true;
                    break;
            }

            // The password is shown as plain text only while a debugger is attached.
            if (Debugger.IsAttached)
            {
                WebServicePasswordEdit.Properties.PasswordChar = '\0';
            }
            else
            {
                WebServicePasswordEdit.Properties.PasswordChar = '*';
            }

            SetControlStates();
        }

        private void SetControlStates()
        {
            // Only the two listed types toggle the groups; any other value leaves their Enabled
            // states as they were.
            cmdOKButton.Enabled = m_editObject.IsValid();
            switch (m_editObject.ConnectionType)
            {
                case Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions.ConnectionTypes.DirectToDatabase:
                    WebServiceOptionsGroup.Enabled = false;
                    DatabaseOptionsGroup.Enabled = true;
                    break;
                case Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions.ConnectionTypes.WebServices:
                    WebServiceOptionsGroup.Enabled = true;
                    DatabaseOptionsGroup.Enabled = false;
                    break;
            }
        }

        private void cmdBuildConnectionButton_Click(object sender, EventArgs e)
        {
            var s = new ConnectionStringBuilderDialog();
            // The builder starts from the current string. On cancel nothing is copied back, but
            // the control states are still refreshed.
            s.Connection.ConnectionString = m_editObject.ConnectionString;
            if (s.ShowDialog() == DialogResult.OK)
            {
                m_editObject.ConnectionString = s.Connection.ConnectionString;
                ConnectionStringEdit.DataBindings["EditValue"].ReadValue(); // mono's BindingSource shows no change of a single object by itself
            }

            SetControlStates();
        }

        /// <summary>
        /// Both radio buttons share this handler, so one click can raise it twice. Each run derives
        /// the type from UseWebServiceEdit alone, so both runs write the same value: checked gives
        /// WebServices, unchecked gives DirectToDatabase.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            if (m_loadingData)
            {
            }
            else
            {
                if (UseWebServiceEdit.Checked)
                {
                    m_editObject.ConnectionType = Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions.ConnectionTypes.WebServices;
                }
                else
                {
                    m_editObject.ConnectionType = Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions.ConnectionTypes.DirectToDatabase;
                }

                SetControlStates();
            }
        }

        /// <summary>
        /// Wired to ConnectionBS.CurrentItemChanged in InitializeComponent.
        /// </summary>
        private void ConnectionBS_CurrentItemChanged(object sender, EventArgs e)
        {
            SetControlStates();
        }

        public ConnectionEditorDialog()
        {
            InitializeComponent();
            // Any failure to read the executable's icon is swallowed, and the form keeps its
            // default icon.
            try
            {
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch (Exception)
            {
            }
        }
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components owns ConnectionBS, which was created with it as its container.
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
            LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            ConnectionNameEdit = new DevExpress.XtraEditors.TextEdit();
            ConnectionBS = new BindingSource(components);
            UseWebServiceEdit = new DevExpress.XtraEditors.CheckEdit();
            UseDatabaseEdit = new DevExpress.XtraEditors.CheckEdit();
            WebServiceOptionsGroup = new DevExpress.XtraEditors.GroupControl();
            WebServicePasswordEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            LabelControl7 = new DevExpress.XtraEditors.LabelControl();
            ConnectionStringPrefixEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl6 = new DevExpress.XtraEditors.LabelControl();
            WebServiceURLEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            DatabaseOptionsGroup = new DevExpress.XtraEditors.GroupControl();
            cmdBuildConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            ConnectionStringEdit = new DevExpress.XtraEditors.MemoEdit();
            CommandTimeOutEdit = new DevExpress.XtraEditors.TextEdit();
            LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            IgnoreMissingPropertiesEdit = new DevExpress.XtraEditors.CheckEdit();
            GeneralOptionsGroup = new DevExpress.XtraEditors.GroupControl();
            FixFieldNamesEdit = new DevExpress.XtraEditors.CheckEdit();
            LogErrorsEdit = new DevExpress.XtraEditors.CheckEdit();
            IgnoreLoadErrorsEdit = new DevExpress.XtraEditors.CheckEdit();
            cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            DefaultConnectionEdit = new DevExpress.XtraEditors.CheckEdit();
            ((ISupportInitialize)ConnectionNameEdit.Properties).BeginInit();
            ((ISupportInitialize)ConnectionBS).BeginInit();
            ((ISupportInitialize)UseWebServiceEdit.Properties).BeginInit();
            ((ISupportInitialize)UseDatabaseEdit.Properties).BeginInit();
            ((ISupportInitialize)WebServiceOptionsGroup).BeginInit();
            WebServiceOptionsGroup.SuspendLayout();
            ((ISupportInitialize)WebServicePasswordEdit.Properties).BeginInit();
            ((ISupportInitialize)TextEdit1.Properties).BeginInit();
            ((ISupportInitialize)ConnectionStringPrefixEdit.Properties).BeginInit();
            ((ISupportInitialize)WebServiceURLEdit.Properties).BeginInit();
            ((ISupportInitialize)DatabaseOptionsGroup).BeginInit();
            DatabaseOptionsGroup.SuspendLayout();
            ((ISupportInitialize)ConnectionStringEdit.Properties).BeginInit();
            ((ISupportInitialize)CommandTimeOutEdit.Properties).BeginInit();
            ((ISupportInitialize)IgnoreMissingPropertiesEdit.Properties).BeginInit();
            ((ISupportInitialize)GeneralOptionsGroup).BeginInit();
            GeneralOptionsGroup.SuspendLayout();
            ((ISupportInitialize)FixFieldNamesEdit.Properties).BeginInit();
            ((ISupportInitialize)LogErrorsEdit.Properties).BeginInit();
            ((ISupportInitialize)IgnoreLoadErrorsEdit.Properties).BeginInit();
            ((ISupportInitialize)DefaultConnectionEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // LabelControl1
            // 
            LabelControl1.Location = new System.Drawing.Point(17, 12);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new System.Drawing.Size(84, 13);
            LabelControl1.TabIndex = 0;
            LabelControl1.Text = "Connection &Name";
            // 
            // ConnectionNameEdit
            // 
            ConnectionNameEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "ConnectionName", true, DataSourceUpdateMode.OnPropertyChanged));
            ConnectionNameEdit.Location = new System.Drawing.Point(17, 31);
            ConnectionNameEdit.Name = "ConnectionNameEdit";
            ConnectionNameEdit.Size = new System.Drawing.Size(557, 20);
            ConnectionNameEdit.TabIndex = 0;
            // 
            // ConnectionBS
            // 
            ConnectionBS.DataSource = typeof(Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions);
            ConnectionBS.CurrentItemChanged += new EventHandler(ConnectionBS_CurrentItemChanged);
            // 
            // UseWebServiceEdit
            // 
            UseWebServiceEdit.EditValue = true;
            UseWebServiceEdit.Location = new System.Drawing.Point(17, 57);
            UseWebServiceEdit.Name = "UseWebServiceEdit";
            UseWebServiceEdit.Properties.Caption = "Use &Web Service";
            UseWebServiceEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            UseWebServiceEdit.Properties.RadioGroupIndex = 1;
            UseWebServiceEdit.Size = new System.Drawing.Size(162, 19);
            UseWebServiceEdit.TabIndex = 1;
            UseWebServiceEdit.CheckedChanged += new EventHandler(CheckedChanged);
            // 
            // UseDatabaseEdit
            // 
            UseDatabaseEdit.Location = new System.Drawing.Point(17, 214);
            UseDatabaseEdit.Name = "UseDatabaseEdit";
            UseDatabaseEdit.Properties.Caption = "&Direct Connection to Database";
            UseDatabaseEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            UseDatabaseEdit.Properties.RadioGroupIndex = 1;
            UseDatabaseEdit.Size = new System.Drawing.Size(203, 19);
            UseDatabaseEdit.TabIndex = 3;
            UseDatabaseEdit.TabStop = false;
            UseDatabaseEdit.CheckedChanged += new EventHandler(CheckedChanged);
            // 
            // WebServiceOptionsGroup
            // 
            WebServiceOptionsGroup.Controls.Add(WebServicePasswordEdit);
            WebServiceOptionsGroup.Controls.Add(LabelControl5);
            WebServiceOptionsGroup.Controls.Add(TextEdit1);
            WebServiceOptionsGroup.Controls.Add(LabelControl7);
            WebServiceOptionsGroup.Controls.Add(ConnectionStringPrefixEdit);
            WebServiceOptionsGroup.Controls.Add(LabelControl6);
            WebServiceOptionsGroup.Controls.Add(WebServiceURLEdit);
            WebServiceOptionsGroup.Controls.Add(LabelControl2);
            WebServiceOptionsGroup.Location = new System.Drawing.Point(31, 82);
            WebServiceOptionsGroup.Name = "WebServiceOptionsGroup";
            WebServiceOptionsGroup.Size = new System.Drawing.Size(543, 126);
            WebServiceOptionsGroup.TabIndex = 2;
            WebServiceOptionsGroup.Text = "Web Service Options";
            // 
            // WebServicePasswordEdit
            // 
            WebServicePasswordEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "WebServicePassword", true, DataSourceUpdateMode.OnPropertyChanged));
            WebServicePasswordEdit.Location = new System.Drawing.Point(17, 93);
            WebServicePasswordEdit.Name = "WebServicePasswordEdit";
            WebServicePasswordEdit.Properties.PasswordChar = '*';
            WebServicePasswordEdit.Size = new System.Drawing.Size(172, 20);
            WebServicePasswordEdit.TabIndex = 1;
            // 
            // LabelControl5
            // 
            LabelControl5.Location = new System.Drawing.Point(17, 74);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new System.Drawing.Size(109, 13);
            LabelControl5.TabIndex = 0;
            LabelControl5.Text = "Web Service Password";
            // 
            // TextEdit1
            // 
            TextEdit1.DataBindings.Add(new Binding("EditValue", ConnectionBS, "WebServiceTimeout", true));
            TextEdit1.Location = new System.Drawing.Point(359, 93);
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Size = new System.Drawing.Size(158, 20);
            TextEdit1.TabIndex = 2;
            // 
            // LabelControl7
            // 
            LabelControl7.Location = new System.Drawing.Point(359, 74);
            LabelControl7.Name = "LabelControl7";
            LabelControl7.Size = new System.Drawing.Size(97, 13);
            LabelControl7.TabIndex = 0;
            LabelControl7.Text = "Webservice Timeout";
            // 
            // ConnectionStringPrefixEdit
            // 
            ConnectionStringPrefixEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "ConnectionStringPrefix", true, DataSourceUpdateMode.OnPropertyChanged));
            ConnectionStringPrefixEdit.Location = new System.Drawing.Point(195, 93);
            ConnectionStringPrefixEdit.Name = "ConnectionStringPrefixEdit";
            ConnectionStringPrefixEdit.Size = new System.Drawing.Size(158, 20);
            ConnectionStringPrefixEdit.TabIndex = 2;
            // 
            // LabelControl6
            // 
            LabelControl6.Location = new System.Drawing.Point(195, 74);
            LabelControl6.Name = "LabelControl6";
            LabelControl6.Size = new System.Drawing.Size(116, 13);
            LabelControl6.TabIndex = 0;
            LabelControl6.Text = "Connection String Prefix";
            // 
            // WebServiceURLEdit
            // 
            WebServiceURLEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "WebServiceURL", true, DataSourceUpdateMode.OnPropertyChanged));
            WebServiceURLEdit.Location = new System.Drawing.Point(17, 48);
            WebServiceURLEdit.Name = "WebServiceURLEdit";
            WebServiceURLEdit.Size = new System.Drawing.Size(500, 20);
            WebServiceURLEdit.TabIndex = 0;
            // 
            // LabelControl2
            // 
            LabelControl2.Location = new System.Drawing.Point(17, 29);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(82, 13);
            LabelControl2.TabIndex = 0;
            LabelControl2.Text = "Web Service URL";
            // 
            // DatabaseOptionsGroup
            // 
            DatabaseOptionsGroup.Controls.Add(cmdBuildConnectionButton);
            DatabaseOptionsGroup.Controls.Add(ConnectionStringEdit);
            DatabaseOptionsGroup.Controls.Add(CommandTimeOutEdit);
            DatabaseOptionsGroup.Controls.Add(LabelControl4);
            DatabaseOptionsGroup.Controls.Add(LabelControl3);
            DatabaseOptionsGroup.Location = new System.Drawing.Point(31, 239);
            DatabaseOptionsGroup.Name = "DatabaseOptionsGroup";
            DatabaseOptionsGroup.Size = new System.Drawing.Size(543, 150);
            DatabaseOptionsGroup.TabIndex = 4;
            DatabaseOptionsGroup.Text = "Database Options";
            // 
            // cmdBuildConnectionButton
            // 
            cmdBuildConnectionButton.Location = new System.Drawing.Point(460, 47);
            cmdBuildConnectionButton.Name = "cmdBuildConnectionButton";
            cmdBuildConnectionButton.Size = new System.Drawing.Size(75, 23);
            cmdBuildConnectionButton.TabIndex = 1;
            cmdBuildConnectionButton.Text = "&Build";
            cmdBuildConnectionButton.Click += new EventHandler(cmdBuildConnectionButton_Click);
            // 
            // ConnectionStringEdit
            // 
            ConnectionStringEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "ConnectionString", true, DataSourceUpdateMode.OnPropertyChanged));
            ConnectionStringEdit.Location = new System.Drawing.Point(17, 47);
            ConnectionStringEdit.Name = "ConnectionStringEdit";
            ConnectionStringEdit.Size = new System.Drawing.Size(437, 49);
            ConnectionStringEdit.TabIndex = 0;
            // 
            // CommandTimeOutEdit
            // 
            CommandTimeOutEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "CommandTimeout", true, DataSourceUpdateMode.OnPropertyChanged));
            CommandTimeOutEdit.Location = new System.Drawing.Point(17, 121);
            CommandTimeOutEdit.Name = "CommandTimeOutEdit";
            CommandTimeOutEdit.Properties.DisplayFormat.FormatString = "#,#0";
            CommandTimeOutEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            CommandTimeOutEdit.Properties.EditFormat.FormatString = "N0";
            CommandTimeOutEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            CommandTimeOutEdit.Size = new System.Drawing.Size(88, 20);
            CommandTimeOutEdit.TabIndex = 2;
            // 
            // LabelControl4
            // 
            LabelControl4.Location = new System.Drawing.Point(17, 102);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(88, 13);
            LabelControl4.TabIndex = 0;
            LabelControl4.Text = "Command Timeout";
            // 
            // LabelControl3
            // 
            LabelControl3.Location = new System.Drawing.Point(17, 28);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(85, 13);
            LabelControl3.TabIndex = 0;
            LabelControl3.Text = "Connection String";
            // 
            // IgnoreMissingPropertiesEdit
            // 
            IgnoreMissingPropertiesEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "IgnoreMissingProperties", true, DataSourceUpdateMode.OnPropertyChanged));
            IgnoreMissingPropertiesEdit.Location = new System.Drawing.Point(153, 23);
            IgnoreMissingPropertiesEdit.Name = "IgnoreMissingPropertiesEdit";
            IgnoreMissingPropertiesEdit.Properties.Caption = "Ignore Missing Properties";
            IgnoreMissingPropertiesEdit.Size = new System.Drawing.Size(146, 19);
            IgnoreMissingPropertiesEdit.TabIndex = 1;
            // 
            // GeneralOptionsGroup
            // 
            GeneralOptionsGroup.Controls.Add(FixFieldNamesEdit);
            GeneralOptionsGroup.Controls.Add(LogErrorsEdit);
            GeneralOptionsGroup.Controls.Add(IgnoreMissingPropertiesEdit);
            GeneralOptionsGroup.Controls.Add(IgnoreLoadErrorsEdit);
            GeneralOptionsGroup.Location = new System.Drawing.Point(17, 395);
            GeneralOptionsGroup.Name = "GeneralOptionsGroup";
            GeneralOptionsGroup.Size = new System.Drawing.Size(557, 53);
            GeneralOptionsGroup.TabIndex = 5;
            GeneralOptionsGroup.Text = "General Options";
            // 
            // FixFieldNamesEdit
            // 
            FixFieldNamesEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "FixFieldNames", true, DataSourceUpdateMode.OnPropertyChanged));
            FixFieldNamesEdit.Location = new System.Drawing.Point(441, 23);
            FixFieldNamesEdit.Name = "FixFieldNamesEdit";
            FixFieldNamesEdit.Properties.Caption = "Fix Field Names";
            FixFieldNamesEdit.Size = new System.Drawing.Size(111, 19);
            FixFieldNamesEdit.TabIndex = 3;
            // 
            // LogErrorsEdit
            // 
            LogErrorsEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "LogErrors", true, DataSourceUpdateMode.OnPropertyChanged));
            LogErrorsEdit.Location = new System.Drawing.Point(333, 23);
            LogErrorsEdit.Name = "LogErrorsEdit";
            LogErrorsEdit.Properties.Caption = "Log Errors";
            LogErrorsEdit.Size = new System.Drawing.Size(74, 19);
            LogErrorsEdit.TabIndex = 2;
            // 
            // IgnoreLoadErrorsEdit
            // 
            IgnoreLoadErrorsEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "IgnoreErrorsOnLoad", true, DataSourceUpdateMode.OnPropertyChanged));
            IgnoreLoadErrorsEdit.Location = new System.Drawing.Point(5, 23);
            IgnoreLoadErrorsEdit.Name = "IgnoreLoadErrorsEdit";
            IgnoreLoadErrorsEdit.Properties.Caption = "Ignore Load Errors";
            IgnoreLoadErrorsEdit.Size = new System.Drawing.Size(114, 19);
            IgnoreLoadErrorsEdit.TabIndex = 0;
            // 
            // cmdOKButton
            // 
            cmdOKButton.DialogResult = DialogResult.OK;
            cmdOKButton.Location = new System.Drawing.Point(419, 454);
            cmdOKButton.Name = "cmdOKButton";
            cmdOKButton.Size = new System.Drawing.Size(75, 23);
            cmdOKButton.TabIndex = 7;
            cmdOKButton.Text = "&OK";
            // 
            // cmdCancelButton
            // 
            cmdCancelButton.DialogResult = DialogResult.Cancel;
            cmdCancelButton.Location = new System.Drawing.Point(500, 454);
            cmdCancelButton.Name = "cmdCancelButton";
            cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            cmdCancelButton.TabIndex = 8;
            cmdCancelButton.Text = "&Cancel";
            // 
            // DefaultConnectionEdit
            // 
            DefaultConnectionEdit.DataBindings.Add(new Binding("EditValue", ConnectionBS, "DefaultConnection", true, DataSourceUpdateMode.OnPropertyChanged));
            DefaultConnectionEdit.Location = new System.Drawing.Point(17, 454);
            DefaultConnectionEdit.Name = "DefaultConnectionEdit";
            DefaultConnectionEdit.Properties.Caption = "De&fault Connection";
            DefaultConnectionEdit.Size = new System.Drawing.Size(114, 19);
            DefaultConnectionEdit.TabIndex = 6;
            // 
            // ConnectionEditorDialog
            // 
            AcceptButton = cmdOKButton;
            CancelButton = cmdCancelButton;
            ClientSize = new System.Drawing.Size(587, 483);
            ControlBox = false;
            Controls.Add(cmdCancelButton);
            Controls.Add(cmdOKButton);
            Controls.Add(GeneralOptionsGroup);
            Controls.Add(DefaultConnectionEdit);
            Controls.Add(DatabaseOptionsGroup);
            Controls.Add(WebServiceOptionsGroup);
            Controls.Add(UseDatabaseEdit);
            Controls.Add(UseWebServiceEdit);
            Controls.Add(ConnectionNameEdit);
            Controls.Add(LabelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "ConnectionEditorDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Connection";
            Load += new EventHandler(ConnectionEditor_Load);
            ((ISupportInitialize)ConnectionNameEdit.Properties).EndInit();
            ((ISupportInitialize)ConnectionBS).EndInit();
            ((ISupportInitialize)UseWebServiceEdit.Properties).EndInit();
            ((ISupportInitialize)UseDatabaseEdit.Properties).EndInit();
            ((ISupportInitialize)WebServiceOptionsGroup).EndInit();
            WebServiceOptionsGroup.ResumeLayout(false);
            WebServiceOptionsGroup.PerformLayout();
            ((ISupportInitialize)WebServicePasswordEdit.Properties).EndInit();
            ((ISupportInitialize)TextEdit1.Properties).EndInit();
            ((ISupportInitialize)ConnectionStringPrefixEdit.Properties).EndInit();
            ((ISupportInitialize)WebServiceURLEdit.Properties).EndInit();
            ((ISupportInitialize)DatabaseOptionsGroup).EndInit();
            DatabaseOptionsGroup.ResumeLayout(false);
            DatabaseOptionsGroup.PerformLayout();
            ((ISupportInitialize)ConnectionStringEdit.Properties).EndInit();
            ((ISupportInitialize)CommandTimeOutEdit.Properties).EndInit();
            ((ISupportInitialize)IgnoreMissingPropertiesEdit.Properties).EndInit();
            ((ISupportInitialize)GeneralOptionsGroup).EndInit();
            GeneralOptionsGroup.ResumeLayout(false);
            ((ISupportInitialize)FixFieldNamesEdit.Properties).EndInit();
            ((ISupportInitialize)LogErrorsEdit.Properties).EndInit();
            ((ISupportInitialize)IgnoreLoadErrorsEdit.Properties).EndInit();
            ((ISupportInitialize)DefaultConnectionEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal DevExpress.XtraEditors.LabelControl LabelControl1;
        internal DevExpress.XtraEditors.TextEdit ConnectionNameEdit;
        internal DevExpress.XtraEditors.CheckEdit UseWebServiceEdit;
        internal DevExpress.XtraEditors.CheckEdit UseDatabaseEdit;
        internal DevExpress.XtraEditors.GroupControl WebServiceOptionsGroup;
        internal DevExpress.XtraEditors.TextEdit WebServiceURLEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl2;
        internal DevExpress.XtraEditors.GroupControl DatabaseOptionsGroup;
        internal DevExpress.XtraEditors.CheckEdit IgnoreMissingPropertiesEdit;
        internal DevExpress.XtraEditors.GroupControl GeneralOptionsGroup;
        internal DevExpress.XtraEditors.CheckEdit IgnoreLoadErrorsEdit;
        internal DevExpress.XtraEditors.TextEdit WebServicePasswordEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl5;
        internal DevExpress.XtraEditors.TextEdit CommandTimeOutEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl4;
        internal DevExpress.XtraEditors.LabelControl LabelControl3;
        internal DevExpress.XtraEditors.CheckEdit LogErrorsEdit;
        internal DevExpress.XtraEditors.SimpleButton cmdBuildConnectionButton;
        internal DevExpress.XtraEditors.MemoEdit ConnectionStringEdit;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;
        internal DevExpress.XtraEditors.CheckEdit FixFieldNamesEdit;
        internal DevExpress.XtraEditors.TextEdit ConnectionStringPrefixEdit;
        internal DevExpress.XtraEditors.LabelControl LabelControl6;
        internal DevExpress.XtraEditors.CheckEdit DefaultConnectionEdit;
        internal BindingSource ConnectionBS;
        /// <summary>
        /// This editor is bound to WebServiceTimeout without
        /// DataSourceUpdateMode.OnPropertyChanged, so the value reaches the object only on
        /// validation, not on every keystroke like the other editors.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit TextEdit1;
        internal DevExpress.XtraEditors.LabelControl LabelControl7;
    }
}
