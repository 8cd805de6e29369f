/*
 * Edits application-wide local settings (skin, value display formats, folder paths and a list of
 * external utilities) and shows the game and ROM lists read-only. PageCreated binds the three
 * grids to the shared lists in GlobalInfo, and PageActivated copies the stored settings into the
 * editors while LoadingData is raised. Each change handler checks that flag so the programmatic
 * fill does not echo back, and otherwise writes the editor value into
 * GlobalInfo.ApplicationLocalSettings and calls GlobalInfo.SaveApplicationSettings at once. Edits
 * take effect as they happen; no apply or cancel step is involved. The folder buttons share one
 * FolderBrowserDialog.
 */
using System;
using System.Windows.Forms;
using Weldetra.Framework.Common.Lookup;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;

namespace LorraTro.ArcadePcbDebugger.GUI.PropertyPages
{
    public partial class GeneralPropertyPage: Weldetra.DeveloperExpress.Controls.BaseUserPage
    {
        #region public GeneralPropertyPage()
        /// <summary>
        /// Only builds the controls; no data is bound until PageCreated runs.
        /// </summary>
        public GeneralPropertyPage()
        {
            this.InitializeComponent();
        }
        #endregion

        #region public override void PageCreated()

        public override void PageCreated()
        {
            base.PageCreated();

            // Replaces the design-time type bindings with the live shared collections, so the
            // grids show and change those same objects.
            gameBindingSource.DataSource = GlobalInfo.GameList;
            romBindingSource.DataSource = GlobalInfo.RomList;
            // The utility grid edits the UtilityList items in place, which is why
            // UtilityGridView_RowUpdated only has to save.
            utilityBindingSource.DataSource = GlobalInfo.ApplicationLocalSettings.UtilityList;
        }

        #endregion
        #region public override void PageActivated()

        public override void PageActivated()
        {
            base.PageActivated();

            // Every EditValueChanged handler returns early while this is true, so assigning the
            // stored values below does not rewrite and resave each setting. It must be cleared at
            // the end or later user edits would be ignored.
            this.LoadingData = true;
            // The skin list is rebuilt on each activation, before EditValue is set, so the stored
            // name can be matched against the current entries.
            this.LoadSkinLookupEdit();

            // A blank stored name leaves the lookup as it is, which shows empty text because
            // NullText is "".
            if (GlobalInfo.ApplicationLocalSettings.SkinName.Trim() != "")
            {
                this.skinLookUpEdit.EditValue = GlobalInfo.ApplicationLocalSettings.SkinName;
            }


            this.scriptsPathEdit.Text = GlobalInfo.ApplicationLocalSettings.ScriptsPath;
            this.defaultProjectPathEdit.Text = GlobalInfo.ApplicationLocalSettings.DefaultProjectPath;
            this.memoryDumpPathEdit.Text = GlobalInfo.ApplicationLocalSettings.MemoryDumpPath;
            this.documentPathEdit.Text = GlobalInfo.ApplicationLocalSettings.DocumentPath;
            this.executionLogPathEdit.Text = GlobalInfo.ApplicationLocalSettings.ExecutionLogPath;
            this.displayValuesFormatEdit.Text = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            this.memoryDumpFormatEdit.Text = GlobalInfo.ApplicationLocalSettings.MemoryDumpValueFormat;
            this.editValueFormatEdit.Text = GlobalInfo.ApplicationLocalSettings.EditValueFormat;
            this.commandScriptPathEdit.Text = GlobalInfo.ApplicationLocalSettings.CommandScriptPath;

            this.LoadingData = false;
        }


        #endregion
        #region public override string GetSecurityKey() 

        /// <summary>
        /// These four constant strings identify the page to the base page's security handling: a
        /// key plus a title, description and category.
        /// </summary>
        public override string GetSecurityKey()
        {
            return "GeneralPropertyPage";
        }
        #endregion
        #region public override string GetSecurityTitle()

        public override string GetSecurityTitle()
        {
            return "General";
        }

        #endregion
        #region public override string GetSecurityDescription()

        public override string GetSecurityDescription()
        {
            return "General application settings";
        }

        #endregion
        #region public override string GetSecurityCategory()

        public override string GetSecurityCategory()
        {
            return "Settings";
        }


        #endregion

        #region private void LoadSkinLookupEdit() 

        /// <summary>
        /// Lists every skin registered with the DevExpress SkinManager, using the skin name for
        /// both arguments. The lookup's ValueMember and DisplayMember therefore both yield that
        /// name, so the stored SkinName is also what the user sees.
        /// </summary>
        private void LoadSkinLookupEdit() 
        {
            GenericLookupItemCollection skinCol = new GenericLookupItemCollection();

            foreach (DevExpress.Skins.SkinContainer skin in DevExpress.Skins.SkinManager.Default.Skins)
            {
                skinCol.Add(new GenericLookupItem(skin.SkinName, skin.SkinName));
            }

            // Sorts by the items' "TabName" property, in ascending order.
            skinCol.Sort("TabName", Weldetra.Framework.Enums.SortOrder.Ascending);

            this.skinBindingSource.DataSource = skinCol;
        }

        #endregion
        #region private void SkinLookUpEdit_EditValueChanged(object sender, System.EventArgs e)

        private void SkinLookUpEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            // Saves before notifying, so anything reacting to OnSkinChanged reads the new name
            // from the settings.
            GlobalInfo.ApplicationLocalSettings.SkinName = this.skinLookUpEdit.EditValue.ToString();
            GlobalInfo.SaveApplicationSettings();

            this.OnSkinChanged();
        }

