/*
 * Tests Settings > General as a user reaches it through the main window, and the pages that use
 * its values. Each test starts the main window on a new, empty settings folder. It opens Settings,
 * focuses the General node so the page is embedded, switches to the tab holding a grid and reads
 * or types cells through the DataGridView inside the grid control. Checks then reach GlobalInfo's
 * settings, the saved ApplicationLocalSettings.xml, the Data page's utility drop-down and the
 * tester board. The pty ports come from the shared TesterBoardFixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArcadePcbDebugger.Tests.Support;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.PropertyPages;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using Weldetra.Framework.BaseObjects;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part004
{
    /// <summary>Settings > General as the Settings button opens it: its grids and look-ups, and the pages that use them.</summary>
    [Collection("MainWindow")]
    public class GeneralSettingsTests : IClassFixture<TesterBoardFixture>
    {
        /// <summary>
        /// Gives the pty port names of the tester board, such as "fpga", that a test connects to.
        /// </summary>
        private readonly TesterBoardFixture fBoard;

        public GeneralSettingsTests(TesterBoardFixture p_board)
        {
            fBoard = p_board;
        }

        private static GeneralPropertyPage OpenGeneral(MainForm p_form)
        {
            // Settings must be the active page before the tree is read, so the click comes first
            // and the IsType check fails fast if another page is active.
            MainWindow.Field<SimpleButton>(p_form, "btnSettings").PerformClick();
            SettingsPage settings = Assert.IsType<SettingsPage>(MainWindow.ActivePage(p_form));
            TreeList tree = MainWindow.Field<TreeList>(settings, "treeSettings");
            // Focusing the first child under the root embeds General into pnlPageEmbed; this
            // relies on General being the first node of the tree.
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            return Assert.IsType<GeneralPropertyPage>(MainWindow.Field<PanelControl>(settings, "pnlPageEmbed").Controls[0]);
        }

        /// <summary>A control as the user sees it: shown, inside its parent.</summary>
        private static T OnScreen<T>(object p_owner, string p_field) where T : Control
        {
            T control = MainWindow.Field<T>(p_owner, p_field);
            // Fails for a control that is hidden, or clipped because it lies partly outside its
            // parent's client area, as on an unselected tab; the control must have a parent.
            Assert.True(control.Visible && control.Parent.ClientRectangle.Contains(control.Bounds), p_field + " is not shown");
            return control;
        }

        /// <summary>Clicks the tab of the General page that holds the group.</summary>
        private static void ShowTab(GeneralPropertyPage p_page, string p_group)
        {
            // Cell and TypeNewUtility check that their grid is on screen, so the tab holding it
            // must be selected first.
            MainWindow.Field<TabbedControlGroup>(p_page, "tabsGroup").SelectedTabPage = MainWindow.Field<LayoutControlGroup>(p_page, p_group);
        }

        /// <summary>The text a grid column shows in a row.</summary>
        private static string Cell(GeneralPropertyPage p_page, string p_view, int p_row, string p_column)
        {
            // The grid control keeps its DataGridView in a field named "Grid"; a cell belongs to a
            // column when its OwningColumn.Tag is the page's GridColumn field.
            DataGridView grid = OnScreen<DataGridView>(MainWindow.Field<GridView>(p_page, p_view).GridControl, "Grid");
            GridColumn column = MainWindow.Field<GridColumn>(p_page, p_column);
            // FormattedValue is the displayed text, so numbers come back as strings such as
            // "1980"; Single throws unless exactly one cell in the row matches.
            return Convert.ToString(grid.Rows[p_row].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.Tag == column).FormattedValue);
        }

        /// <summary>Types the values into the utility grid's new-item row from its first column on and presses Enter.</summary>
        private static void TypeNewUtility(GeneralPropertyPage p_page, params string[] p_cells)
        {
            // New entries go into a separate one-row DataGridView, "NewItemGrid", rather than into
            // the listing grid.
            DataGridView row = OnScreen<DataGridView>(MainWindow.Field<GridView>(p_page, "utilityGridView").GridControl, "NewItemGrid");

            for (int column = 0; column < p_cells.Length; column++)
            {
                row.CurrentCell = row.Rows[0].Cells[column];
                row.BeginEdit(true);
                // A combo editor takes the value as SelectedItem, so it must be one of its items,
                // such as "MemoryDump"; other editors take it as text.
                if (row.EditingControl is ComboBox)
                    ((ComboBox)row.EditingControl).SelectedItem = p_cells[column];
                else
                    row.EditingControl.Text = p_cells[column];
                // EndEdit commits each cell before the next one becomes current.
                row.EndEdit();
            }
            // Enter is sent through OnKeyDown by reflection, found by its KeyEventArgs parameter
            // type, and adds the typed row to the list.
            MainWindow.Call(row, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        private static MemoryDumpPage OpenData(MainForm p_form)
        {
            MainWindow.Field<SimpleButton>(p_form, "btnDisplayData").PerformClick();
            return Assert.IsType<MemoryDumpPage>(MainWindow.ActivePage(p_form));
        }

        [Fact]
        public void Utilities_SettingsWithUtilitiesOpenListed_ATypedOneIsKeptSavedAndOnTheDumpMenu()
        {
            // The new folder has to be set before Start, so the utilities below go into a fresh
            // ApplicationLocalSettings.
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            foreach (string name in new[] { "Hex dump", "Hex words" })
                GlobalInfo.ApplicationLocalSettings.UtilityList.Add(new UtilityItem { UtilityType = "MemoryDump", UtilityName = name, PathToUtility = "/usr/bin/xxd", CommandLineParameters = "-g 1 {0}" });
            // Closing saves the two utilities, so the second start reads them back and lists them
            // in rows 0 and 1.
            form.Close();

            form = MainWindow.Start();
            GeneralPropertyPage page = OpenGeneral(form);
            ShowTab(page, "typesGroup");
            Assert.Equal(new[] { "Hex dump", "Hex words" }, new[] { 0, 1 }.Select(r => Cell(page, "utilityGridView", r, "colUtilityDescription")));
            TypeNewUtility(page, "MemoryDump", "Hex bytes", "/usr/bin/xxd", "{0}");

            // The typed utility is appended after the two loaded ones, in that order.
            Assert.Equal(new[] { "Hex dump", "Hex words", "Hex bytes" }, GlobalInfo.ApplicationLocalSettings.UtilityList.Select(u => u.UtilityName));
            Assert.Equal("Hex bytes", Cell(page, "utilityGridView", 2, "colUtilityDescription"));
            // The form is still open here, so this checks that adding the row already wrote the
            // settings file.
            Assert.Contains("<UtilityName>Hex bytes</UtilityName>", File.ReadAllText(Path.Combine(GlobalInfo.GetLocalSettingsPath(), "ApplicationLocalSettings.xml")));
            Assert.Equal(new[] { "Hex dump", "Hex words", "Hex bytes" },
                ((DXPopupMenu)MainWindow.Field<DropDownButton>(OpenData(form), "dropDownUtilities").DropDownControl).Items.Select(i => i.Caption));
            form.Close();
        }

        [Fact]
        public void Grids_ShowTheExampleGameAndRom_AUtilityEnteredInTheGridRunsOnTheDump()
        {
            MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            GeneralPropertyPage page = OpenGeneral(form);

            ShowTab(page, "gamesGroup");
            // A fresh folder lists the example game and its ROM; the ROM spans addresses 0 to
            // 4095, which is 4096 bytes.
            Assert.Equal(new[] { "1980", "Example Manufacturer" }, new[] { "colGameYear", "colGameManufacturer" }.Select(c => Cell(page, "gameGridView", 0, c)));
            ShowTab(page, "romInfoGroup");
            Assert.Equal(new[] { "0", "4095" }, new[] { "colRomStartAddr", "colRomEndAddr" }.Select(c => Cell(page, "romGridView", 0, c)));
            ShowTab(page, "typesGroup");
            // od with -A x prints a six-digit hex offset, and with -t x1 prints each byte as two
            // lowercase hex digits.
            TypeNewUtility(page, "MemoryDump", "Octal dump", "/usr/bin/od", "-A x -t x1 {0}");

            // The tester port has to be set before Connect so the connection opens the "fpga" pty.
            GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = fBoard.PortName("fpga");
            MainWindow.Field<SimpleButton>(form, "btnConnect").PerformClick();
            MemoryDumpPage dump = OpenData(form);
            // simpleButton1 is pressed with start 0 and length 16; the od output checked below
            // expects the first 16 ROM bytes.
            MainWindow.Field<TextEdit>(dump, "textStartAddress").Text = "0";
            MainWindow.Field<TextEdit>(dump, "textLength").Text = "16";
            MainWindow.Field<SimpleButton>(dump, "simpleButton1").PerformClick();
            ((DXPopupMenu)MainWindow.Field<DropDownButton>(dump, "dropDownUtilities").DropDownControl).Items.Single(i => i.Caption == "Octal dump").PerformClick();

            Assert.StartsWith("000000 " + string.Join(" ", TesterBoardFixture.Rom.Take(16).Select(b => b.ToString("x2"))), MainWindow.Field<Control>(dump, "richEditUtilityOutput").Text);
            // Disconnecting frees the pty for the next test that uses the same fixture.
            GlobalInfo.DebuggerInterface.Disconnect();
            form.Close();
        }

        [Fact]
        public void LookUps_SkinListShowsTheSkinsAndKeepsThePickedOne_AReopenedProjectShowsItsGame()
        {
            string settings = MainWindow.NewSettingsFolder();
            MainForm form = MainWindow.Start();
            LookUpEdit skins = OnScreen<LookUpEdit>(OpenGeneral(form), "skinLookUpEdit");
            ComboBox list = MainWindow.Field<ComboBox>(skins, "m_inner");

            // Both lists are sorted before they are compared, so only the set of skin names is
            // checked and not their order.
            Assert.Equal(DevExpress.Skins.SkinManager.Default.Skins.Select(s => s.SkinName).OrderBy(n => n), list.Items.Cast<object>().Select(list.GetItemText).OrderBy(n => n));
            list.SelectedIndex = list.Items.Cast<object>().Select(list.GetItemText).ToList().IndexOf("Office 2019 Colorful");
            // Picking a skin updates the settings at once, before the form is closed.
            Assert.Equal("Office 2019 Colorful", GlobalInfo.ApplicationLocalSettings.SkinName);
            form.Close();

            form = MainWindow.Start();
            Assert.Equal("Office 2019 Colorful", OnScreen<LookUpEdit>(OpenGeneral(form), "skinLookUpEdit").Text);
            // One project is saved as JSON and one as XML, both with GameID 1, so loading in
            // either format must give the same game.
            File.WriteAllText(Path.Combine(settings, "board.project.json"), BaseSerializers.JsonSerialize(new DebugProject { ProjectName = "Board", GameID = 1 }));
            File.WriteAllText(Path.Combine(settings, "old.xml"), BaseSerializers.XMLSerialize(new DebugProject { ProjectName = "Old", GameID = 1 }));
            foreach (string project in new[] { "board.project.json", "old.xml" })
            {
                MainWindow.Call(form, "RunProject", Path.Combine(settings, project));
                Assert.Equal("Example Game", OnScreen<LookUpEdit>(MainWindow.ActivePage(form), "cbGameID").Text);
            }
            // moved.json does not exist; Dialog waits for the message box the load shows, closes
            // it, and the failure is then looked up in the error log.
            MainWindow.Dialog<Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog>(() => MainWindow.Call(form, "RunProject", Path.Combine(settings, "moved.json")));
            Assert.Contains(GlobalInfo.ErrorLog, e => e.Message.Contains("moved.json"));
            form.Close();
        }
    }
}
