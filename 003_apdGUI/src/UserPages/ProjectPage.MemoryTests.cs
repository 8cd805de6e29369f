/*
 * Handles the memory-test grid of a project page: deleting selected tests, running write/read-back
 * checks against the connected debugger, opening dump pages, and refreshing the grid. When tests
 * run, ButtonRunTests_Click gathers the selected rows, or all data rows, into a collection and
 * clears their status. It then calls MemAddr_Test with 0x00 and then 0xFF, which writes each
 * test's pass/fail status and messages onto the test object. The fields testRunning and cancelRun
 * are shared: clicking the run button again while a run is under way sets cancelRun, and the loop
 * checks it after pumping messages. Most actions end with DisplayMemoryTests, which refreshes the
 * grid and calls EnableOrDisableControls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

using Weldetra.Framework;
using Weldetra.Framework.BaseObjects;
using Weldetra.DeveloperExpress.Controls;

using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
   public partial class ProjectPage : BaseUserPage
   {
      #region Page events
      private void ButtonDsabldPxlTst_Click(object sender, EventArgs e)
      {
         int[] rows;
         GameMemoryTestCollection tests;
         GameMemoryTest test;

         rows = gridViewMemoryTests.GetSelectedRows();
         if (rows.Length == 0)
            return;

         if ((GlobalInfo.AskUser(Name, "memory tests", "Are you sure you want to delete selected memory tests?")) == false)
         {
            return;
         }
   
         // The selected test objects are gathered before any removal, so each GetRow call reads
         // the grid as it stood when the user confirmed.
         tests = new GameMemoryTestCollection();
         foreach (int num in rows)
         {
            test = (GameMemoryTest)gridViewMemoryTests.GetRow(num);
            tests.Add(test);

         }

         foreach(GameMemoryTest t in tests)
         {
            project.MemoryTests.Remove(t);

         }

         OnDisplayStatus("Delete successful");
         DisplayMemoryTests();
      }

      /// <summary>
      /// Fills the test's whole range with one byte value, reads the range back and compares every
      /// byte. It returns false with status FAILURE on a write error, a missing or short read, or
      /// any mismatch.
      /// </summary>
      private Boolean MemAddr_Test(GameMemoryTest test, byte value)
      {
         byte[] data;
         string err;
         int count;
         bool errs;

         err = GlobalInfo.DebuggerInterface.WriteMemory((int)test.StartAddress, (int)test.AddressLength, value, false);

         // A null error string also differs from "", so it counts as a failure; the ?? below then
         // stores an empty message instead of null.
         if (err != "")
         {
            test.TestStatus = "FAILURE";
            test.TestResults = err ?? "";
            return false;
         }

         data = GlobalInfo.DebuggerInterface.ReadMemory((int)test.StartAddress, (int)test.AddressLength);
         if (data == null || data.Length != test.AddressLength)
         {
            test.TestStatus = "FAILURE";
            test.TestResults = "Read back failed";
            return false;
         }

         count = 0;
         errs = false;
         foreach(var item in data)
         {
            if (item != value)
            {
               // Mismatches accumulate in one string, separated by "; ". For example, writing FF
               // from address 0x1000 and reading FB at the third byte adds "Wrote FF at 001002,
               // read FB".
               if (test.TestResults != "")
                  test.TestResults += "; ";
               test.TestResults += String.Format("Wrote {0:X2} at {1:X6}, read {2:X2}", value, test.StartAddress + count, item);
               errs = true;
            }
            count++;
         }

         if (errs)
         {
            test.TestStatus = "FAILURE";
            return (false);
         }

         test.TestStatus = "SUCCESS";
         return (true);
      }

      private void ButtonRunTests_Click(object sender, EventArgs e)
      {
         GameMemoryTest test;
         GameMemoryTestCollection tests;
         List<int> rows;
         Int32 datarow;
         int[] gridrows;
         long length;
         int count = 0, goodr = 0, badr = 0;

         // A click during a run only asks for cancellation; the running loop sees the flag after
         // its next DoEvents call.
         if (testRunning)
         {
            cancelRun = true;
            return;
         }


         if (GlobalInfo.DebuggerInterface == null)
         {
            OnDisplayError("Not connected to a tester");
            return;
         }

         gridrows = gridViewMemoryTests.GetSelectedRows();

         if (gridrows.Length == 0)
         {

            // With no selection, handles for list indexes 0 to MemoryTests.Count-1 are collected.
            // IsDataRow drops group rows, and the list is sorted so the tests run in handle order.
            if ((GlobalInfo.AskUser(Name, "memory tests", "No memory test selected, run test on all memory tests?")) == false)
               return;

            rows = new List<int>();

            for(int i = 0; i < project.MemoryTests.Count; i++)
            {
               datarow = gridViewMemoryTests.GetRowHandle(i);
               if (gridViewMemoryTests.IsDataRow(datarow))
                  rows.Add(datarow);

            }

            rows.Sort();
            gridrows = rows.ToArray();
         }

         tests = new GameMemoryTestCollection();

         foreach(int rownum in gridrows)
         {
            // The user's selection can include group rows, which have no GameMemoryTest behind
            // them and are skipped.
            if (gridViewMemoryTests.IsDataRow(rownum) == false)
               continue;
            test = (GameMemoryTest)gridViewMemoryTests.GetRow(rownum);
            tests.Add(test);
         }

         if (tests.Count == 0)
            return;

         // Earlier results are cleared first, so a test that is never reached, for example after a
         // cancel, shows no stale status.
         foreach(GameMemoryTest t in tests)
         {
            t.TestStatus = "";
            t.TestResults = "";
         }



         // The finally block also runs when a cancel returns early. It resets both flags and
         // refreshes the grid, and DisplayMemoryTests calls EnableOrDisableControls.
         try
         {
            testRunning = true;
            btnAddMemoryTest.Enabled = false;
            btnDuplicateMemoryTest.Enabled = false;
            btnDeleteMemoryTest.Enabled = false;
            btnShowMemoryTest.Enabled = false;
            btnResetMemoryTests.Enabled = false;
            btnSaveProject.Enabled = false;
            btnEditProject.Enabled = false;
            count = 0;
            goodr = 0;
            badr = 0;


            foreach (GameMemoryTest t in tests)
            {
               // count is raised before the cancel check, so a cancelled test is counted in Total
               // but in neither Passed nor Failed. Cancelling at the third test reports Total 3
               // with Passed plus Failed equal to 2.
               count++;
               OnDisplayStatus(String.Format("Area - {0}  Start:{1:X6}  End:{2:X6}", t.MemoryArea, t.StartAddress, t.EndAddress));
               OnDisplayProgress(count, tests.Count);
               // DoEvents lets the status and progress repaint and lets a cancel click be handled
               // between tests.
               Application.DoEvents();
               if (cancelRun)
                  return;

               t.TestStatus = "Testing Memory...";
               t.TestResults = "";
               length = t.AddressLength;
               if (length > 0)
               {
                  // Because of short-circuiting, the 0xFF pass runs only when the 0x00 pass
                  // succeeded, so TestResults holds messages from a single pass.
                  if (MemAddr_Test(t, 0) == false || MemAddr_Test(t, 255) == false)
                  {
                     badr++;
                     continue;
                  }
                  goodr++;
               }
               else
               {
                  // A zero or negative length is reported as a failure without touching the
                  // debugger.
                  t.TestStatus = "FAILURE";
                  t.TestResults = "Memory length is 0";
                  badr++;
               }
            }
         }
         finally
         {
            OnDisplayStatus(String.Format("Test Complete - Total: {0}  Passed: {1}  Failed: {2} ", count, goodr, badr));
            OnDisplayProgress(0, 0);

            testRunning = false;
            cancelRun = false;
            DisplayMemoryTests();
            gridViewMemoryTests.BestFitColumns();
         }

      }

      #endregion

      #region Grid Events

      private void GridViewVirtualRoms_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
      {
         DisplayMemoryTests();
      }

      private void GridViewVirtualRoms_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
      {
         DisplayMemoryTests();
      }

      #endregion

      #region Misc Events

      private void ButtonShowTest_Click(object sender, EventArgs e)
      {
         ShowMemoryTest();
      }

      /// <summary>
      /// Opens and activates one MemoryDumpPage per selected test, dumping its address range under
      /// its description. More than five selections need confirmation. Afterwards it switches back
      /// to this page.
      /// </summary>
      private void ShowMemoryTest()
      {

         BaseUserPage page;
         GameMemoryTest test;
         int[] rows;

         rows = gridViewMemoryTests.GetSelectedRows();
         if (rows.Length == 0)
            return;

         if (rows.Length > 5)
         {
            if ((GlobalInfo.AskUser(Name, "You are about to dump more than 5 pages.", "Are you sure?")) == false)
               return;
         }

         foreach (int num in rows)
         {
            test = (GameMemoryTest)gridViewMemoryTests.GetRow(num);

            page = OnCreateNewPage(typeof(MemoryDumpPage));
            page.PageActivated();

            ((MemoryDumpPage)page).DumpMemory((int)test.StartAddress, (int)test.AddressLength , null, test.Description, false);
         }

         DisplayMemoryTests();
         OnGotoPage(this);
      }

      #endregion

      private void DisplayMemoryTests()
      {
         gridControlMemoryTests.Refresh();
         EnableOrDisableControls();
      }

      private void ButtonResetStatus_Click(object sender, EventArgs e)
      {
         DisplayMemoryTests();
      }

      private void GridViewVirtualRoms_CustomDrawRowIndicator(object sender, RowObjectCustomDrawEventArgs e)
      {

         // Negative handles are non-data rows such as group rows. Only those at level 0 in
         // gridViewRoms get a Gainsboro indicator background.
         if (e.RowHandle <=  -1)
         {
            if(gridViewRoms.GetRowLevel(e.RowHandle) == 0)
               e.Appearance.BackColor = Color.Gainsboro;
         }
      }

      protected override void Dispose(Boolean disposing)
      {
         // Releases the designer component container only when called from Dispose, not from a
         // finalizer, and then lets the base page clean up.
         if (disposing && (components != null))
         {
            components.Dispose();

         }
         base.Dispose(disposing);
      }
   }
}
