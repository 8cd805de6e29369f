/*
 * Lets the user edit one arcade-board project, covering its game, ROMs, memory map, tests and
 * watches, and save it as a JSON file. Edit loads a passed object into the bound project field and
 * clears its Modified flag. SaveProject asks for a path when there is none, and SaveCurrentRecord
 * then serializes the whole project to that file. Changes to Modified go through
 * project_ModifiedChanged to EnableOrDisableControls and the tab text. HandleRunInstructions runs
 * the selected tests one after another, and HandlePageCommand shares the reportingChange and
 * cancelRun fields with it so a run can be stopped between scripts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using Newtonsoft.Json;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;
using Weldetra.DeveloperExpress.Dialogs;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    public partial class ProjectPage : BaseUserPage
    {
        /// <summary>
        /// Message name that HandlePageCommand matches exactly, with case counting, before it looks
        /// at the payload.
        /// </summary>
        private const string C_MESSAGE_DATACHANGED = "DataChanged";

        public ProjectPage()
        {
            InitializeComponent();
        }

        public override void PageCreated()
        {
            base.PageCreated();
            // Games for the combo come from the global list, and SetDisplayTexts searches the same
            // list by GameID.
            cbGameID.Properties.DataSource = GlobalInfo.GameList;
        }

        public override bool IsModified()
        {
            // The project's own flag is the only source; Edit clears it after loading and
            // SaveCurrentRecord clears it after a successful write.
            return project.Modified;
        }

        public override bool IsEditing(object sender, object p_id)
        {
            // Only string ids are compared, ignoring case, against the project's file name, so
            // "C:\P.project.json" matches "c:\p.project.json"; an id of any other type returns
            // false.
            if (p_id is string)
            {
                if (project.ProjectFilename.ToLower() == p_id.ToString().ToLower())
                    return true;
            }
            return false;
        }

        public override void PageClosing(Weldetra.DeveloperExpress.Controls.EventArgs.PageClosingEventArg p_pageClosingArgs)
        {
            base.PageClosing(p_pageClosingArgs);
            // The base handler runs first; the user is asked only when there are unsaved changes,
            // and answering no cancels the close with a message.
            if (IsModified() && !GlobalInfo.AskUser(this.Name, "CLOSE PROJECT", "The project has changes that were not saved.\r\n\r\nClose it anyway?"))
            {
                p_pageClosingArgs.Cancel = true;
                p_pageClosingArgs.CancelMessage = "The project was not saved";
            }
        }

        /// <summary>
        /// Returning true lets more than one project page be open at the same time.
        /// </summary>
        public override bool AllowMultipleCopies()
        {
            return true;
        }

        public override string GetTabText()
        {
            string s = "";

            // The label is cleared on every call and refilled only when a file name exists, so it
            // also tracks a project that lost its name.
            lblFilename.Text = "";
            if (project.ProjectFilename != "")
            {
                // Project name "X" with a file gives "X"; no file gives "X (**NOT-SAVED**)"; no
                // file and no name gives "**NEW-PROJECT**"; a modified project then gets "  *"
                // appended, e.g. "X  *".
                s = project.ProjectName ?? "";
                lblFilename.Text = project.ProjectFilename;
            }
            else if (project.ProjectName != "")
                s = project.ProjectName + " (**NOT-SAVED**)";
            else
                s = "**NEW-PROJECT**";
            if (project.Modified)
                s = s + "  *";

            return s;
        }

        /// <summary>
        /// Only this overload loads data; a null object is ignored, and p_copy and p_additionalData
        /// are not used.
        /// </summary>
        public override void Edit(BaseClass p_objectToEdit, bool p_copy, object p_additionalData)
        {
            if (p_objectToEdit != null)
            {
                // LoadingData is held true for the whole load, from the assign through the column
                // fitting, and reset only at the end.
                LoadingData = true;
                project.Assign(p_objectToEdit);
                // The bound data source is reset so that editors bound to the project reread the
                // values just assigned.
                dsProject.ResetCurrentItem();
                // Cleared after Assign and the reset so the freshly loaded project starts
                // unmodified, whatever the assignment did to the flag.
                project.Modified = false;
                OnSetTabText();

                SetDisplayTexts();

                // Column widths are fitted to the newly loaded rows in each of the four grids.
                gridViewRoms.BestFitColumns();
                gridViewTests.BestFitColumns();
                gridViewMemory.BestFitColumns();
                gridViewWatch.BestFitColumns();
                LoadingData = false;
            }
        }

        public override void Edit(int p_objectID, bool p_copy, object p_additionalData)
        {
        }

        public override void EditCurrentRecord(bool p_promptUser)
        {
        }

        public override void EditSpecificRecord(bool p_promptUser)
        {
        }

        /// <summary>
        /// Returns false at once when no path is set; SaveProject and btnEditProject_Click set a
        /// path before calling this.
        /// </summary>
        public override bool SaveCurrentRecord()
        {
            string sData = "";

            if (project.ProjectFilename == "")
                return false;

            try
            {
                // The entire project object is serialized and then overwrites any existing file at
                // the path.
                sData = BaseSerializers.JsonSerialize(project);

                File.WriteAllText(project.ProjectFilename, sData);
                OnDisplayStatus("Saved to: " + project.ProjectFilename);
                // Modified is cleared only after the write succeeds, and before
                // EnableOrDisableControls, so the save button turns off; on an exception the error
                // is shown, the flag stays set and false is returned.
                project.Modified = false;
                EnableOrDisableControls();
                OnSetTabText();
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
                return false;
            }
            return true;
        }

        public override void HandlePageCommand(object sender, string p_command, object p_data)
        {
            string[] sData = null;

            // The payload is text split on ':', and only the part before the first colon is
            // checked, ignoring case.
            if (p_command == C_MESSAGE_DATACHANGED)
            {
                if (p_data != null)
                {
                    sData = p_data.ToString().Split(new char[] { ':' });
                    if (sData.Length > 0)
                    {
                        if (sData[0].ToLower() == "dropdowneditclosed")
                        {
                            // When reportingChange is set, the drop-down close is consumed: the
                            // flag is cleared and no tests run.
                            if (reportingChange)
                            {
                                reportingChange = false;
                                return;
                            }

                            // Otherwise closing a drop-down runs the selected tests, but only
                            // while the Run button is enabled, which it is not during a run.
                            if (btnRunTest.Enabled)
                                HandleRunInstructions();
                        }
                        if (sData[0].ToLower() == "controlchanged")
                        {
                            // A control change while reportingChange is set raises cancelRun, and
                            // the loop in HandleRunInstructions checks it after the current script
                            // ends.
                            if (reportingChange)
                            {
                                reportingChange = false;
                                cancelRun = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The label is written only for GameID above zero; otherwise it keeps its previous text.
        /// </summary>
        void SetDisplayTexts()
        {
            Game game = null;

            if (project.GameID > 0)
            {
                game = GlobalInfo.GameList.FindItem("GameID", project.GameID);
                lblGameData.Text = string.Format("CPU = {0}; Display = {1}; Resolution = {2}; Orientation = {3}", game.CpuType, game.DisplayType, game.Resolution, game.Orientation);
            }
        }

        /// <summary>
        /// Recomputes every button and panel from Modified, the file name and each grid's
        /// selection, then refreshes the tab text.
        /// </summary>
        private void EnableOrDisableControls()
        {
            btnSaveProject.Enabled = project.Modified;
            // Editing, that is saving under a new path, is offered only once the project has a
            // file.
            btnEditProject.Enabled = project.ProjectFilename != "";
            btnDeleteTest.Enabled = gridViewTests.FocusedRowHandle >= 0;
            btnDisplayTest.Enabled = btnDeleteTest.Enabled;

            // Both error layout items are shown together only while projectErrors has entries; the
            // ROM error panel follows romErrors the same way.
            if (projectErrors.Count > 0)
            {
                layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (romErrors.Count > 0)
                layoutRomErrors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutRomErrors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Single-item actions need exactly one selected row and bulk actions need at least
            // one; with two ROMs selected, delete and set-offset are enabled but duplicate and
            // edit are not.
            btnDuplicateRom.Enabled = gridViewRoms.SelectedRowsCount == 1;
            btnDeleteRom.Enabled = gridViewRoms.SelectedRowsCount > 0;
            btnEditRom.Enabled = gridViewRoms.SelectedRowsCount == 1;
            btnSetRomOffset.Enabled = gridViewRoms.SelectedRowsCount > 0;

            btnDuplicateMemory.Enabled = gridViewMemory.SelectedRowsCount == 1;
            btnRemoveMemory.Enabled = gridViewMemory.SelectedRowsCount > 0;
            btnUploadMemory.Enabled = gridViewMemory.SelectedRowsCount > 0;
            btnAddMemory.Enabled = gridViewMemory.SelectedRowsCount > 0;
            btnDownloadMemory.Enabled = gridViewMemory.SelectedRowsCount > 0;

            btnAddRom.Enabled = true;
            btnLoadRomList.Enabled = true;
            btnClearRoms.Enabled = true;
            btnSaveRomList.Enabled = gridViewRoms.SelectedRowsCount > 0;
            btnDumpRom.Enabled = gridViewRoms.SelectedRowsCount > 0;

            btnAddMemoryTest.Enabled = true;
            btnResetMemoryTests.Enabled = true;
            btnDuplicateMemoryTest.Enabled = gridViewMemoryTests.SelectedRowsCount == 1;
            btnDeleteMemoryTest.Enabled = gridViewMemoryTests.SelectedRowsCount > 0;
            btnShowMemoryTest.Enabled = gridViewMemoryTests.SelectedRowsCount > 0;

            btnAddTest.Enabled = true;
            btnDuplicateTest.Enabled = gridViewTests.SelectedRowsCount == 1;
            btnDelTest.Enabled = gridViewTests.SelectedRowsCount > 0;
            btnRunTest.Enabled = gridViewTests.SelectedRowsCount > 0;

            btnAddWatch.Enabled = true;
            btnDeleteWatch.Enabled = gridViewWatch.SelectedRowsCount > 0;
            btnRobotScript.Enabled = gridViewWatch.SelectedRowsCount > 0;
            btnLabelView.Enabled = gridViewWatch.SelectedRowsCount > 0;

            OnSetTabText();
        }

        /// <summary>
        /// Formats the combo text as name, year and maker: GameName "X", year 1981 and maker "Y"
        /// give "X (1981) Y". A year of zero or less gives "X (No Year) Y", and no selected row
        /// leaves the default text.
        /// </summary>
        private void cbGameID_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            Game game = null;

            game = (Game)cbGameID.GetSelectedDataRow();
            if (game == null)
                return;

            if (game.YearReleased > 0)
            {
                e.DisplayText = String.Format("{0} ({1}) {2}", game.GameName, game.YearReleased, game.ManufacturerName);
            }
            else
            {
                e.DisplayText = game.GameName + " (No Year) " + game.ManufacturerName;
            }
        }

        private void cbGameID_EditValueChanged(object sender, EventArgs e)
        {
            // ROMs are added automatically only if the project has none, the global list is not
            // empty, a game is chosen and the setting is on, so a project that already has ROMs
            // gets no new ones.
            if (project.Roms.Count == 0 && GlobalInfo.RomList.Count > 0 && project.GameID > 0)
            {
                if (GlobalInfo.ApplicationLocalSettings.AutoAddRomsToProject)
                {
                    AddRoms();
                }
            }

            // The memory map follows the same four conditions with its own setting.
            if (project.MemoryMap.Count == 0 && GlobalInfo.MemoryMap.Count > 0 && project.GameID > 0)
            {
                if (GlobalInfo.ApplicationLocalSettings.AutoAddMemoryMapsToProject)
                {
                    AddMemoryMaps();
                }
            }

            // The combo text becomes the project name only while the name is empty, so a name the
            // user typed is kept.
            if (project.ProjectName == "")
            {
                project.ProjectName = cbGameID.Text;
            }

            SetDisplayTexts();
        }

        /// <summary>
        /// Appends every global memory-map entry whose GameID equals the project's; if none match,
        /// nothing is added.
        /// </summary>
        private void AddMemoryMaps()
        {
            foreach (GameMemoryMap memoryMap in GlobalInfo.MemoryMap)
            {
                if (memoryMap.GameID == project.GameID)
                    project.MemoryMap.Add(memoryMap);
            }
        }

        /// <summary>
        /// Appends every global ROM whose GameID equals the project's, in the order of the global
        /// list.
        /// </summary>
        private void AddRoms()
        {
            foreach (GameRom romToCheck in GlobalInfo.RomList)
            {
                if (romToCheck.GameID == project.GameID)
                    project.Roms.Add(romToCheck);
            }
        }

        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            SaveProject();
        }

        /// <summary>
        /// With no file yet, asks for one, starting in the default folder and suggesting
        /// "ProjectName.project.json"; cancelling leaves the file name empty and saves nothing.
        /// </summary>
        private void SaveProject()
        {
            if (project.ProjectFilename == "")
            {
                if (GlobalInfo.ApplicationLocalSettings.DefaultProjectPath != "")
                    saveFileDialog1.InitialDirectory = GlobalInfo.ApplicationLocalSettings.DefaultProjectPath;

                saveFileDialog1.Filter = "Project Files (*.project.json)|*.project.json";
                saveFileDialog1.FileName = project.ProjectName + ".project.json";
                saveFileDialog1.AddExtension = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    project.ProjectFilename = saveFileDialog1.FileName;
                }
                else
                {
                    return;
                }

            }
            SaveCurrentRecord();
        }

        /// <summary>
        /// Always asks for a path, acting as save-as; the file name changes only on OK, and the
        /// project is then written to the new path.
        /// </summary>
        private void btnEditProject_Click(object sender, EventArgs e)
        {
            if (GlobalInfo.ApplicationLocalSettings.DefaultProjectPath != "")
                saveFileDialog1.InitialDirectory = GlobalInfo.ApplicationLocalSettings.DefaultProjectPath;

            saveFileDialog1.Filter = "Project Files (*.project.json)|*.project.json";
            saveFileDialog1.FileName = project.ProjectName + ".project.json";
            saveFileDialog1.AddExtension = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                project.ProjectFilename = saveFileDialog1.FileName;
                SaveCurrentRecord();
            }
        }

        private void project_ModifiedChanged(object sender, EventArgs e)
        {
            // EnableOrDisableControls also ends by setting the tab text, so the text is refreshed
            // twice here.
            EnableOrDisableControls();
            OnSetTabText();
        }

        /// <summary>
        /// Returns the test on the focused row, or null when that row is not a data row, such as a
        /// group row or no focus at all.
        /// </summary>
        private ProjectTest GetCurrentTest()
        {
            ProjectTest projectTest = null;

            if (!gridViewTests.IsDataRow(gridViewTests.FocusedRowHandle))
                return null;

            projectTest = (ProjectTest)gridViewTests.GetRow(gridViewTests.FocusedRowHandle);
            if (projectTest == null)
                return null;

            return projectTest;
        }

        /// <summary>
        /// Asks for a name, and an empty answer stops here; the new test goes to the end, so with 3
        /// tests its SortOrder is 4.
        /// </summary>
        private void btnDuplicateTest_Click(object sender, EventArgs e)
        {
            string sName = "";

            sName = InputBox.Show("Please enter a name for the copy:", "");

            if (sName == "")
                return;

            ProjectTest newProjectTest = new ProjectTest();

            newProjectTest.TestName = sName;
            newProjectTest.SortOrder = project.Tests.Count + 1;
            project.Tests.Add(newProjectTest);

            // Starting source is read from InitialScript.py in the scripts folder when that file
            // exists; otherwise the test keeps its default source.
            if (File.Exists(Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "InitialScript.py")))
            {
                newProjectTest.SourceCode = File.ReadAllText(Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "InitialScript.py"));
            }
        }

        /// <summary>
        /// Copies the focused test's name and source into a new test placed last, with SortOrder
        /// set to the count plus one.
        /// </summary>
        private void btnDuplicateTest_Click_1(object sender, EventArgs e)
        {
            ProjectTest projectTest = GetCurrentTest();

            if (projectTest == null)
                return;

            project.Tests.Add(new ProjectTest() { TestName = projectTest.TestName, SourceCode = projectTest.SourceCode, SortOrder = project.Tests.Count + 1 });
        }

        private void btnDisplayTest_Click(object sender, EventArgs e)
        {
            HandleRunInstructions();
        }

        /// <summary>
        /// Counts the data rows in the selection, asks for confirmation when the setting requires
        /// it, then runs each chosen test's source in selection order and records its status and
        /// last-run time.
        /// </summary>
        private void HandleRunInstructions()
        {
            ProjectTest projectTest = null;
            ProjectTestCollection projectTests = new ProjectTestCollection();

            string sError = "";
            string sTitle = "";
            string sMsg = "";

            int[] rowHandles;
            int nRow = 0;

            rowHandles = gridViewTests.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                if (gridViewTests.IsDataRow(rowHandle))
                    nRow++;
            }

            if (nRow == 0)
                return;

            if (nRow == 1)
            {
                // With a single data row, the message names that test; with more, it gives only
                // their count.
                projectTest = (ProjectTest)gridViewTests.GetRow(rowHandles[0]);
                sTitle = "RUN TEST";
                sMsg = string.Format("You are going to run project script: {0}\r\n\r\nContinue", projectTest.TestName);
            }
            else
            {
                sTitle = "RUN TEST";
                sMsg = string.Format("You are going to run {0} project scripts.\r\n\r\nContinue", nRow);
            }

            if (GlobalInfo.ApplicationLocalSettings.ConfirmRunningScripts)
            {
                if (!GlobalInfo.AskUser(this.Name, sTitle, sMsg))
                    return;
            }

            // Tests are collected before any buttons change, so the run list is fixed even if the
            // selection changes later.
            foreach (int rowHandle in rowHandles)
            {
                if (gridViewTests.IsDataRow(rowHandle))
                {
                    projectTest = (ProjectTest)gridViewTests.GetRow(rowHandle);
                    if (projectTest != null)
                        projectTests.Add(projectTest);
                }
            }

            // Editing, saving and run buttons are disabled during the run, which also stops
            // HandlePageCommand from starting a second run.
            btnRunTest.Enabled = false;
            btnAddTest.Enabled = false;
            btnDuplicateTest.Enabled = false;
            btnDelTest.Enabled = false;
            btnSaveProject.Enabled = false;
            btnEditProject.Enabled = false;
            btnDisplayTest.Enabled = false;
            btnUploadTests.Enabled = false;
            btnDeleteTest.Enabled = false;
            btnDisplayTest.Enabled = false;
            btnDuplicateWatchpoints.Enabled = false;
            btnRemoveWatchpoints.Enabled = false;
            btnUploadWatchpoints.Enabled = false;
            btnSaveProject.Enabled = false;
            btnEditProject.Enabled = false;

            btnCancelScript.Enabled = true;
            // Both flags are cleared so that a cancel or pending report from an earlier run does
            // not stop this one.
            cancelRun = false;
            reportingChange = false;

            nRow = 0;
            foreach (ProjectTest testToRun in projectTests)
            {
                nRow++;
                this.OnDisplayStatus("Executing script: " + testToRun.TestName);
                // The total is the full selection length, counting non-data rows, so three
                // selected rows with one group row show 1/3 and then 2/3.
                OnDisplayProgress(nRow, rowHandles.Length);
                // An empty string means success; any other text marks the test ERROR, is logged
                // and shown, and the loop moves on to the next test.
                sError = RunCodeAsync(testToRun.SourceCode, false);
                testToRun.DateLastRun = DateTime.Now;

                if (sError != "")
                {
                    testToRun.Status = "ERROR";
                    testToRun.StatusDetails = sError;
                    GlobalInfo.LogAction(this.Name, "Error when executing test [name=" + testToRun.TestName + "], details=" + sError);
                    GlobalInfo.DisplayError(this.Name, -1, sError);
                }
                else
                {
                    testToRun.Status = "Success";
                    testToRun.StatusDetails = "";
                }

                // Cancellation is checked only after a script returns, so the running script
                // always finishes and the rest are skipped.
                if (cancelRun)
                {
                    OnDisplayAlert("Cancelled");
                    break;
                }
            }

            btnUploadTests.Enabled = true;
            btnDeleteTest.Enabled = true;
            btnDisplayTest.Enabled = true;
            btnDuplicateWatchpoints.Enabled = true;
            btnRemoveWatchpoints.Enabled = true;
            btnUploadWatchpoints.Enabled = true;
            btnSaveProject.Enabled = true;
            btnEditProject.Enabled = false;
            btnCancelScript.Enabled = false;

            OnDisplayStatus("Project saved to ");
            OnDisplayProgress(0, 0);
            // The final state comes from the current selection and flags, which overrides the
            // buttons set just above.
            EnableOrDisableControls();
        }

        private void btnDelTest_Click(object sender, EventArgs e)
        {
            HandleDeleteTest();
        }

        /// <summary>
        /// Always asks for confirmation, then removes the selected tests and logs how many were
        /// skipped and how many deleted.
        /// </summary>
        private void HandleDeleteTest()
        {
            ProjectTest projectTest = null;
            BaseErrorMessageCollection errors = new BaseErrorMessageCollection();
            ErrorDisplayDialog errorDialog = null;
            ProjectTestCollection projectTests = new ProjectTestCollection();

            string sTitle = "";
            string sMsg = "";

            int[] rowHandles;
            int nRow = 0;
            int nSkip = 0;
            int nRun = 0;
            int nNotExecuted = 0;

            rowHandles = gridViewTests.GetSelectedRows();

            foreach (int rowHandle in rowHandles)
            {
                if (gridViewTests.IsDataRow(rowHandle))
                    nRow++;
            }

            if (nRow == 0)
                return;

            if (nRow == 1)
            {
                projectTest = (ProjectTest)gridViewTests.GetRow(rowHandles[0]);
                sTitle = "DELETE TEST";
                sMsg = string.Format("You are going to delete the project script: {0}\r\n\r\nDo you want to continue?", projectTest.TestName);
            }
            else
            {
                sTitle = "DELETE TEST";
                sMsg = string.Format("You are going to delete {0} project scripts.\r\n\r\nDo you want to continue?", nRow);
            }

            if (!GlobalInfo.AskUser(this.Name, sTitle, sMsg))
                return;

            // Rows that are not data rows count as skipped; data rows are gathered first and
            // removed only after this loop, so row handles stay valid while the grid is read.
            nRow = 0;
            foreach (int rowHandle in rowHandles)
            {
                nRow++;
                if (gridViewTests.IsDataRow(rowHandle))
                {
                    projectTest = (ProjectTest)gridViewTests.GetRow(rowHandle);
                    if (projectTest != null)
                    {
                        OnDisplayStatus("Running script: " + projectTest.TestName);
                        OnDisplayProgress(nRow, rowHandles.Length);
                        projectTests.Add(projectTest);
                        nRun++;
                    }
                }
                else
                {
                    nSkip++;
                }
            }

            // The error dialog appears only when the collection has entries, and it shows the
            // first three columns.
            if (errors.Count > 0)
            {
                errorDialog = new ErrorDisplayDialog();
                errorDialog.ShowColumns(true, true, true, false);
                errorDialog.ErrorList = errors;
                errorDialog.ShowDialog();
            }

            // Each gathered test is removed from the project's collection, which the test grid
            // shows.
            foreach (ProjectTest testToDelete in projectTests)
            {
                project.Tests.Remove(testToDelete);
            }

            OnDisplayProgress(0, 0);
            OnDisplayStatus("");
            // The summary logs the skipped count, the deleted count and the not-executed counter
            // in a single line.
            OnLogAction(string.Format("{0} records were skipped when deleting;  {1} records were deleted; {2} records were not executed.", nSkip, nRun, nNotExecuted));
        }

    }
}
