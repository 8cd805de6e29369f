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
    private void btnRunTest_Click(object sender, System.EventArgs e)
    {
        ProjectTest test = h8Soaeo65n();
        Tuple<BaseErrorMessageCollection, string> result = null;
        string code = "";
        if(test == null) return;
        code = CodeEditorHelper.GetCompletedCodeBlock(GlobalInfo.ApplicationLocalSettings.ScriptsPath,  test.SourceCode);
        if(code == "")
        {
            GlobalInfo.DisplayError(this.Name, -1, /*Cannot run empty script block*/  "Cannot run empty script block");
            return;
        }
               
        result = CodeEditorHelper.CompileCode(code);
        if(result != null)
        {
        wewZp0W5gh.Assign(result.Item1);
        if (wewZp0W5gh.Count > 0)
        {
            this.HIx13RtQ1N.Text = result.Item2;
            GlobalInfo.DisplayError(this.Name, -1, /*Codeblock Failed To Compile*/  "Codeblock Failed To Compile");
        }
        else
        {
            GlobalInfo.DisplayError(this.Name, 0, /*Codeblock Compiled Successfully*/  "Codeblock Compiled Successfully");
        }
        }
        CmVo8jtX73();
    }

    private void TestsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        CmVo8jtX73();
    }

    private void TestsView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        CmVo8jtX73();
    }

    private void btnRunCode_Click(object sender, System.EventArgs e)
    {
        CmVo8jtX73();
    }

    private void MoveUpButton_ButtonPressed(object sender, ButtonPressedEventArgs e)
    {
        ProjectTestCollection tests = new ProjectTestCollection();
        ProjectTest current = null;
        ProjectTest previous = null;
        int previousOrder = 0;
        int currentOrder = 0;
        int bestOrder = -1;
        
        current = h8Soaeo65n();
        if (current == null) return;
        currentOrder = current.SortOrder;
        foreach (ProjectTest item in CPPZFrbA4K.Tests)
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
        if (tests == null || previous == null) return;
        previousOrder = previous.SortOrder;
        current.SortOrder = previousOrder;
        previous.SortOrder = currentOrder;
        CmVo8jtX73();
    }

    private void MoveDownButton_ButtonPressed(object sender, ButtonPressedEventArgs e)
    {
        ProjectTestCollection tests = new ProjectTestCollection();
        ProjectTest current = null;
        ProjectTest next = null;
        int nextOrder = 0;
        int currentOrder = 0;
        int bestOrder = Int32.MaxValue;
        
        current = h8Soaeo65n();
        if (current == null) return;
        currentOrder = current.SortOrder;
        foreach (ProjectTest item in CPPZFrbA4K.Tests)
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
        CmVo8jtX73();
    }

    private void btnRomAdd_Click(object sender, System.EventArgs e)
    {
        CPPZFrbA4K.Roms.Add(new GameRom() { GameID = CPPZFrbA4K.GameID });
    }

    private void btnRomCopy_Click(object sender, System.EventArgs e)
    {
        GameRom source = null;
        GameRom copy = new GameRom();
        
        if (zBP0aC7vDM.IsDataRow(zBP0aC7vDM.FocusedRowHandle) == false) return;

        source = (GameRom)zBP0aC7vDM.GetRow(zBP0aC7vDM.FocusedRowHandle);
        if (source == null) return;
        
        copy.Assign(source);
        CPPZFrbA4K.Roms.Add(copy);

    }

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
                
        if(EvMZMdTa24) 
        {
            jqgZuHTg5a = true;
        }
        else 
        {
            if (GlobalInfo.DebuggerInterface == null) return;         
            selectedRows = zBP0aC7vDM.GetSelectedRows();
            if (selectedRows.Length == 0) 
            {
                if (GlobalInfo.AskUser(this.Name, /*rom list*/  "rom list", /*No rom selected, run test on all roms?*/  "No rom selected, run test on all roms?") == false) return;
                for (int index = 0; index < CPPZFrbA4K.Roms.Count; index++) 
                {
                handle = zBP0aC7vDM.GetRowHandle(index);
                if(zBP0aC7vDM.IsDataRow(handle)) 
                    {
                    handles.Add(handle);
                    }
                }
                handles.Sort();
                selectedRows = handles.ToArray();
            }
    
            foreach(int rowHandle in selectedRows)
            {
            if(zBP0aC7vDM.IsDataRow(rowHandle) == false) continue;
            rom = (GameRom)zBP0aC7vDM.GetRow(rowHandle);
            roms.Add(rom);
            }
           
            if(roms.Count == 0) return;
            zBP0aC7vDM.CollapseAllGroups();
            
            foreach(GameRom item in roms)
            {
            item.RomStatus = "";
            item.TestResults = "";
            }                       

            try
            {
            EvMZMdTa24 = true;
            sBc0Mbxmjy.Enabled = false;
            nPo0uoXLEY.Enabled = false;
            wqZ0d0SsDd.Enabled = false;
            drp489UOHS.Enabled = false;
            pbw41N3Di0.Enabled = false;
            unu1HH5ofL.Enabled = false;
            NTt1K18c1E.Enabled = false;
            LkK0P7A9xX.Enabled = false;
            wTnZk9Xl3W.Enabled = false;
            l070BU2MwN.Text = /*Stop Test*/  "Stop Test";

            foreach(GameRom testRom in roms)
            {
            total++;
            OnDisplayStatus(String.Format(/*Version - {0:X}  Start:{1:X6}  End:{2:X6}  PCB - {3}*/  "Version - {0:X}  Start:{1:X6}  End:{2:X6}  PCB - {3}", testRom.GameVersion, testRom.StartAddress, testRom.StartAddress + testRom.RomSize, testRom.RomName));
            OnDisplayProgress(total, roms.Count);
            System.Windows.Forms.Application.DoEvents();
            if(jqgZuHTg5a) return;
    
            testRom.RomStatus = /*Testing Memory...*/  "Testing Memory...";
            romSize = testRom.RomSize;
            if(romSize > 0) 
                {
                sha1 = GlobalInfo.DebuggerInterface.CalculateSha1(testRom.StartAddress, romSize, true);
                if(sha1.ToLower() != testRom.RomSha1.ToLower())
                    {
                    testRom.RomStatus = /*FAILURE*/  "FAILURE";
                    testRom.TestResults = /*Expected: */  "Expected: " + testRom.RomSha1 + /*   Received: */  "   Received: " + sha1;
                    failed = failed + 1;
                    }
                else 
                    {
                    testRom.RomStatus = /*SUCCESS*/  "SUCCESS";
                    zBP0aC7vDM.MakeRowVisible(zBP0aC7vDM.GetRowHandle(CPPZFrbA4K.Roms.IndexOf(testRom)));
                    passed = passed + 1;
                    }
                }
            else 
                {
                testRom.RomStatus = /*FAILURE*/  "FAILURE";
                testRom.TestResults = /*Rom Size is 0*/  "Rom Size is 0";
                failed = failed + 1;
                }
            }
            } 
            finally 
            {
            OnDisplayStatus(String.Format(/*Test Complete - Total: {0}  Passed: {1}  Failed: {2} */  "Test Complete - Total: {0}  Passed: {1}  Failed: {2} ", total, passed, failed));
            OnDisplayProgress(0, 0);
            l070BU2MwN.Text = /*Start Test*/  "Start Test";
            EvMZMdTa24 = false;
            jqgZuHTg5a = false;
            CmVo8jtX73();
            }
        }
    }

    private void btnRomDelete_Click(object sender, System.EventArgs e)
    {
        int[] selectedRows = null;
        GameRomCollection roms = new GameRomCollection();
        GameRom rom = null;
        
        selectedRows = zBP0aC7vDM.GetSelectedRows();
        if(selectedRows.Length == 0) return;
        if(GlobalInfo.AskUser(this.Name, /*rom list*/  "rom list", /*Are you sure you want to delete selected roms?*/  "Are you sure you want to delete selected roms?") == false) return;

        foreach(int rowHandle in selectedRows)
        {
            rom = (GameRom)zBP0aC7vDM.GetRow(rowHandle);
            roms.Add(rom);
        }
        foreach(GameRom item in roms)
        {
        CPPZFrbA4K.Roms.Remove(item);
        }
        OnDisplayStatus(/*Delete successful*/  "Delete successful");
    }

    private void btnSaveRomList_Click(object sender, System.EventArgs e)
    {
        kEu4oECaM6.Filter = /*Online Test|*.json|All files|*.*  */  "Online Test|*.json|All files|*.*  ";
        kEu4oECaM6.FileName = CPPZFrbA4K.ProjectName + /*Roms.json */  "Roms.json ";
        kEu4oECaM6.AddExtension = true;
        if(kEu4oECaM6.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
        try
        {
        SaveRomList(kEu4oECaM6.FileName);
        } 
        catch (Exception ex)
        {
            base.OnDisplayError(ex);
        }
        }
    }

    private void SaveRomList(string fileName)
    {
        GameRom rom = null;
        GameRomCollection roms = new GameRomCollection();
        int[] selectedRows = null;
        string json = "";
        
        selectedRows = zBP0aC7vDM.GetSelectedRows();
        if (selectedRows.Length == 0) return;

        foreach (int rowHandle in selectedRows)
        {
            rom = (GameRom)zBP0aC7vDM.GetRow(rowHandle);
            roms.Add(rom);
        }

        json = BaseSerializers.JsonSerialize(roms);

        File.WriteAllText(fileName, json);
        OnDisplayStatus(/*Export rom list was completed successfully - */  "Export rom list was completed successfully - " + fileName + "\r\n");
    }

    private void btnLoadRomList_Click(object sender, System.EventArgs e)
    {
        qMy4sRGUN1.Filter = /*Json files|*.json|All files|*.*  */  "Json files|*.json|All files|*.*  ";
        qMy4sRGUN1.FileName = "";
        if(qMy4sRGUN1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
        LoadRomList(qMy4sRGUN1.FileName);
        }
    }

    private void LoadRomList(string fileName)
    {
        GameRomCollection roms = new GameRomCollection();
        string json = "";

        json = File.ReadAllText(fileName);
        roms = (GameRomCollection)JsonConvert.DeserializeObject(json, typeof(GameRomCollection));
        if(roms != null)
        {
        foreach(GameRom rom in roms)
        {
        CPPZFrbA4K.Roms.Add(rom);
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
        CmVo8jtX73();
    }

    private void RomsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        CmVo8jtX73();
    }

    private void btnMemoryMapAdd_Click(object sender, System.EventArgs e)
    {
        CPPZFrbA4K.MemoryMap.Add(new GameMemoryMap() { GameID = CPPZFrbA4K.GameID });
    }

    private void btnMemoryMapCopy_Click(object sender, System.EventArgs e)
    {
        GameMemoryMap source = null;
        GameMemoryMap copy = new GameMemoryMap();
        
        if (y1p06p6Sqn.IsDataRow(y1p06p6Sqn.FocusedRowHandle) == false) return;

        source = (GameMemoryMap)y1p06p6Sqn.GetRow(y1p06p6Sqn.FocusedRowHandle);
        if (source == null) return;

        copy.Assign(source);
        CPPZFrbA4K.MemoryMap.Add(copy);
    }

    private void btnAddToMemoryTest_Click(object sender, System.EventArgs e)
    {
        int[] selectedRows = null;
        GameMemoryMapCollection maps = new GameMemoryMapCollection();
        GameMemoryMap map = null;
        
        selectedRows = y1p06p6Sqn.GetSelectedRows();
        if(selectedRows.Length == 0) return;

        foreach(int rowHandle in selectedRows)
        {
        map = (GameMemoryMap)y1p06p6Sqn.GetRow(rowHandle);
        maps.Add(map);
        }

        foreach(GameMemoryMap item in maps)
        {
        if(CPPZFrbA4K.MemoryTests.FindItem(/*StartAddress*/  "StartAddress", item.StartAddress) != null ) continue;
        
        GameMemoryTest memoryTest = new GameMemoryTest();
        memoryTest.StartAddress = item.StartAddress;
        memoryTest.EndAddress = item.EndAddress;
        memoryTest.Description = item.Description;
        memoryTest.GameID = item.GameID;
        memoryTest.GameName = item.GameName;
        memoryTest.MapType = item.MapType;
        memoryTest.MemoryArea = item.MemoryArea;
        memoryTest.MemoryType = item.MemoryType;
        
        CPPZFrbA4K.MemoryTests.Add(memoryTest);
        }
        OnDisplayStatus(/*Memory list successfully copied to test list*/  "Memory list successfully copied to test list");
    }

    private void btnMemoryMapDelete_Click(object sender, System.EventArgs e)
    {
        int[] selectedRows = null;
        GameMemoryMapCollection maps = new GameMemoryMapCollection();
        GameMemoryMap map = null;
        
        selectedRows = y1p06p6Sqn.GetSelectedRows();
        if(selectedRows.Length == 0) return;
        if(GlobalInfo.AskUser(this.Name, /*rom list*/  "rom list", /*Are you sure you want to delete selected memory maps?*/  "Are you sure you want to delete selected memory maps?") == false) return;

        foreach(int rowHandle in selectedRows)
        {
            map = (GameMemoryMap)y1p06p6Sqn.GetRow(rowHandle);
            maps.Add(map);
        }
        foreach(GameMemoryMap item in maps)
        {
        CPPZFrbA4K.MemoryMap.Remove(item);
        }

        OnDisplayStatus("Delete successful");
    }

    private void MemoryMapView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        CmVo8jtX73();
    }

    private void MemoryMapView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        CmVo8jtX73();
    }
}
}
