/*
 * Asks for one text value and, when SelectionOptions has items, lets the user tick options in a
 * checked list. Callers fill MruList, SelectionOptions and DefaultOptions and set the flags before
 * showing, since the Load handler reads them once. It uses them to fill the drop-down, the list
 * and the ticks, and to shrink the form when there are no options. The m_settingOptions flag is
 * shared by Load and the ItemCheck handler, so ticks set by code are not handled as user clicks.
 * Results are read afterwards through InputValue and GetSelectedOptions or GetSelectedOption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Dialogs
{
    /// <summary>
    /// Asks the user for a value, optionally from a list of recently used values, and optionally
    /// lets the user tick options.  Shown through InputBox.Show.
    /// </summary>
    public class InputBoxDialog : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private List<string> m_mruList = new List<string>();
        private List<string> m_selectionOptions = new List<string>();
        private List<string> m_defaultOptions = new List<string>();
        private bool m_allowNewInput = true;
        private bool m_useMruList = false;
        private bool m_allowMultiSelectOptions = true;
        /// <summary>
        /// True while code sets ticks, so OptionsListEdit_ItemCheck ignores the check events this
        /// causes.
        /// </summary>
        private bool m_settingOptions = false;

        #region Properties

        /// <summary>
        /// The values offered in the drop down of the input.
        /// </summary>
        public List<string> MruList
        {
            get { return m_mruList; }
            set { m_mruList = value ?? new List<string>(); }
        }

        /// <summary>
        /// Whether the user may type a value that is not in the list.
        /// </summary>
        public bool AllowNewInput
        {
            get { return m_allowNewInput; }
            set { m_allowNewInput = value; }
        }

        /// <summary>
        /// Whether the list of recently used values is offered.
        /// </summary>
        public bool UseMruList
        {
            get { return m_useMruList; }
            set { m_useMruList = value; }
        }

        /// <summary>
        /// The title of the options.
        /// </summary>
        public string OptionTitle
        {
            // Unlike the other settings, this writes the label at once instead of at Load.
            get { return OptionLabel.Text; }
            set { OptionLabel.Text = value ?? ""; }
        }

        /// <summary>
        /// The options the user can tick.
        /// </summary>
        public List<string> SelectionOptions
        {
            // Has no setter: callers add items to this list, which Load reads.
            get { return m_selectionOptions; }
        }

        /// <summary>
        /// The options ticked when the dialog opens.
        /// </summary>
        public List<string> DefaultOptions
        {
            get { return m_defaultOptions; }
        }

        /// <summary>
        /// Whether more than one option can be ticked.
        /// </summary>
        public bool AllowMultiSelectOptions
        {
            get { return m_allowMultiSelectOptions; }
            set { m_allowMultiSelectOptions = value; }
        }

        /// <summary>
        /// The value the user entered.
        /// </summary>
        public string InputValue
        {
            get { return InputEdit.Text; }
            set { InputEdit.Text = value ?? ""; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the window title, the title of the input and its starting value.
        /// </summary>
        public void Defaults(string p_title, string p_inputTitle, string p_defaultValue)
        {
            Text = p_title;
            InputLabel.Text = p_inputTitle;
            InputValue = p_defaultValue;
        }

        /// <summary>
        /// The ticked options.
        /// </summary>
        public List<string> GetSelectedOptions()
        {
            List<string> r_options = new List<string>();

            foreach (object _Item in OptionsListEdit.CheckedItems)
            {
                r_options.Add(_Item.ToString());
            }
            return r_options;
        }

        /// <summary>
        /// The first ticked option, "" when none is ticked.
        /// </summary>
        public string GetSelectedOption()
        {
            // Follows list order, so with b and d ticked out of a, b, c, d the result is b.
            List<string> _Options = GetSelectedOptions();

            return _Options.Count > 0 ? _Options[0] : "";
        }

        #endregion

        #region Events

        private void InputBoxDialog_Load(object sender, EventArgs e)
        {
            // Saves the text and sets it again after the items and the edit style change, so a
            // value given through Defaults or InputValue is kept.
            string _Value = InputValue;

            InputEdit.Properties.Items.Clear();
            if (m_useMruList)
            {
                InputEdit.Properties.Items.AddRange(m_mruList.ToArray());
            }
            // When new input is not allowed, typing is turned off, so the user can only pick from
            // the drop-down.
            InputEdit.Properties.TextEditStyle = m_allowNewInput ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            InputValue = _Value;

            // The flag makes ItemCheck skip, so every default is ticked as given even when
            // AllowMultiSelectOptions is false.
            m_settingOptions = true;
            OptionsListEdit.Items.Clear();
            foreach (string _Option in m_selectionOptions)
            {
                OptionsListEdit.Items.Add(_Option, m_defaultOptions.Contains(_Option));
            }
            m_settingOptions = false;
            OptionLabel.Visible = m_selectionOptions.Count > 0;
            OptionsListEdit.Visible = m_selectionOptions.Count > 0;
            if (m_selectionOptions.Count == 0)
            {
                // Removes the space of the hidden list. With the designer layout that is 174 - 51
                // = 123 pixels, which leaves a client height of 94, and the bottom-anchored
                // buttons move up with the edge.
                Height -= OptionsListEdit.Bottom - InputEdit.Bottom;
            }
            InputEdit.Focus();
        }

        /// <summary>
        /// When multiple selection is off, keeps the user's new tick as the only one by unticking
        /// every other ticked item. Unticking is never blocked. The flag stops the ItemCheck events
        /// raised by SetItemChecked from running this loop again.
        /// </summary>
        private void OptionsListEdit_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (m_settingOptions || m_allowMultiSelectOptions || e.NewValue != CheckState.Checked)
            {
                return;
            }
            m_settingOptions = true;
            foreach (int _Index in OptionsListEdit.CheckedIndices)
            {
                if (_Index != e.Index)
                {
                    OptionsListEdit.SetItemChecked(_Index, false);
                }
            }
            m_settingOptions = false;
        }

        #endregion

        public InputBoxDialog()
        {
            InitializeComponent();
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
            InputLabel = new DevExpress.XtraEditors.LabelControl();
            InputEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            OptionLabel = new DevExpress.XtraEditors.LabelControl();
            OptionsListEdit = new CheckedListBox();
            cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)InputEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // InputLabel
            // 
            InputLabel.Location = new System.Drawing.Point(12, 12);
            InputLabel.Name = "InputLabel";
            InputLabel.Size = new System.Drawing.Size(360, 13);
            InputLabel.TabIndex = 0;
            // 
            // InputEdit
            // 
            InputEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            InputEdit.Location = new System.Drawing.Point(12, 31);
            InputEdit.Name = "InputEdit";
            InputEdit.Size = new System.Drawing.Size(360, 20);
            InputEdit.TabIndex = 1;
            // 
            // OptionLabel
            // 
            OptionLabel.Location = new System.Drawing.Point(12, 61);
            OptionLabel.Name = "OptionLabel";
            OptionLabel.Size = new System.Drawing.Size(360, 13);
            OptionLabel.TabIndex = 2;
            // 
            // OptionsListEdit
            // 
            OptionsListEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            OptionsListEdit.CheckOnClick = true;
            OptionsListEdit.Location = new System.Drawing.Point(12, 80);
            OptionsListEdit.Name = "OptionsListEdit";
            OptionsListEdit.Size = new System.Drawing.Size(360, 94);
            OptionsListEdit.TabIndex = 3;
            OptionsListEdit.ItemCheck += new ItemCheckEventHandler(OptionsListEdit_ItemCheck);
            // 
            // cmdOKButton
            // 
            cmdOKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOKButton.DialogResult = DialogResult.OK;
            cmdOKButton.Location = new System.Drawing.Point(216, 184);
            cmdOKButton.Name = "cmdOKButton";
            cmdOKButton.Size = new System.Drawing.Size(75, 23);
            cmdOKButton.TabIndex = 4;
            cmdOKButton.Text = "&OK";
            // 
            // cmdCancelButton
            // 
            cmdCancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancelButton.DialogResult = DialogResult.Cancel;
            cmdCancelButton.Location = new System.Drawing.Point(297, 184);
            cmdCancelButton.Name = "cmdCancelButton";
            cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            cmdCancelButton.TabIndex = 5;
            cmdCancelButton.Text = "&Cancel";
            // 
            // InputBoxDialog
            // 
            AcceptButton = cmdOKButton;
            CancelButton = cmdCancelButton;
            ClientSize = new System.Drawing.Size(384, 217);
            Controls.Add(cmdCancelButton);
            Controls.Add(cmdOKButton);
            Controls.Add(OptionsListEdit);
            Controls.Add(OptionLabel);
            Controls.Add(InputEdit);
            Controls.Add(InputLabel);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "InputBoxDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(InputBoxDialog_Load);
            ((ISupportInitialize)InputEdit.Properties).EndInit();
            ResumeLayout(false);
        }

        internal DevExpress.XtraEditors.LabelControl InputLabel;
        internal DevExpress.XtraEditors.ComboBoxEdit InputEdit;
        internal DevExpress.XtraEditors.LabelControl OptionLabel;
        internal CheckedListBox OptionsListEdit;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;
    }
}
