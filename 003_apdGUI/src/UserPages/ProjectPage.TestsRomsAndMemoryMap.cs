/*
 * Event handlers for the project page's test list, ROM list and memory map grids. A test script is
 * completed from the scripts path, compiled, and any errors and generated code are shown. Tests
 * are reordered by swapping SortOrder values with the nearest neighbour. ROMs can be added,
 * copied, deleted, exported to JSON and imported from JSON, and checked by comparing a SHA-1 read
 * through the debugger interface with the stored hash. Memory map rows can be added, copied,
 * deleted or turned into memory tests. The handlers share the project object and the testRunning
 * and cancelRun flags, and most of them finish by calling EnableOrDisableControls so the buttons
 * match the grid state.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
public partial class ProjectPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
{
    /// <summary>
    /// Compiles the focused test's script: it joins the test source with the scripts path, compiles
    /// the result and reports success or failure.
    /// </summary>
    private void btnRunTest_Click(object sender, System.EventArgs e)
    {
        ProjectTest test = GetCurrentTest();
        Tuple<BaseErrorMessageCollection, string> result = null;
        string code = "";
        if(test == null) return;
        // An empty completed block means there is nothing to compile, so the handler reports an
        // error and stops before the compiler is called.
        code = CodeEditorHelper.GetCompletedCodeBlock(GlobalInfo.ApplicationLocalSettings.ScriptsPath,  test.SourceCode);
        if(code == "")
        {
            GlobalInfo.DisplayError(this.Name, -1, /*Cannot run empty script block*/  "Cannot run empty script block");
            return;
        }
               
        // The result pairs an error collection with the generated code. A null result skips the
        // reporting below, and only the control state is refreshed.
        result = CodeEditorHelper.CompileCode(code);
        if(result != null)
        {
        projectErrors.Assign(result.Item1);
        if (projectErrors.Count > 0)
        {
            // The generated code is shown only on failure, so the compile errors can be read
            // against the exact code that was compiled.
            this.rtbGeneratedCode.Text = result.Item2;
            GlobalInfo.DisplayError(this.Name, -1, /*Codeblock Failed To Compile*/  "Codeblock Failed To Compile");
        }
        else
        {
            // The same display call with a code of 0 instead of -1 carries the success message.
            GlobalInfo.DisplayError(this.Name, 0, /*Codeblock Compiled Successfully*/  "Codeblock Compiled Successfully");
        }
        }
        EnableOrDisableControls();
    }

    private void TestsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        EnableOrDisableControls();
    }

    private void TestsView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        EnableOrDisableControls();
    }

    private void btnRunCode_Click(object sender, System.EventArgs e)
    {
        EnableOrDisableControls();
    }

    /// <summary>
    /// Moves the focused test up one place by swapping its SortOrder with the test that has the
    /// largest SortOrder below it. For orders 0, 2 and 5 with the current test at 5, the previous
    /// test is the one at 2, and after the swap the orders become 2 and 5.
    /// </summary>
    private void MoveUpButton_ButtonPressed(object sender, ButtonPressedEventArgs e)
    {
        ProjectTestCollection tests = new ProjectTestCollection();
        ProjectTest current = null;
        ProjectTest previous = null;
        int previousOrder = 0;
        int currentOrder = 0;
        // Starting at -1 means only tests with SortOrder 0 or above can be chosen as the previous
        // one.
        int bestOrder = -1;
        
        current = GetCurrentTest();
        if (current == null) return;
        currentOrder = current.SortOrder;
        foreach (ProjectTest item in project.Tests)
        {
            tests.Add(item);
            if (item.SortOrder < current.SortOrder)
            {
                if (item.SortOrder > bestOrder)
                {
                    bestOrder = item.SortOrder;
                    previous = item;
                }
            }
        }
        // When the current test already has the lowest order, no previous test is found and
        // nothing changes. Tests with the same order are never swapped, because only strictly
        // smaller orders qualify.
        if (tests == null || previous == null) return;
        previousOrder = previous.SortOrder;
        current.SortOrder = previousOrder;
        previous.SortOrder = currentOrder;
        EnableOrDisableControls();
    }

    /// <summary>
    /// The mirror of MoveUp: swaps with the test that has the smallest SortOrder above the current
    /// one. With orders 0, 2 and 5 and the current test at 0, it swaps with 2.
    /// </summary>
    private void MoveDownButton_ButtonPressed(object sender, ButtonPressedEventArgs e)
    {
        ProjectTestCollection tests = new ProjectTestCollection();
        ProjectTest current = null;
        ProjectTest next = null;
        int nextOrder = 0;
        int currentOrder = 0;
        // Int32.MaxValue as the start value lets any larger order win the first comparison.
        int bestOrder = Int32.MaxValue;
        
        current = GetCurrentTest();
        if (current == null) return;
        currentOrder = current.SortOrder;
        foreach (ProjectTest item in project.Tests)
        {
            tests.Add(item);
            if (item.SortOrder > current.SortOrder)
            {
                if (item.SortOrder < bestOrder)
                {
                    bestOrder = item.SortOrder;
                    next = item;
                }
            }
        }
        if (tests == null || next == null) return;
        nextOrder = next.SortOrder;
        current.SortOrder = nextOrder;
        next.SortOrder = currentOrder;
        EnableOrDisableControls();
    }

    private void btnRomAdd_Click(object sender, System.EventArgs e)
    {
        // New ROM rows inherit the project's GameID so they belong to the current game.
        project.Roms.Add(new GameRom() { GameID = project.GameID });
    }

    private void btnRomCopy_Click(object sender, System.EventArgs e)
    {
        GameRom source = null;
        GameRom copy = new GameRom();
        
        // A focused group row is not a data row, so GetRow would not return a GameRom. The copy is
        // skipped in that case.
        if (gridViewRoms.IsDataRow(gridViewRoms.FocusedRowHandle) == false) return;

        source = (GameRom)gridViewRoms.GetRow(gridViewRoms.FocusedRowHandle);
        if (source == null) return;
        
        // The copy takes the source's values through Assign and is appended at the end of the ROM
        // list.
        copy.Assign(source);
        project.Roms.Add(copy);

    }

    /// <summary>
    /// Works as a start and stop toggle. While a run is in progress, a second click only sets
    /// cancelRun, and the running loop sees it after its next DoEvents call.
    /// </summary>
    private void btnStartTest_Click(object sender, System.EventArgs e)
    {
        GameRom rom = null;
        GameRomCollection roms = new GameRomCollection();
        List<int> handles = new List<int>();
        int handle;
        int[] selectedRows = null;
        int romSize = 0;
        
        string sha1 = "";
        int total = 0;
        int passed = 0;
        int failed = 0;
                
        if(testRunning) 
        {
            cancelRun = true;
        }
        else 
        {
            if (GlobalInfo.DebuggerInterface == null) return;         
            selectedRows = gridViewRoms.GetSelectedRows();
            // With no selection, and after the user confirms, each index up to the ROM count is
            // mapped to a row handle and group rows are dropped.
            if (selectedRows.Length == 0) 
            {
                if (GlobalInfo.AskUser(this.Name, /*rom list*/  "rom list", /*No rom selected, run test on all roms?*/  "No rom selected, run test on all roms?") == false) return;
                for (int index = 0; index < project.Roms.Count; index++) 
                {
                handle = gridViewRoms.GetRowHandle(index);
                if(gridViewRoms.IsDataRow(handle)) 
                    {
                    handles.Add(handle);
                    }
                }
                // Sorting the handles makes the run follow the grid's row order.
                handles.Sort();
                selectedRows = handles.ToArray();
            }
    
            foreach(int rowHandle in selectedRows)
            {
            if(gridViewRoms.IsDataRow(rowHandle) == false) continue;
            rom = (GameRom)gridViewRoms.GetRow(rowHandle);
            roms.Add(rom);
            }
           
            if(roms.Count == 0) return;
            gridViewRoms.CollapseAllGroups();
            
            foreach(GameRom item in roms)
            {
            // Clearing the old status and results first makes sure every ROM in this run shows
            // only fresh outcomes.
            item.RomStatus = "";
            item.TestResults = "";
            }                       

            try
            {
            // Editing and project buttons are disabled so the ROM list cannot change under the
            // loop. The finally block restores their state through EnableOrDisableControls.
            testRunning = true;
            btnAddRom.Enabled = false;
            btnDuplicateRom.Enabled = false;
            btnDeleteRom.Enabled = false;
            btnSaveRomList.Enabled = false;
            btnLoadRomList.Enabled = false;
            btnClearRoms.Enabled = false;
            btnDumpRom.Enabled = false;
            btnSaveProject.Enabled = false;
            btnEditProject.Enabled = false;
            btnStartTest.Text = /*Stop Test*/  "Stop Test";

            foreach(GameRom testRom in roms)
            {
            total++;
            // End is shown as start plus size in six hex digits. For example, start 0x010000 with
            // size 0x8000 shows End:018000.
            OnDisplayStatus(String.Format(/*Version - {0:X}  Start:{1:X6}  End:{2:X6}  PCB - {3}*/  "Version - {0:X}  Start:{1:X6}  End:{2:X6}  PCB - {3}", testRom.GameVersion, testRom.StartAddress, testRom.StartAddress + testRom.RomSize, testRom.RomName));
            OnDisplayProgress(total, roms.Count);
            // DoEvents lets the Stop click be handled mid-run. Returning here still runs the
            // finally block, so the summary reports the counts reached so far.
            System.Windows.Forms.Application.DoEvents();
            if(cancelRun) return;
    
            testRom.RomStatus = /*Testing Memory...*/  "Testing Memory...";
            romSize = testRom.RomSize;
            if(romSize > 0) 
                {
                // The hash is read from target memory through the debugger, over RomSize bytes
                // from StartAddress.
                sha1 = GlobalInfo.DebuggerInterface.CalculateSha1(testRom.StartAddress, romSize, true);
                // Both hashes are lowercased, so a hex case difference alone does not count as a
                // failure.
                if(sha1.ToLower() != testRom.RomSha1.ToLower())
                    {
                    testRom.RomStatus = /*FAILURE*/  "FAILURE";
                    testRom.TestResults = /*Expected: */  "Expected: " + testRom.RomSha1 + /*   Received: */  "   Received: " + sha1;
                    failed = failed + 1;
                    }
                else 
                    {
                    testRom.RomStatus = /*SUCCESS*/  "SUCCESS";
                    // Passing ROMs are scrolled into view by their index in project.Roms.
                    gridViewRoms.MakeRowVisible(gridViewRoms.GetRowHandle(project.Roms.IndexOf(testRom)));
                    passed = passed + 1;
                    }
                }
            else 
                {
                // A size of 0 or below fails without reading any memory.
                testRom.RomStatus = /*FAILURE*/  "FAILURE";
                testRom.TestResults = /*Rom Size is 0*/  "Rom Size is 0";
                failed = failed + 1;
                }
            }
            } 
            finally 
            {
            // Runs on normal completion, on cancel and on exception, so the button text and the
            // flags are always reset.
            OnDisplayStatus(String.Format(/*Test Complete - Total: {0}  Passed: {1}  Failed: {2} */  "Test Complete - Total: {0}  Passed: {1}  Failed: {2} ", total, passed, failed));
            OnDisplayProgress(0, 0);
            btnStartTest.Text = /*Start Test*/  "Start Test";
            testRunning = false;
            cancelRun = false;
            EnableOrDisableControls();
            }
        }
    }

    /// <summary>
    /// Selected rows are collected before any removal, so deleting items does not disturb the row
    /// handles still being read.
    /// </summary>
    private void btnRomDelete_Click(object sender, System.EventArgs e)
    {
        int[] selectedRows = null;
        GameRomCollection roms = new GameRomCollection();
        GameRom rom = null;
        
        selectedRows = gridViewRoms.GetSelectedRows();
        if(selectedRows.Length == 0) return;
        if(GlobalInfo.AskUser(this.Name, /*rom list*/  "rom list", /*Are you sure you want to delete selected roms?*/  "Are you sure you want to delete selected roms?") == false) return;

        foreach(int rowHandle in selectedRows)
        {
            rom = (GameRom)gridViewRoms.GetRow(rowHandle);
            roms.Add(rom);
        }
        foreach(GameRom item in roms)
        {
        project.Roms.Remove(item);
        }
        OnDisplayStatus(/*Delete successful*/  "Delete successful");
    }

    private void btnSaveRomList_Click(object sender, System.EventArgs e)
    {
        // The default file name is the project name followed by the ROM suffix.
        saveFileDialog1.Filter = /*Online Test|*.json|All files|*.*  */  "Online Test|*.json|All files|*.*  ";
        saveFileDialog1.FileName = project.ProjectName + /*Roms.json */  "Roms.json ";
        saveFileDialog1.AddExtension = true;
        if(saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
        try
        {
        SaveRomList(saveFileDialog1.FileName);
        } 
        catch (Exception ex)
        {
            base.OnDisplayError(ex);
        }
        }
    }

    /// <summary>
    /// Only the selected rows are exported. With no selection the method returns without writing a
    /// file or reporting anything.
    /// </summary>
    private void SaveRomList(string fileName)
    {
        GameRom rom = null;
        GameRomCollection roms = new GameRomCollection();
        int[] selectedRows = null;
        string json = "";
        
        selectedRows = gridViewRoms.GetSelectedRows();
        if (selectedRows.Length == 0) return;

        foreach (int rowHandle in selectedRows)
        {
            rom = (GameRom)gridViewRoms.GetRow(rowHandle);
            roms.Add(rom);
        }

        json = BaseSerializers.JsonSerialize(roms);

        // Any I/O exception reaches the button handler, which shows it through OnDisplayError.
        File.WriteAllText(fileName, json);
        OnDisplayStatus(/*Export rom list was completed successfully - */  "Export rom list was completed successfully - " + fileName + "\r\n");
    }

    private void btnLoadRomList_Click(object sender, System.EventArgs e)
    {
        openFileDialog1.Filter = /*Json files|*.json|All files|*.*  */  "Json files|*.json|All files|*.*  ";
        openFileDialog1.FileName = "";
        if(openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
        try
        {
        LoadRomList(openFileDialog1.FileName);
        }
        catch (Exception ex)
        {
            base.OnDisplayError(ex);
        }
        }
    }

    /// <summary>
    /// Loaded ROMs are appended to the current list, not used to replace it, so loading the same
    /// file twice creates duplicates.
    /// </summary>
    private void LoadRomList(string fileName)
    {
        GameRomCollection roms = new GameRomCollection();
        string json = "";

        json = File.ReadAllText(fileName);
        // Deserialization returns null for an empty file, and that case takes the failure branch
        // below.
        roms = (GameRomCollection)JsonConvert.DeserializeObject(json, typeof(GameRomCollection));
        if(roms != null)
        {
        foreach(GameRom rom in roms)
        {
        project.Roms.Add(rom);
        }
        OnDisplayStatus(string.Format(/*Loaded {0} Items from {1}*/  "Loaded {0} Items from {1}", roms.Count, fileName));
        }
        else
        {
        OnDisplayStatus(/*Load memory list failed*/  "Load memory list failed");
        }
    }

    private void RomsView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        EnableOrDisableControls();
    }

    private void RomsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        EnableOrDisableControls();
    }

    private void btnMemoryMapAdd_Click(object sender, System.EventArgs e)
    {
        // New memory map rows inherit the project's GameID.
        project.MemoryMap.Add(new GameMemoryMap() { GameID = project.GameID });
    }

    private void btnMemoryMapCopy_Click(object sender, System.EventArgs e)
    {
        GameMemoryMap source = null;
        GameMemoryMap copy = new GameMemoryMap();
        
        // Same guard as the ROM copy: group rows cannot be copied.
        if (gridViewMemory.IsDataRow(gridViewMemory.FocusedRowHandle) == false) return;

        source = (GameMemoryMap)gridViewMemory.GetRow(gridViewMemory.FocusedRowHandle);
        if (source == null) return;

        copy.Assign(source);
        project.MemoryMap.Add(copy);
    }

    /// <summary>
    /// Turns the selected memory map rows into memory tests by copying their address range,
    /// description, game and type fields.
    /// </summary>
    private void btnAddToMemoryTest_Click(object sender, System.EventArgs e)
    {
        int[] selectedRows = null;
        GameMemoryMapCollection maps = new GameMemoryMapCollection();
        GameMemoryMap map = null;
        
        selectedRows = gridViewMemory.GetSelectedRows();
        if(selectedRows.Length == 0) return;

        foreach(int rowHandle in selectedRows)
        {
        map = (GameMemoryMap)gridViewMemory.GetRow(rowHandle);
        maps.Add(map);
        }

        foreach(GameMemoryMap item in maps)
        {
        // Duplicates are detected by StartAddress alone. A map with an existing start address is
        // skipped even if its end address is different.
        if(project.MemoryTests.FindItem(/*StartAddress*/  "StartAddress", item.StartAddress) != null ) continue;
        
        GameMemoryTest memoryTest = new GameMemoryTest();
        memoryTest.StartAddress = item.StartAddress;
        memoryTest.EndAddress = item.EndAddress;
        memoryTest.Description = item.Description;
        memoryTest.GameID = item.GameID;
        memoryTest.GameName = item.GameName;
        memoryTest.MapType = item.MapType;
        memoryTest.MemoryArea = item.MemoryArea;
        memoryTest.MemoryType = item.MemoryType;
        
        project.MemoryTests.Add(memoryTest);
        }
        OnDisplayStatus(/*Memory list successfully copied to test list*/  "Memory list successfully copied to test list");
    }

    /// <summary>
    /// Follows the same confirm, collect, then remove order as the ROM delete, for the same reason.
    /// </summary>
    private void btnMemoryMapDelete_Click(object sender, System.EventArgs e)
    {
        int[] selectedRows = null;
        GameMemoryMapCollection maps = new GameMemoryMapCollection();
        GameMemoryMap map = null;
        
        selectedRows = gridViewMemory.GetSelectedRows();
        if(selectedRows.Length == 0) return;
        if(GlobalInfo.AskUser(this.Name, /*rom list*/  "rom list", /*Are you sure you want to delete selected memory maps?*/  "Are you sure you want to delete selected memory maps?") == false) return;

        foreach(int rowHandle in selectedRows)
        {
            map = (GameMemoryMap)gridViewMemory.GetRow(rowHandle);
            maps.Add(map);
        }
        foreach(GameMemoryMap item in maps)
        {
        project.MemoryMap.Remove(item);
        }

        OnDisplayStatus("Delete successful");
    }

    private void MemoryMapView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        EnableOrDisableControls();
    }

    private void MemoryMapView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        EnableOrDisableControls();
    }
}
}