        #endregion
        #region private void DisplayConfigButton_Click(object sender, System.EventArgs e)
        private void DisplayConfigButton_Click(object sender, System.EventArgs e)
        {
            String fullPath = GlobalInfo.GetLocalSettingsPath();

            // Passes the settings file path to Process.Start, which opens it in whatever program
            // the shell associates with that file. Nothing here checks that the file exists.
            System.Diagnostics.Process.Start(fullPath);
        }
        #endregion

        #region private void ScriptsPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)

        private void ScriptsPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Cancelling the dialog leaves both the editor and the stored setting unchanged.
            if (this.folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            // Setting Text while LoadingData is false also raises
            // ScriptsPathEdit_EditValueChanged, which stores and saves the same path. The
            // assignment and save below then write it again.
            this.scriptsPathEdit.Text = this.folderBrowserDialog.SelectedPath;
            GlobalInfo.ApplicationLocalSettings.ScriptsPath = this.folderBrowserDialog.SelectedPath;

            GlobalInfo.SaveApplicationSettings();
        }

        #endregion
        #region private void DefaultProjectPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)

        /// <summary>
        /// Same pattern as the scripts folder: pick a folder, show it, store it and save.
        /// </summary>
        private void DefaultProjectPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            this.defaultProjectPathEdit.Text = this.folderBrowserDialog.SelectedPath;
            GlobalInfo.ApplicationLocalSettings.DefaultProjectPath =this. folderBrowserDialog.SelectedPath;

            GlobalInfo.SaveApplicationSettings(); 
        }

        #endregion
        #region private void MemoryDumpPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)

        private void MemoryDumpPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            this.memoryDumpPathEdit.Text = this.folderBrowserDialog.SelectedPath;
            GlobalInfo.ApplicationLocalSettings.MemoryDumpPath = this.folderBrowserDialog.SelectedPath;

            GlobalInfo.SaveApplicationSettings();
        }

        #endregion
        #region private void DocumentPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)

        private void DocumentPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            this.documentPathEdit.Text = this.folderBrowserDialog.SelectedPath;
            GlobalInfo.ApplicationLocalSettings.DocumentPath= this.folderBrowserDialog.SelectedPath;

            GlobalInfo.SaveApplicationSettings();
        }

        #endregion

        #region private void DefaultProjectPathEdit_EditValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Runs as the user types in the path box, so the settings are saved once per change. No
        /// check is made that the folder exists.
        /// </summary>
        private void DefaultProjectPathEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.DefaultProjectPath = this.defaultProjectPathEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        #endregion
        #region private void ScriptsPathEdit_EditValueChanged(object sender, System.EventArgs e)
        private void ScriptsPathEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.ScriptsPath = this.scriptsPathEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        #endregion
        #region private void MemoryDumpPathEdit_EditValueChanged(object sender, System.EventArgs e)
        private void MemoryDumpPathEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.MemoryDumpPath = this.memoryDumpPathEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }
        #endregion
        #region private void DocumentPathEdit_EditValueChanged(object sender, System.EventArgs e)

        private void DocumentPathEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.DocumentPath = this.documentPathEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        #endregion
        #region private void ExecutionLogPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)

        /// <summary>
        /// Despite the setting's name, this stores a folder chosen with the folder dialog, not a
        /// file.
        /// </summary>
        private void ExecutionLogPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)

        {
            if (this.folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            this.executionLogPathEdit.Text = this.folderBrowserDialog.SelectedPath;
            GlobalInfo.ApplicationLocalSettings.ExecutionLogPath = this.folderBrowserDialog.SelectedPath;

            GlobalInfo.SaveApplicationSettings();
        }

        #endregion
        #region private void ExecutionLogPathEdit_EditValueChanged(object sender, System.EventArgs e)

        private void ExecutionLogPathEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.ExecutionLogPath = this.executionLogPathEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        #endregion


        /// <summary>
        /// The sender is the in-place ButtonEdit that the repository item creates for the grid
        /// cell. Setting its Text changes only the cell editor. The UtilityList item receives the
        /// value when the grid posts the edit, and RowUpdated then saves it.
        /// </summary>
        private void UtilityFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = this.openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Fires after a row's changes, including a new row added at the bottom, are written to its
        /// UtilityList item. Saving all settings persists that list with them.
        /// </summary>
        private void UtilityGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.SaveApplicationSettings();
        }

        /// <summary>
        /// The format string is stored exactly as typed and is not validated here. The designer
        /// default shown before activation is "d".
        /// </summary>
        private void DisplayValuesFormatEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat = this.displayValuesFormatEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        /// <summary>
        /// The memory dump format follows the same per-change save as the other text settings.
        /// </summary>
        private void MemoryDumpValueFormatEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.MemoryDumpValueFormat = this.memoryDumpFormatEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        /// <summary>
        /// This editor's label reads "Command Display", but the value goes to EditValueFormat.
        /// </summary>
        private void EditValueFormatEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.LoadingData)
                return;

            GlobalInfo.ApplicationLocalSettings.EditValueFormat = this.editValueFormatEdit.Text;
            GlobalInfo.SaveApplicationSettings();
        }

        /// <summary>
        /// Uses the shared folder dialog, so CommandScriptPath receives a folder path. Typing into
        /// this box has no change handler, so only this button stores the value.
        /// </summary>
        private void CommandScriptPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            this.commandScriptPathEdit.Text = this.folderBrowserDialog.SelectedPath;
            GlobalInfo.ApplicationLocalSettings.CommandScriptPath= this.folderBrowserDialog.SelectedPath;

            GlobalInfo.SaveApplicationSettings();
        }
    }

}
