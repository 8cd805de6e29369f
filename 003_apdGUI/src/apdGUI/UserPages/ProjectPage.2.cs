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

using Weldetra.IO;
using Weldetra.Data;
using Weldetra.Logs;

using Weldetra.Logs.Classes;
using Weldetra.Logs.Delegates;
using Weldetra.Logs.Interfaces;
using Weldetra.PrintTools;

using Weldetra.Framework;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseClasses;
using Weldetra.Framework.BaseInterfaces;
using Weldetra.Framework.BaseInterfaces.EventArgs;

using Weldetra.Controls;
using Weldetra.Gdi;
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

         rows = XSN4gCYTKI.GetSelectedRows();
         if (rows.Length == 0)
            return;

         if ((GlobalInfo.AskUser(Name, StringTable.GetValue(27796), StringTable.GetValue(27852))) == false)
         {
            return;
         }
   
         tests = new GameMemoryTestCollection();
         foreach (int num in rows)
         {
            test = (GameMemoryTest)XSN4gCYTKI.GetRow(num);
            tests.Add(test);

         }

         foreach(GameMemoryTest t in tests)
         {
            CPPZFrbA4K.MemoryTests.Remove(t);

         }

         OnDisplayStatus(StringTable.GetValue(27972));
         DisplayMemoryTests();
      }

      private Boolean MemAddr_Test(GameMemoryTest test, byte value)
      {
         byte[] data;
         string err;
         int count;
         bool errs;

         err = GlobalInfo.DebuggerInterface.WriteMemory((int)test.StartAddress, (int)test.AddressLength, value, false);

         if (err != "")
         {
            test.TestStatus = StringTable.GetValue(24204);
            test.TestResults = err ?? "";
            return false;
         }

         data = GlobalInfo.DebuggerInterface.ReadMemory((int)test.StartAddress, (int)test.AddressLength);
         if (data == null || data.Length != test.AddressLength)
         {
            test.TestStatus = StringTable.GetValue(24204);
            test.TestResults = StringTable.GetValue(28018);
            return false;
         }

         count = 0;
         errs = false;
         foreach(var item in data)
         {
            if (item != value)
            {
               if (test.TestResults != "")
                  test.TestResults += StringTable.GetValue(4988);
               test.TestResults += String.Format(StringTable.GetValue(28146), value, test.StartAddress + count, item);
               errs = true;
            }
            count++;
         }

         if (errs)
         {
            test.TestStatus = StringTable.GetValue(24204);
            return (false);
         }

         test.TestStatus = StringTable.GetValue(28214);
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

         if (EvMZMdTa24)
         {
            jqgZuHTg5a = true;
            return;
         }


         if (GlobalInfo.DebuggerInterface == null)
         {
            OnDisplayError(StringTable.GetValue(28230));
            return;
         }

         gridrows = XSN4gCYTKI.GetSelectedRows();

         if (gridrows.Length == 0)
         {

            if ((GlobalInfo.AskUser(Name, StringTable.GetValue(28308), StringTable.GetValue(28332))) == false)
               return;

            rows = new List<int>();

            for(int i = 0; i < CPPZFrbA4K.Roms.Count; i++)
            {
               datarow = zBP0aC7vDM.GetRowHandle(i);
               if (zBP0aC7vDM.IsDataRow(datarow))
                  rows.Add(datarow);

            }

            rows.Sort();
            gridrows = rows.ToArray();
         }

         tests = new GameMemoryTestCollection();

         foreach(int rownum in gridrows)
         {
            if (XSN4gCYTKI.IsDataRow(rownum) == false)
               continue;
            test = (GameMemoryTest)XSN4gCYTKI.GetRow(rownum);
            tests.Add(test);
         }

         if (tests.Count == 0)
            return;

         foreach(GameMemoryTest t in tests)
         {
            t.TestStatus = "";
            t.TestResults = "";
         }



         try
         {
            EvMZMdTa24 = true;
            JY99NnvCMW.Enabled = false;
            JKM9oJN1n2.Enabled = false;
            fB99sSHXac.Enabled = false;
            IAH9hwQhI7.Enabled = false;
            Ubl9HywCVX.Enabled = false;
            LkK0P7A9xX.Enabled = false;
            wTnZk9Xl3W.Enabled = false;
            count = 0;
            goodr = 0;
            badr = 0;


            foreach (GameMemoryTest t in tests)
            {
               count++;
               OnDisplayStatus(String.Format(StringTable.GetValue(28430), t.MemoryArea, t.StartAddress, t.EndAddress));
               OnDisplayProgress(count, tests.Count);
               Application.DoEvents();
               if (jqgZuHTg5a)
                  return;

               t.TestStatus = StringTable.GetValue(24178);
               t.TestResults = "";
               length = t.AddressLength;
               if (length > 0)
               {
                  if (MemAddr_Test(t, 0) == false)
                     continue;
                  if (MemAddr_Test(t, 255) == false)
                     continue;
                  goodr++;
               }
               else
               {
                  t.TestStatus = StringTable.GetValue(24204);
                  t.TestResults = StringTable.GetValue(28498);
                  badr++;
               }
            }
         }
         finally
         {
            OnDisplayStatus(String.Format(StringTable.GetValue(28538), count, goodr, badr));
            OnDisplayProgress(0, 0);

            EvMZMdTa24 = false;
            jqgZuHTg5a = false;
            DisplayMemoryTests();
            XSN4gCYTKI.BestFitColumns();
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

      private void ShowMemoryTest()
      {

         BaseUserPage page;
         GameMemoryTest test;
         int[] rows;

         rows = XSN4gCYTKI.GetSelectedRows();
         if (rows.Length == 0)
            return;

         if (rows.Length > 5)
         {
            if ((GlobalInfo.AskUser(Name, StringTable.GetValue(28700), StringTable.GetValue(28760))) == false)
               return;
         }

         foreach (int num in rows)
         {
            test = (GameMemoryTest)XSN4gCYTKI.GetRow(num);

            page = OnCreateNewPage(typeof(MemoryDumpPage));
            page.PageActivated();

            ((MemoryDumpPage)page).DumpMemory((int)test.StartAddress, (int)test.AddressLength , null, test.Description, false);
         }

         DisplayMemoryTests();
         OnGotoPage(this);
      }

      #endregion

      private void ButtonResetStatus_Click(object sender, EventArgs e)
      {
         DisplayMemoryTests();
      }

      private void GridViewVirtualRoms_CustomDrawRowIndicator(object sender, RowObjectCustomDrawEventArgs e)
      {

         if (e.RowHandle <=  -1)
         {
            if(zBP0aC7vDM.GetRowLevel(e.RowHandle) == 0)
               e.Appearance.BackColor = Color.Gainsboro;
         }
      }

      protected override void Dispose(Boolean disposing)
      {
         if (disposing && (fJaZqUu5XS != null))
         {
            fJaZqUu5XS.Dispose();

         }
         base.Dispose(disposing);
      }
   }
}
