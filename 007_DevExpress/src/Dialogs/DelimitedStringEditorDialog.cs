/*
 * Lets a user edit a delimited string as an ordered list of distinct, trimmed items. Callers set
 * the properties before the form is shown, because the Load handler reads the fields once to fill
 * the captions, the drop-down of choices and the list; later changes do not reach the open form.
 * The add, browse, remove and move handlers change only the list box, and the buttons are kept in
 * step with the selection through SetControlStates. EditString is rebuilt from the list only by
 * the OK click, by joining the items with Delimiter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Dialogs
{
    /// <summary>
    /// Edits a delimited string as a list: items can be added (typed, picked from the allowed choices
    /// or, for paths, picked with a folder browser), removed and moved.  Shown through DelimitedEditor.Show.
    /// </summary>
    public class DelimitedStringEditorDialog : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private string m_editString = "";
        /// <summary>
        /// Never empty: the Delimiter setter puts back ";" for null or "", so items are always
        /// split on a real separator.
        /// </summary>
        private string m_delimiter = ";";
        /// <summary>
        /// Uses the same delimiter as the edit string; when AllowAddNewOptions is false, only these
        /// items can be added.
        /// </summary>
        private string m_allowedChoices = "";
        private bool m_allowAddNewOptions = true;
        private string m_singularOptionTitle = "Item";
        private string m_pluralOptionTitle = "Items";
        private bool m_useFolderBrowser = false;

        #region Properties

        /// <summary>
        /// The title of the window.
        /// </summary>
        public string EditorTitle
        {
            get { return Text; }
            set { Text = value ?? ""; }
        }

        /// <summary>
        /// The delimited string edited.
        /// </summary>
        public string EditString
        {
            get { return m_editString; }
            set { m_editString = value ?? ""; }
        }

        /// <summary>
        /// What separates the items of the string.
        /// </summary>
        public string Delimiter
        {
            get { return m_delimiter; }
            set { m_delimiter = string.IsNullOrEmpty(value) ? ";" : value; }
        }

        /// <summary>
        /// The items that can be picked, separated by the delimiter; "" for none.
        /// </summary>
        public string AllowedChoices
        {
            get { return m_allowedChoices; }
            set { m_allowedChoices = value ?? ""; }
        }

        /// <summary>
        /// Whether items other than the allowed choices can be added.
        /// </summary>
        public bool AllowAddNewOptions
        {
            get { return m_allowAddNewOptions; }
            set { m_allowAddNewOptions = value; }
        }

        /// <summary>
        /// What one item is called.
        /// </summary>
        public string SingularOptionTitle
        {
            get { return m_singularOptionTitle; }
            set { m_singularOptionTitle = value ?? ""; }
        }

        /// <summary>
        /// What the items are called.
        /// </summary>
        public string PluralOptionTitle
        {
            get { return m_pluralOptionTitle; }
            set { m_pluralOptionTitle = value ?? ""; }
        }

        /// <summary>
        /// Whether items are folders picked with a folder browser.
        /// </summary>
        public bool UseFolderBrowser
        {
            get { return m_useFolderBrowser; }
            set { m_useFolderBrowser = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Splits on the delimiter and trims each piece, dropping pieces that are empty or only
        /// spaces, and keeps both order and duplicates; e.g. "a; b;;  ;c" with ";" gives a, b, c.
        /// </summary>
        private List<string> SplitItems(string p_value)
        {
            List<string> r_items = new List<string>();

            foreach (string _Item in p_value.Split(new string[] { m_delimiter }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (_Item.Trim() != "")
                {
                    r_items.Add(_Item.Trim());
                }
            }
            return r_items;
        }

        /// <summary>
        /// Adds the trimmed item and selects it. It does nothing for an empty item, for one already
        /// listed (exact, case-sensitive match) or, when new options are not allowed, for one not
        /// among AllowedChoices. Typed and browsed input both come here, so in that mode a browsed
        /// folder must also match a choice.
        /// </summary>
        private void AddItem(string p_item)
        {
            string _Item = (p_item ?? "").Trim();

            if (_Item == "" || ItemsListEdit.Items.Contains(_Item))
            {
                return;
            }
            if (!m_allowAddNewOptions && !SplitItems(m_allowedChoices).Contains(_Item))
            {
                return;
            }
            ItemsListEdit.Items.Add(_Item);
            ItemsListEdit.SelectedItem = _Item;
            NewItemEdit.Text = "";
            SetControlStates();
        }

        /// <summary>
        /// Moves the selected item by p_offset places (-1 up, 1 down) by removing and reinserting
        /// it, then selects it at its new place. With no selection, or a target outside the list,
        /// nothing happens; e.g. index 2 with offset -1 in a list of 4 goes to index 1.
        /// </summary>
        private void MoveSelectedItem(int p_offset)
        {
            int _Index = ItemsListEdit.SelectedIndex;
            object _Item;

            if (_Index < 0 || _Index + p_offset < 0 || _Index + p_offset >= ItemsListEdit.Items.Count)
            {
                return;
            }
            _Item = ItemsListEdit.Items[_Index];
            ItemsListEdit.Items.RemoveAt(_Index);
            ItemsListEdit.Items.Insert(_Index + p_offset, _Item);
            // The new selection raises SelectedIndexChanged, whose handler refreshes the buttons.
            ItemsListEdit.SelectedIndex = _Index + p_offset;
        }

        /// <summary>
        /// Up needs an item above the selection and Down one below it. With 3 items, index 0
        /// enables Remove and Down, index 2 enables Remove and Up, and no selection (-1) disables
        /// all three.
        /// </summary>
        private void SetControlStates()
        {
            int _Index = ItemsListEdit.SelectedIndex;

            cmdRemoveButton.Enabled = _Index >= 0;
            cmdUpButton.Enabled = _Index > 0;
            cmdDownButton.Enabled = _Index >= 0 && _Index < ItemsListEdit.Items.Count - 1;
        }

        #endregion

        #region Events

        /// <summary>
        /// Applies the settings given before showing. Browse is shown only for folders, and the
        /// drop-down is filled with AllowedChoices. When new options are not allowed, typing is
        /// turned off, so the user can only pick from the drop-down. The list is filled from
        /// EditString without the duplicate check in AddItem, so repeated items in the string stay.
        /// </summary>
        private void DelimitedStringEditorDialog_Load(object sender, EventArgs e)
        {
            ItemsLabel.Text = m_pluralOptionTitle;
            NewItemLabel.Text = string.Format("New {0}", m_singularOptionTitle);
            cmdAddButton.Text = string.Format("&Add {0}", m_singularOptionTitle);
            cmdBrowseButton.Visible = m_useFolderBrowser;
            NewItemEdit.Properties.Items.Clear();
            NewItemEdit.Properties.Items.AddRange(SplitItems(m_allowedChoices).ToArray());
            NewItemEdit.Properties.TextEditStyle = m_allowAddNewOptions ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            ItemsListEdit.Items.Clear();
            foreach (string _Item in SplitItems(m_editString))
            {
                ItemsListEdit.Items.Add(_Item);
            }
            SetControlStates();
        }

        private void cmdAddButton_Click(object sender, EventArgs e)
        {
            AddItem(NewItemEdit.Text);
        }

        /// <summary>
        /// The browser starts at the text in the input, and the chosen folder goes through AddItem,
        /// so the same trimming, duplicate and choice rules apply.
        /// </summary>
        private void cmdBrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog _Dialog = new FolderBrowserDialog())
            {
                _Dialog.SelectedPath = NewItemEdit.Text;
                if (_Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddItem(_Dialog.SelectedPath);
                }
            }
        }

        private void cmdRemoveButton_Click(object sender, EventArgs e)
        {
            int _Index = ItemsListEdit.SelectedIndex;

            if (_Index < 0)
            {
                return;
            }
            // The selection moves to the item that took the removed one's place, or else to the
            // new last item: removing index 2 of 3 selects index 1.
            ItemsListEdit.Items.RemoveAt(_Index);
            if (ItemsListEdit.Items.Count > 0)
            {
                ItemsListEdit.SelectedIndex = Math.Min(_Index, ItemsListEdit.Items.Count - 1);
            }
            SetControlStates();
        }

        private void cmdUpButton_Click(object sender, EventArgs e)
        {
            MoveSelectedItem(-1);
        }

        private void cmdDownButton_Click(object sender, EventArgs e)
        {
            MoveSelectedItem(1);
        }

        private void ItemsListEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlStates();
        }

        /// <summary>
        /// Only the OK click writes EditString, so a cancelled dialog leaves it as set. Items are
        /// joined in their shown order: a, b, c with ";" gives "a;b;c", and an empty list gives "".
        /// </summary>
        private void cmdOKButton_Click(object sender, EventArgs e)
        {
            List<string> _Items = new List<string>();

            foreach (object _Item in ItemsListEdit.Items)
            {
                _Items.Add(_Item.ToString());
            }
            m_editString = string.Join(m_delimiter, _Items);
        }

        #endregion

        public DelimitedStringEditorDialog()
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
            ItemsLabel = new DevExpress.XtraEditors.LabelControl();
            ItemsListEdit = new ListBox();
            NewItemLabel = new DevExpress.XtraEditors.LabelControl();
            NewItemEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            cmdAddButton = new DevExpress.XtraEditors.SimpleButton();
            cmdBrowseButton = new DevExpress.XtraEditors.SimpleButton();
            cmdRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            cmdUpButton = new DevExpress.XtraEditors.SimpleButton();
            cmdDownButton = new DevExpress.XtraEditors.SimpleButton();
            cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)NewItemEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // NewItemLabel
            // 
            NewItemLabel.Location = new System.Drawing.Point(12, 12);
            NewItemLabel.Name = "NewItemLabel";
            NewItemLabel.Size = new System.Drawing.Size(300, 13);
            NewItemLabel.TabIndex = 0;
            // 
            // NewItemEdit
            // 
            NewItemEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            NewItemEdit.Location = new System.Drawing.Point(12, 31);
            NewItemEdit.Name = "NewItemEdit";
            NewItemEdit.Size = new System.Drawing.Size(300, 20);
            NewItemEdit.TabIndex = 1;
            // 
            // cmdAddButton
            // 
            cmdAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdAddButton.Location = new System.Drawing.Point(318, 29);
            cmdAddButton.Name = "cmdAddButton";
            cmdAddButton.Size = new System.Drawing.Size(90, 23);
            cmdAddButton.TabIndex = 2;
            cmdAddButton.Text = "&Add";
            cmdAddButton.Click += new EventHandler(cmdAddButton_Click);
            // 
            // cmdBrowseButton
            // 
            cmdBrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdBrowseButton.Location = new System.Drawing.Point(318, 58);
            cmdBrowseButton.Name = "cmdBrowseButton";
            cmdBrowseButton.Size = new System.Drawing.Size(90, 23);
            cmdBrowseButton.TabIndex = 3;
            cmdBrowseButton.Text = "&Browse...";
            cmdBrowseButton.Click += new EventHandler(cmdBrowseButton_Click);
            // 
            // ItemsLabel
            // 
            ItemsLabel.Location = new System.Drawing.Point(12, 64);
            ItemsLabel.Name = "ItemsLabel";
            ItemsLabel.Size = new System.Drawing.Size(300, 13);
            ItemsLabel.TabIndex = 4;
            // 
            // ItemsListEdit
            // 
            ItemsListEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ItemsListEdit.Location = new System.Drawing.Point(12, 83);
            ItemsListEdit.Name = "ItemsListEdit";
            ItemsListEdit.Size = new System.Drawing.Size(300, 160);
            ItemsListEdit.TabIndex = 5;
            ItemsListEdit.SelectedIndexChanged += new EventHandler(ItemsListEdit_SelectedIndexChanged);
            // 
            // cmdRemoveButton
            // 
            cmdRemoveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdRemoveButton.Location = new System.Drawing.Point(318, 83);
            cmdRemoveButton.Name = "cmdRemoveButton";
            cmdRemoveButton.Size = new System.Drawing.Size(90, 23);
            cmdRemoveButton.TabIndex = 6;
            cmdRemoveButton.Text = "&Remove";
            cmdRemoveButton.Click += new EventHandler(cmdRemoveButton_Click);
            // 
            // cmdUpButton
            // 
            cmdUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdUpButton.Location = new System.Drawing.Point(318, 112);
            cmdUpButton.Name = "cmdUpButton";
            cmdUpButton.Size = new System.Drawing.Size(90, 23);
            cmdUpButton.TabIndex = 7;
            cmdUpButton.Text = "Move &Up";
            cmdUpButton.Click += new EventHandler(cmdUpButton_Click);
            // 
            // cmdDownButton
            // 
            cmdDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdDownButton.Location = new System.Drawing.Point(318, 141);
            cmdDownButton.Name = "cmdDownButton";
            cmdDownButton.Size = new System.Drawing.Size(90, 23);
            cmdDownButton.TabIndex = 8;
            cmdDownButton.Text = "Move &Down";
            cmdDownButton.Click += new EventHandler(cmdDownButton_Click);
            // 
            // cmdOKButton
            // 
            cmdOKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOKButton.DialogResult = DialogResult.OK;
            cmdOKButton.Location = new System.Drawing.Point(252, 253);
            cmdOKButton.Name = "cmdOKButton";
            cmdOKButton.Size = new System.Drawing.Size(75, 23);
            cmdOKButton.TabIndex = 9;
            cmdOKButton.Text = "&OK";
            cmdOKButton.Click += new EventHandler(cmdOKButton_Click);
            // 
            // cmdCancelButton
            // 
            cmdCancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancelButton.DialogResult = DialogResult.Cancel;
            cmdCancelButton.Location = new System.Drawing.Point(333, 253);
            cmdCancelButton.Name = "cmdCancelButton";
            cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            cmdCancelButton.TabIndex = 10;
            cmdCancelButton.Text = "&Cancel";
            // 
            // DelimitedStringEditorDialog
            // 
            CancelButton = cmdCancelButton;
            ClientSize = new System.Drawing.Size(420, 286);
            Controls.Add(cmdCancelButton);
            Controls.Add(cmdOKButton);
            Controls.Add(cmdDownButton);
            Controls.Add(cmdUpButton);
            Controls.Add(cmdRemoveButton);
            Controls.Add(ItemsListEdit);
            Controls.Add(ItemsLabel);
            Controls.Add(cmdBrowseButton);
            Controls.Add(cmdAddButton);
            Controls.Add(NewItemEdit);
            Controls.Add(NewItemLabel);
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "DelimitedStringEditorDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(DelimitedStringEditorDialog_Load);
            ((ISupportInitialize)NewItemEdit.Properties).EndInit();
            ResumeLayout(false);
        }

        internal DevExpress.XtraEditors.LabelControl ItemsLabel;
        internal ListBox ItemsListEdit;
        internal DevExpress.XtraEditors.LabelControl NewItemLabel;
        internal DevExpress.XtraEditors.ComboBoxEdit NewItemEdit;
        internal DevExpress.XtraEditors.SimpleButton cmdAddButton;
        internal DevExpress.XtraEditors.SimpleButton cmdBrowseButton;
        internal DevExpress.XtraEditors.SimpleButton cmdRemoveButton;
        internal DevExpress.XtraEditors.SimpleButton cmdUpButton;
        internal DevExpress.XtraEditors.SimpleButton cmdDownButton;
        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;
        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;
    }
}
