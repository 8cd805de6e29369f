/*
 * Compiles the user's test script into an in-memory assembly, runs its TesterClass entry point,
 * and answers the callbacks that script raises back into the page. RunCodeAsync wraps the editor
 * text into a complete code block and compiles it against framework and application assemblies. It
 * then wires the tester's events to the private handlers below and calls StartTester with the
 * project, the debugger interface and the execution log. Pause, cancel and keep-processing
 * callbacks share the cancelRun and pauseRun flags with the Cancel button, and pump window
 * messages so a click can change those flags mid-run. The remaining handlers open memory dump and
 * file pages from grid selections, insert library script text into the editor, and maintain
 * project references and memory tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.Dialogs.General;
using DevExpress.XtraEditors.Controls;
using ScintillaNET;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.CodeExecution;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
  public partial class ProjectPage: BaseUserPage
  {
    /// <summary>
    /// Returns a message string: the script's result as text, "Errors compiling script." when the
    /// compiler reported errors, an exception description, or an empty string when the script
    /// returned null. projectErrors is cleared on every call, but executionLog only when
    /// AClearErrors is true, so successive runs can accumulate log entries.
    /// </summary>
    private string RunCodeAsync(string ACodeToCompile, bool AClearErrors)
    {
      BaseCodeExecuter codeExecuter = null;
      string completeCode = "";
      object[] parameters = new object[3];

      try
      {
        projectErrors.Clear();

        if (AClearErrors)
          executionLog.Clear();

        // The order of this array must match the parameters of the script's StartTester method:
        // project first, then the debugger interface, then the log the script writes to.
        parameters[0] = project;
        parameters[1] = GlobalInfo.DebuggerInterface;
        parameters[2] = executionLog;
        
        // The editor text is merged with library scripts from the scripts folder, and this merged
        // block is what gets compiled. Compiler line numbers therefore refer to the text shown in
        // rtbGeneratedCode, not to the editor.
        completeCode = CodeEditorHelper.GetCompletedCodeBlock(GlobalInfo.ApplicationLocalSettings.ScriptsPath, ACodeToCompile);

        if (completeCode == "")
        {
          GlobalInfo.DisplayError(Name, -1, $"There is no script currently defined.{Environment.NewLine}Please select a library script and recompile.");
        }

        rtbGeneratedCode.Text = completeCode;
        codeExecuter = new CSharpCodeExecuter();

        // Add our external object(s)

        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.dll");
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.Core.dll");
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.Data.dll");
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.Data.DataSetExtensions.dll");
        // The application assemblies are loaded from the running program's base directory, so the
        // script can use the business objects, the debugger interface and BaseTesterClass, which
        // its tester class is cast to below.
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Weldetra.Framework.v5.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "apdGUI.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "apdBOL.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "apdDebuggerInterface.dll"));
        codeExecuter.CompilerParameters.IncludeDebugInformation = true;
        
        // Compile and run the script..

        object result;

        var assembly = codeExecuter.GetCompiledAssembly(completeCode);

        // The script must define a type named exactly TesterClass in the global namespace. If
        // CreateInstance finds no such type it returns null and the event subscriptions below
        // throw; a type that does not derive from BaseTesterClass fails the cast. Both cases end
        // in the catch block.
        BaseTesterClass testerClass = (BaseTesterClass)assembly.CreateInstance("TesterClass"); 
        // Every callback the script can raise is routed to a handler in this page, and the
        // subscriptions are made before StartTester is invoked.
        testerClass.DisplayStatusMessageEvent += DisplayStatus;
        testerClass.DisplayFileEvent += DisplayFile;
        testerClass.DisplayProgressEvent += DisplayProgress;
        testerClass.DisplayAlertMessageEvent += DisplayAlert;
        testerClass.DisplayErrorMessageEvent += DisplayError;
        testerClass.DumpMemoryEvent += DumpMemory;
        testerClass.AskUserQuestionEvent += AskUserQuestion;
        testerClass.AbortTestsEvent += AbortTesting;
        testerClass.PauseTestEvent += PauseTest;
        testerClass.KeepProcessingEvent += KeepProcessing;
        testerClass.ConnectToTesterEvent += ConnectToTester;
        testerClass.DisconnectFromTesterEvent += DisconnectFromTester;
        
        // result holds whatever StartTester returned, or null.
        result = codeExecuter.Execute(assembly, testerClass, "StartTester", parameters);

        // Compiler errors are checked after Execute; each one becomes a projectErrors entry with
        // its text and a description holding its line and error number.
        if (codeExecuter.CompilerResults.Errors.Count > 0)
        {
          foreach (System.CodeDom.Compiler.CompilerError error in codeExecuter.CompilerResults.Errors)
          {
            projectErrors.Add(new BaseErrorMessage() { Message = error.ErrorText, Description = $"Line: {error.Line}, Error: {error.ErrorNumber}" });
          }

          return "Errors compiling script.";
        }

        // A null result falls through to the final empty-string return.
        if (result != null)
        {
          return Convert.ToString(result);
        }
      }
      catch (Exception e)
      {
        string FInternalError = "";
        
        if (codeExecuter == null)
          return e.ToString();

        if (codeExecuter.CompilerResults != null)
        {
          if (codeExecuter.CompilerResults.Errors != null)
          {
            foreach (System.CodeDom.Compiler.CompilerError error in codeExecuter.CompilerResults.Errors)
            {
              projectErrors.Add(new BaseErrorMessage() { Message = error.ErrorText, Description = $"Line: {error.Line}, Error: {error.ErrorNumber}"});
              FInternalError += $"{error.ErrorText}, Line: {error.Line}, Pos: {error.Column}{Environment.NewLine}";
            }

            return $@"{e.Message}{Environment.NewLine}Debugger Script Compilation:{Environment.NewLine}{FInternalError}";
          }
        }

        return e.ToString();
      }

      return "";
    }

    #region Debugger Interface Handlers

    private void DisconnectFromTester()
    {
      // Asks the host to disconnect through the command channel; the script receives no result.
      OnSendCommand("DisconnectTester", null);
    }

    /// <summary>
    /// Sends the port, baud rate and watch port to the host as string arguments. It then gives the
    /// script whatever GlobalInfo.DebuggerInterface holds once that command has been handled.
    /// </summary>
    private BaseDebuggerInterface ConnectToTester(string APort, string ABaudRate, string AWatchPort)
    {
      OnSendCommand("ConnectTester", new string[] { APort, ABaudRate, AWatchPort});
      return GlobalInfo.DebuggerInterface;
    }

    /// <summary>
    /// The script calls this between steps. Processing pending window messages lets a Cancel click
    /// set cancelRun, and a true result tells the script to continue.
    /// </summary>
    private bool KeepProcessing()
    {
      Application.DoEvents();

      return !cancelRun;
    }

    /// <summary>
    /// Blocks in a DoEvents loop until pauseRun becomes false. btnCancel_Click clears pauseRun and
    /// sets cancelRun at the same time, so a pause released that way returns false to the script.
    /// </summary>
    private bool PauseTest()
    {
      pauseRun = true;

      OnDisplayStatus($"Paused Script.");

      while (pauseRun == true)
      {
        Application.DoEvents();
      }

      return !cancelRun;
    }

    /// <summary>
    /// Lets the script cancel itself, so later KeepProcessing and PauseTest calls return false.
    /// </summary>
    private void AbortTesting()
    {
      cancelRun = true;
      Application.DoEvents();
    }

    /// <summary>
    /// Passes the question and hint to the shared yes/no prompt; true means the user agreed.
    /// </summary>
    private bool AskUserQuestion(string AQuestion, string AHint)
    {
      return GlobalInfo.AskUser(Name, AQuestion, AHint);
    }

    /// <summary>
    /// Opens a new memory dump page filled with the bytes the script supplied and an empty
    /// description, then navigates back to this page.
    /// </summary>
    private void DumpMemory(int AAddress, int ASize, byte[] AData, bool AIsReadMemory)
    {
      BaseUserPage page = OnCreateNewPage(typeof(MemoryDumpPage));
      page.PageActivated();
      ((MemoryDumpPage)page).DumpMemory(AAddress, ASize, AData, "", AIsReadMemory);
      OnGotoPage(this);
    }

    private void DisplayError(int AErrorNumber, string AErrorSource, string AErrorMessage)
    {
      OnDisplayError(AErrorNumber, AErrorSource, AErrorMessage);
    }

    private void DisplayAlert(string AMessage)
    {
      OnDisplayAlert(AMessage);
    }

    private void DisplayProgress(int AProgress, int Max)
    {
      OnDisplayProgress(AProgress, Max);
    }


    /// <summary>
    /// Resolves the name to a document path in this order: a project reference whose Name matches,
    /// then a file of that name in the documents folder, otherwise the name unchanged.
    /// Relative-path requests and web addresses go to the operating system's default handler. Any
    /// other path first reuses an open FileDisplayPage already showing it, and otherwise opens a
    /// new one.
    /// </summary>
    private void DisplayFile(string AFilename, bool AIsRelativePath)
    {
      ProjectReference reference = null;
      string FilenameDocument = "";

      FilenameDocument = AFilename;

      // A matching reference wins even when a file of the same name exists in the documents
      // folder.
      reference = project.References.FindItem("Name", AFilename);
      if (reference != null)
      {
        FilenameDocument = reference.Filename;
      }
      else
      {
        if (File.Exists(Path.Combine(GlobalInfo.ApplicationLocalSettings.DocumentPath, AFilename)))
        {
          FilenameDocument = Path.Combine(GlobalInfo.ApplicationLocalSettings.DocumentPath, AFilename);
        }
      }

      if (AIsRelativePath || FilenameDocument.StartsWith("http://") || FilenameDocument.StartsWith("https://"))
      {
        System.Diagnostics.Process.Start(FilenameDocument);
        return;
      }

      List<BaseUserPage> FileDisplayPages = OnFindPages(typeof(FileDisplayPage));
      if (FileDisplayPages != null || FileDisplayPages.Count > 0)
      {
        foreach (BaseUserPage page in FileDisplayPages)
        {
          if (page.IsEditing(this, FilenameDocument))
          {
            this.OnGotoPage(page);
            return;
          }
        }
      }

      // A local file that does not exist is reported in the status bar, and no page is opened.
      if (!FilenameDocument.StartsWith("http://") && !File.Exists(FilenameDocument))
      {
        OnDisplayStatus(AFilename + @" doesn't exist.");
        return;
      }

      // The new page gets the resolved path, not the name the caller passed.
      BaseUserPage fileDisplayPage = OnCreateNewPage(typeof(FileDisplayPage));
      ((FileDisplayPage)fileDisplayPage).Filename = FilenameDocument;
      fileDisplayPage.PageActivated();
      this.OnGotoPage(this);
    }

    private void DisplayStatus(string AStatus)
    {
      OnDisplayStatus(AStatus);
    }

    #endregion

    #region Custom Events

    #region ScintillaNET

    /// <summary>
    /// Shows the completion list once at least one word character has been typed and no list is
    /// already open. lenEntered tells Scintilla how many typed characters to match; typing "Rea"
    /// after a space gives 3, which narrows the list to the Read entries.
    /// </summary>
    private void rtbFinalProgram_CharAdded(object sender, CharAddedEventArgs e)
    {
      // Skipped while the page is filling the editor, so loading text does not pop up the list.
      if (LoadingData)
        return;
      
      int currentPos = rtbFinalProgram.CurrentPosition;
      int wordStart = rtbFinalProgram.WordStartPosition(currentPos, true);
      int lenEntered = currentPos - wordStart;

      if (lenEntered > 0)
      {
        if (!rtbFinalProgram.AutoCActive)
        {
          rtbFinalProgram.AutoCShow(lenEntered, "ReadWord " +
            "Scan_Keyboard " +
            "ReadPort " +
            "ReadTarget " +
            "ReadDeviceICPort " +
            "ReadDeviceICPortAndConfirm " +
            "WriteDeviceICPort " +
            "ConfirmPortBits " +
            "TestMachineInput " +
            "ReadMachinePort " +
            "WriteMachinePort " +
            "SetPortClockLow " +
            "SetPortClockHigh " +
            "PulsePortClock " +
            "ApplyDvgEamons " +
            "PulseRomChipEnableLow " +
            "SetRomControlLatches " +
            "SetRomControlLatchesAndRead " +
            "SetRomControlLatchesAndPulseEnableAndRead " +
            "GetRomControlLatches " +
            "SetRomEnablesAndRead " +
            "WriteGenericDevice " +
            "ReadGenericDevice " +
            "wait " +
            "break " +
            "case " +
            "continue " +
            "do " +
            "else " +
            "for " +
            "foreach " +
            "goto " +
            "if " +
            "return " +
            "switch " +
            "while " +
            "byte " +
            "char " +
            "sbyte " +
            "short " +
            "ushort " +
            "int " +
            "uint " +
            "long " +
            "ulong " +
            "float " +
            "double " +
            "decimal ");
        }
      } 
    }
    
    /// <summary>
    /// Inserts only a marker comment naming the chosen script. The scripts folder and any .cs
    /// ending are removed, so "&lt;ScriptsPath&gt;\Roms\Check.cs" becomes "//Insert library script:
    /// \Roms\Check". A position of -1 inserts at the caret.
    /// </summary>
    private void btnLibrary_Click(object sender, EventArgs e)
    {
      string SelectedScript;
      SelectLibraryScriptDialog dialog = new SelectLibraryScriptDialog();

      if (dialog.ShowDialog() == DialogResult.Cancel)
        return;

      SelectedScript = dialog.SelectedScriptName;
      SelectedScript = SelectedScript.Replace(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "");
      if (SelectedScript.ToLower().EndsWith(".cs"))
      {
        SelectedScript = SelectedScript.Substring(0, SelectedScript.Length - 3);
      }

      rtbFinalProgram.InsertText(-1, "\r\n//Insert library script: " + SelectedScript + "\r\n");
      project.Modified = true;
      EnableOrDisableControls();
    }

    /// <summary>
    /// Inserts the script's code itself rather than a marker. The name loses the scripts folder,
    /// its first character and any .cs ending: "\Roms\Check.cs" (14 characters) gives Substring(1,
    /// 10) = "Roms\Check". An empty code block inserts nothing and leaves Modified unchanged.
    /// </summary>
    private void btnInsertFragment_Click(object sender, EventArgs e)
    {
      string CodeBlock, BlockName;
      SelectLibraryScriptDialog dialog = new SelectLibraryScriptDialog();

      if (dialog.ShowDialog() == DialogResult.Cancel)
        return;

      BlockName = dialog.SelectedScriptName;
      BlockName = BlockName.Replace(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "");
      if (BlockName.ToLower().EndsWith(".cs"))
      {
        BlockName = BlockName.Substring(1, BlockName.Length - 4);
      }
      else
      {
        BlockName = BlockName.Substring(1);
      }

      CodeBlock = CodeEditorHelper.GetLibraryCodeBlock(GlobalInfo.ApplicationLocalSettings.ScriptsPath, BlockName);
      if (CodeBlock != "")
      {
        rtbFinalProgram.InsertText(-1, "\r\n" + CodeBlock + "\r\n");
        project.Modified = true;
        EnableOrDisableControls();
      }
    }

    #endregion

    /// <summary>
    /// Outside data loading, showing the page marks the project as modified and refreshes which
    /// controls are enabled.
    /// </summary>
    private void ProjectPage_Load(object sender, EventArgs e)
    {
      if (LoadingData)
        return;
      project.Modified = true;
      EnableOrDisableControls();
    }

    /// <summary>
    /// Inserts a Scan_Keyboard call for the chosen file, placed between two wait(2000) calls, at
    /// the caret.
    /// </summary>
    private void salastPath_ButtonClick(object sender, EventArgs e)
    {
      openFileDialog1.Filter = "Information Files (*.szne)|*.szne";
      openFileDialog1.FileName = "";

      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        rtbFinalProgram.InsertText(-1, $@"wait(2000);Scan_Keyboard(""{openFileDialog1.FileName }""); wait(2000);");
      }
    }

    /// <summary>
    /// The chosen path is written into the ButtonEdit that raised the event, so one handler can
    /// serve several such editors.
    /// </summary>
    private void btnFileReferencePath_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      openFileDialog1.Filter = "Information Files (*.szne)|*.szne";
      openFileDialog1.FileName = "";

      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        ((DevExpress.XtraEditors.ButtonEdit)sender).Text = openFileDialog1.FileName;
      }
    }


    /// <summary>
    /// Grid edits, clicks and deletions only refresh which controls are enabled, since the
    /// selection or row count may have changed.
    /// </summary>
    private void MemoryMap_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
      EnableOrDisableControls();
    }

    private void mmpGameMemoryMap_SingleClick(object sender, EventArgs e)
    {
      EnableOrDisableControls();
    }

    private void mmpGameMemoryMap_Deleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
    {
      EnableOrDisableControls();
    }

    private void gvGameProjectReferences_RowClick(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
      EnableOrDisableControls();
    }

    private void tlpSpreadsheetMenu_Paint(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Writes each execution log entry as "date - message - description". Entries are separated by
    /// newlines, with none after the last.
    /// </summary>
    private void btnCompilationErrorsSave_Click(object sender, EventArgs e)
    {
      string FileContents = "";

      saveFileDialog1.Filter = "Information Files (*.szne)|*.szne";
      saveFileDialog1.FileName = string.Format(@"Snippet1_{0}_{1}.cs", project.ProjectName, DateTime.Now);
      saveFileDialog1.AddExtension = true;

      if (saveFileDialog1.ShowDialog() != DialogResult.OK)
        return;

      // An empty log still produces a file, with empty contents.
      foreach (BaseErrorMessage error in executionLog)
      {
        if (FileContents != "")
          FileContents = FileContents + Environment.NewLine;

        FileContents += $@"{error.DateCreated} - {error.Message} - {error.Description}"; 
      }

      File.WriteAllText(saveFileDialog1.FileName, FileContents);
    }

    private void btnCompilationErrorsClear_Click(object sender, EventArgs e)
    {
      executionLog.Clear();
    }

    #endregion

    /// <summary>
    /// cancelRun makes KeepProcessing and PauseTest return false. Clearing pauseRun releases a
    /// waiting PauseTest loop, and DoEvents lets that loop see the change.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      cancelRun = true;
      pauseRun = false;
      btnCancelScript.Enabled = false;
      System.Windows.Forms.Application.DoEvents();
    }

    private void btnRun_Click(object sender, EventArgs e)
    {
      RunScript();
    }

    /// <summary>
    /// Opens one memory dump page per selected ROM row, using the ROM's start address, size and
    /// notes. Passing null data leaves loading the bytes to the dump page.
    /// </summary>
    private void RunScript()
    { 
      BaseUserPage page;
      GameRom result = null;
      int[] selectedRows = null;
      
      selectedRows = gridViewRoms.GetSelectedRows();
      if (selectedRows.Length == 0)
        return;

      if (selectedRows.Length > 5)
      {
        // Returns when the user declines; more than five rows means more than five new pages.
        if (!GlobalInfo.AskUser(Name, "You are about to dump more than 5 pages.", "Are you sure?") == true)
          return;
      }

      foreach (int row in selectedRows)
      {
        result = (GameRom)gridViewRoms.GetRow(row);

        page = OnCreateNewPage(typeof(MemoryDumpPage));
        page.PageActivated();
        ((MemoryDumpPage)page).DumpMemory(result.StartAddress, result.RomSize, null, result.Notes, false);
      }

      OnDisplayStatus("Complete.");

      this.OnGotoPage(this);
    }

    private void mmpGameMemoryMap_DoubleClick(object sender, EventArgs e)
    {
      GoToMemoryDumpPage();
    }

    /// <summary>
    /// Opens one dump page per distinct start address among the selected memory map rows, in
    /// selection order. Rows at 0x4000 with lengths 0x1000 and 0x800 open only the first.
    /// </summary>
    private void GoToMemoryDumpPage()
    {
      BaseUserPage page;
      GameMemoryMapCollection results = new GameMemoryMapCollection();
      GameMemoryMap map = null;
      List<long> AddressesViewed = new List<long>();
      int[] selectedRows = null;

      selectedRows = gridViewMemory.GetSelectedRows();
      if (selectedRows.Length == 0)
        return;

      foreach (int row in selectedRows)
      {
        map = (GameMemoryMap)gridViewMemory.GetRow(row);
        results.Add(map);
      }

      foreach (GameMemoryMap result in results)
      {
        if (AddressesViewed.Contains(result.StartAddress))
          continue;

        AddressesViewed.Add(result.StartAddress);

        // StartAddress and AddressLength are long values narrowed to int for DumpMemory.
        page = OnCreateNewPage(typeof(MemoryDumpPage));
        page.PageActivated();
        ((MemoryDumpPage)page).DumpMemory((int)result.StartAddress, (int)result.AddressLength, null, result.Description, false);
      }

      this.OnGotoPage(this);
    }

    private void btnGoToMemoryDumpPage_Click(object sender, EventArgs e)
    {
      GoToMemoryDumpPage();
    }

    private void btnRunScript_Click(object sender, EventArgs e)
    {
      RunScript();
    }

    /// <summary>
    /// IsDataRow rejects group and new-item rows before the focused row is cast to a reference.
    /// </summary>
    private void btnOpenFile_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      ProjectReference reference = null;

      if (!gridViewReferences.IsDataRow(gridViewReferences.FocusedRowHandle))
        return;

      reference = (ProjectReference)gridViewReferences.GetRow(gridViewReferences.FocusedRowHandle);
      if (reference == null)
        return;

      // The viewer setting is passed as AIsRelativePath: the OperatingSystem choice hands the file
      // to the system's default program instead of an in-app page.
      DisplayFile(reference.Filename, (GlobalInfo.ApplicationLocalSettings.ProjectReferencesViewer == ApplicationLocalSettings.ProjectReferenceViewers.OperatingSystem));
    }

    private void btnClearGameMemoryInformation_Click(object sender, EventArgs e)
    {
      if (GlobalInfo.AskUser(Name, "Clear Game Memory Information?", "Are you sure?") == false)
        return;

      // Clearing the project collection only changes data; the grid is refreshed afterwards so it
      // stops showing the removed rows.
      project.Roms.Clear();
      UpdateMemoryRomsGrid();
    }

    private void ClearMemoryMap_Click(object sender, EventArgs e)
    {
      if (GlobalInfo.AskUser(Name, "Clear Memory Maps?", "Are you sure?") == false)
        return;

      project.MemoryMap.Clear();
      UpdateMemoryMapGrid();
    }

    /// <summary>
    /// Opens every selected reference in turn and skips rows that do not resolve to a reference.
    /// </summary>
    private void ViewProjectReference_Click(object sender, EventArgs e)
    {
      int[] selectedRows = null;

      selectedRows = gridViewReferences.GetSelectedRows();
      if (selectedRows.Length == 0)
        return;

      foreach (int row in selectedRows)
      {
        ProjectReference Reference = (ProjectReference)gridViewReferences.GetRow(row);
        if (Reference == null)
          continue;

        DisplayFile(Reference.Filename, (GlobalInfo.ApplicationLocalSettings.ProjectReferencesViewer == ApplicationLocalSettings.ProjectReferenceViewers.OperatingSystem));
      }
    }

    /// <summary>
    /// Each dropped file becomes a reference titled by its file name without extension. Drops
    /// without a file list are ignored, and a file dropped twice is added twice.
    /// </summary>
    private void gcGameProjectReferences_DragDrop(object sender, DragEventArgs e)
    {
      ProjectReference Reference = null;

      if (e.Data != null)
      {
        string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
        if (fileList != null)
        {
          foreach (string file in fileList)
          {
            Reference = new ProjectReference();
            Reference.Title = Path.GetFileNameWithoutExtension(file);
            Reference.Filename = file;
            project.References.Add(Reference);
          }
        }
      }
    }

    private void gcGameProjectReferences_DragEnter(object sender, DragEventArgs e)
    {
      // Any drag is accepted; filtering happens on drop, where only file lists are read.
      e.Effect = DragDropEffects.All;
    }

    private void UpdateMemoryRomsGrid()
    {
      gridControlRoms.Refresh();
      EnableOrDisableControls();
    }

    private void UpdateMemoryMapGrid()
    {
      gridControlMemory.Refresh();
      EnableOrDisableControls();
    }

    private void btnAddNewRow_Click(object sender, EventArgs e)
    {
      // A new test is created with the current project's GameID, so it belongs to this game.
      project.MemoryTests.Add(new GameMemoryTest { GameID = project.GameID});
      EnableOrDisableControls();
    }

    /// <summary>
    /// Assign copies the focused test into a separate new object, so editing the duplicate leaves
    /// the original unchanged. Non-data rows are ignored.
    /// </summary>
    private void btnDuplicateRow_Click(object sender, EventArgs e)
    {
      GameMemoryTest Result = null;
      GameMemoryTest ResultNew = new GameMemoryTest();

      if (!gridViewMemoryTests.IsDataRow(gridViewMemoryTests.FocusedRowHandle))
        return;

      Result = (GameMemoryTest)gridViewMemoryTests.GetRow(gridViewMemoryTests.FocusedRowHandle);
      if (Result == null)
        return;

      ResultNew.Assign(Result);
      project.MemoryTests.Add(ResultNew);
      EnableOrDisableControls();
    }
  }
}
