/*
 * Drives the memory dump page through its controls, as a user would, and checks the bytes it
 * reads, its grid rows, hashes, saved files and error boxes. Each test builds its own MainWindow
 * for one board and disposes of it at the end. The static helpers open the page, type a range and
 * read back the page's raw dump. Most expected bytes come from TesterBoardFixture.Rom, so a test
 * can check a dump of any range without knowing the ROM contents. OpenData's connect flag decides
 * whether Connect is pressed first, which the no-tester and second-page cases rely on.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ArcadePcbDebugger.Tests.Support;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using Newtonsoft.Json;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The memory dump page as the main window's Data button (and a script's DumpMemory) opens it, connected to each
    /// tester board stand-in.
    /// </summary>
    [Collection("MainWindow")]
    public class MemoryDumpPageTests : IClassFixture<TesterBoardFixture>
    {
        /// <summary>
        /// xUnit creates a class fixture once per class, so every test here shares this one set of
        /// boards.
        /// </summary>
        private readonly TesterBoardFixture fBoards;

        public MemoryDumpPageTests(TesterBoardFixture p_boards)
        {
            fBoards = p_boards;
        }

        /// <summary>Connects with the Connect button, then opens a memory dump page with the Data button.</summary>
        private static MemoryDumpPage OpenData(MainWindow p_window, bool p_connect = true)
        {
            // Skipping Connect lets a test open a page with no tester link, or a second page on a
            // window that is already connected.
            if (p_connect)
                MainWindow.Click(p_window.Form, "btnConnect");
            MainWindow.Click(p_window.Form, "btnDisplayData");
            // IsType fails the test unless the Data button made a MemoryDumpPage the active page,
            // and returns that page typed.
            return Assert.IsType<MemoryDumpPage>(p_window.ActivePage);
        }

        /// <summary>Types the range and presses Dump.</summary>
        private static void Dump(MemoryDumpPage p_page, string p_start, string p_length)
        {
            MainWindow.Get<TextEdit>(p_page, "textStartAddress").Text = p_start;
            MainWindow.Get<TextEdit>(p_page, "textLength").Text = p_length;
            // Typing alone reads nothing: the dump happens on this click.
            MainWindow.Click(p_page, "simpleButton1");
        }

        private static byte[] Shown(MemoryDumpPage p_page)
        {
            // Reads the bytes held by the page's dump object rather than the grid text, so
            // comparisons are byte-exact.
            return MainWindow.Get<MemoryDump>(p_page, "m_memoryDump").GetRawDumpData();
        }

        private static byte[] Rom(int p_address, int p_length)
        {
            // If the range runs past the end of the ROM image, Skip and Take return a shorter
            // array instead of failing.
            return TesterBoardFixture.Rom.Skip(p_address).Take(p_length).ToArray();
        }

        private static string Text(MemoryDumpPage p_page, string p_control)
        {
            return MainWindow.Get<Control>(p_page, p_control).Text;
        }

        /// <summary>The message the last error box showed, answering it.</summary>
        private static string ErrorShown(Action p_step)
        {
            // Clearing first makes Last return the entry this step adds; if the step logs nothing,
            // Last throws and the test fails.
            GlobalInfo.ErrorLog.Clear();
            MainWindow.Answering(MainWindow.Ok, p_step);
            return GlobalInfo.ErrorLog.Last().Message;
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void Dump_ReadsTheRangeIntoTheGridWithAscii_ShowsSha1AndCrc(string p_board)
        {
            using (MainWindow window = new MainWindow(fBoards, p_board))
            {
                MemoryDumpPage page = OpenData(window);
                GridView grid = MainWindow.Get<GridView>(page, "gridViewDump");
                byte[] expected = Rom(0x10, 40);
                MemoryDumpLine first = null;

                // 0x10 is hex and 40 is decimal, so bytes 16 through 55 (0x37) are read.
                Dump(page, "0x10", "40");

                Assert.Equal(expected, Shown(page));
                // Rows hold 16 bytes, so 40 bytes make two full rows and one of 8, starting at
                // 0x10, 0x20 and 0x30, with hex addresses shown without leading zeros.
                Assert.Equal(3, grid.RowCount);
                first = (MemoryDumpLine)grid.GetRow(0);
                Assert.Equal(new[] { "10", "20", "30" }, Enumerable.Range(0, 3).Select(r => ((MemoryDumpLine)grid.GetRow(r)).Address));
                // The X format has no padding, so a byte such as 0x0A shows as A.
                Assert.Equal(expected.Take(16).Select(b => b.ToString("X")), first.Bytes);
                // Any byte below 32 or above 127 shows as an underscore.
                Assert.Equal(new string(expected.Take(16).Select(b => b < 32 || b > 127 ? '_' : (char)b).ToArray()), first.AsciiDisplay);
                // SHA-1 is expected as lowercase hex with no separators, and the CRC as eight
                // lowercase hex digits.
                Assert.Equal(BitConverter.ToString(SHA1.Create().ComputeHash(expected)).Replace("-", "").ToLower(), Text(page, "textSha1"));
                Assert.Equal(Crc32(expected).ToString("x8"), Text(page, "textCrc"));
                Assert.StartsWith("Last Dump: 40 bytes", Text(page, "labelLastDump"));
                // The title gives the last address, start plus length minus one: 0x10 + 40 - 1 =
                // 0x37.
                Assert.Equal("Memory Dump (00000010-00000037)", page.GetTabText());
            }
        }

        /// <summary>The CRC-32 of IEEE 802.3, worked bit by bit.</summary>
        private static uint Crc32(byte[] p_data)
        {
            // Starts from all ones and complements at the end; for the ASCII digits 1 to 9 this
            // gives the standard check value CBF43926.
            uint crc = 0xFFFFFFFF;

            foreach (byte b in p_data)
            {
                // The byte enters the low bits because this reflected form shifts right;
                // 0xEDB88320 is the bit-reversed polynomial, xored in whenever a one bit drops
                // out.
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void Write_ValueAndWriteShownBesideLastDump_FillTheRangeWithTheValue(string p_board)
        {
            using (MainWindow window = new MainWindow(fBoards, p_board))
            {
                MemoryDumpPage page = OpenData(window);

                MainWindow.Get<TextEdit>(page, "textStartAddress").Text = "0x1000";
                MainWindow.Get<TextEdit>(page, "textLength").Text = "20";
                // The fill value differs by board: 0x5A on the Arduino run and 0xA5 on the FPGA
                // run.
                MainWindow.Get<TextEdit>(page, "textEdit1").Text = "0x" + (p_board == "fpga" ? "A5" : "5A");
                MainWindow.Click(page, "simpleButton4");
                // Dumping one byte before and one after the written range (22 bytes from 0x0FFF,
                // up to 0x1014) checks that the write stayed within 0x1000 to 0x1013.
                Dump(page, "0x0FFF", "22");

                // At 1100 pixels the layout has room to place the write controls beside the Last
                // Dump label.
                window.Form.Width = 1100;
                Control last = MainWindow.Get<Control>(page, "labelLastDump");

                foreach (Control shown in new[] { MainWindow.Get<Control>(page, "textEdit1"), MainWindow.Get<Control>(page, "simpleButton4") })
                {
                    // Visible alone is not enough: the control must share the label's parent and
                    // lie inside its client area.
                    Assert.True(shown.Visible && shown.Parent == last.Parent && shown.Parent.ClientRectangle.Contains(shown.Bounds), shown.Name + " is not shown");
                    // Beside means starting at or right of the label's right edge and overlapping
                    // it vertically.
                    Assert.True(shown.Left >= last.Right && shown.Top < last.Bottom && shown.Bottom > last.Top, shown.Name + " is not beside Last Dump");
                    Assert.Contains(MainWindow.Get<DevExpress.XtraLayout.LayoutControlGroup>(page, "layoutControlGroupRoot").Items, i => (i as DevExpress.XtraLayout.LayoutControlItem)?.Control == shown);
                }

                Assert.Equal(new byte[] { 0 }.Concat(Enumerable.Repeat((byte)(p_board == "fpga" ? 0xA5 : 0x5A), 20)).Concat(new byte[] { 0 }), Shown(page));
            }
        }

        [Fact]
        public void Save_JsonAndBinaryIntoTheDumpFolder_SavedDumpWithItsNotesShownAgainOnAnotherPage()
        {
            using (MainWindow window = new MainWindow(fBoards, "fpga"))
            {
                MemoryDumpPage page = OpenData(window);
                string folder = GlobalInfo.ApplicationLocalSettings.MemoryDumpPath;
                ComboBoxEdit saved = null;
                MemoryDump json = null;

                // Start 32 is decimal and length 0x10 is hex, so 16 bytes are read from 0x20.
                Dump(page, "32", "0x10");
                MainWindow.Get<MemoEdit>(page, "memoEditNotes").Text = "ROM, second line";
                // Each save opens the page's SaveFileDialog, answered with a name in the dump
                // folder; simpleButton2 writes JSON and simpleButton3 the raw bytes.
                MainWindow.Answering(MainWindow.FileName(MainWindow.Get<SaveFileDialog>(page, "saveFileDialog"), Path.Combine(folder, "rom.dmp")),
                    () => MainWindow.Click(page, "simpleButton2"));
                MainWindow.Answering(MainWindow.FileName(MainWindow.Get<SaveFileDialog>(page, "saveFileDialog"), Path.Combine(folder, "rom.bin")),
                    () => MainWindow.Click(page, "simpleButton3"));

                json = JsonConvert.DeserializeObject<MemoryDump>(File.ReadAllText(Path.Combine(folder, "rom.dmp")));
                Assert.Equal(new object[] { 0x20, 16, "ROM, second line" }, new object[] { json.StartingAddress, json.Length, json.DumpNotes });
                Assert.Equal(Rom(0x20, 16), File.ReadAllBytes(Path.Combine(folder, "rom.bin")));

                page = OpenData(window, false);
                saved = MainWindow.Get<ComboBoxEdit>(page, "comboSavedDumps");
                // Only the .dmp file is listed, after an empty first entry; the .bin file is not.
                Assert.Equal(new[] { "", "rom.dmp" }, saved.Properties.Items.Cast<object>().Select(i => i.ToString()));
                // Selecting the entry loads it, replacing grid, notes, start address and tab
                // title.
                saved.SelectedIndex = 1;

                Assert.Equal(Rom(0x20, 16), Shown(page));
                Assert.Equal(1, MainWindow.Get<GridView>(page, "gridViewDump").RowCount);
                Assert.Equal("ROM, second line", Text(page, "memoEditNotes"));
                Assert.Equal("0x00000020", Text(page, "textStartAddress"));
                // The end address is 0x20 + 16 - 1 = 0x2f, shown here in lowercase.
                Assert.Equal("Memory Dump (00000020-0000002f)", page.GetTabText());

                // Replace turns 0x00000020 into 0x00000030 and the loaded length is reused, so
                // reading 16 bytes at 0x30 shows that the loaded texts parse back.
                Dump(page, Text(page, "textStartAddress").Replace("20", "30"), Text(page, "textLength"));
                Assert.Equal(Rom(0x30, 16), Shown(page));
            }
        }

        [Fact]
        public void Utility_FromTheSettingsRunsOnTheDump_OutputOnTheUtilityTab()
        {
            using (MainWindow window = new MainWindow(fBoards, "arduino"))
            {
                MemoryDumpPage page = null;

                // UtilityList lives in global settings, so items added before OpenData appear in
                // the menu of the page it opens.
                GlobalInfo.ApplicationLocalSettings.UtilityList.Add(new UtilityItem
                {
                    UtilityName = "SHA-1 sum", UtilityType = "MemoryDump", PathToUtility = "/usr/bin/sha1sum", CommandLineParameters = "{0}", CaptureOutput = true
                });
                GlobalInfo.ApplicationLocalSettings.UtilityList.Add(new UtilityItem
                {
                    UtilityName = "Range", UtilityType = "MemoryDump", PathToUtility = "/bin/echo", CommandLineParameters = "{1} {2}", CaptureOutput = true
                });
                page = OpenData(window);
                // 0x40 and 64 are the same number, so the start and the length both print as
                // $00000040 below.
                Dump(page, "0x40", "64");
                ((DXPopupMenu)MainWindow.Get<DropDownButton>(page, "dropDownUtilities").DropDownControl).Items.Single(i => i.Caption == "Range").PerformClick();
                Assert.StartsWith("$00000040 $00000040", Text(page, "richEditUtilityOutput"));
                ((DXPopupMenu)MainWindow.Get<DropDownButton>(page, "dropDownUtilities").DropDownControl).Items.Single(i => i.Caption == "SHA-1 sum").PerformClick();

                // sha1sum prints the hash, then a space, then the file name, so {0} must name a
                // file holding the dumped bytes, and its hash must match the page's own SHA-1.
                Assert.StartsWith(Text(page, "textSha1") + " ", Text(page, "richEditUtilityOutput"));
                Assert.Equal(LayoutVisibility.Always, MainWindow.Get<DevExpress.XtraLayout.LayoutControlGroup>(page, "layoutGroupUtilityOutput").Visibility);
            }
        }

        [Fact]
        public void DumpMemoryFromAScript_ShowsTheBytesAndSavesThemWhenAsked()
        {
            using (MainWindow window = new MainWindow(fBoards, "fpga"))
            {
                byte[] data = { 0x41, 0x50, 0x44, 0x00, 0xFF };
                MemoryDumpPage page = null;

                MainWindow.Click(window.Form, "btnConnect");
                // Calls the form's handler directly, as a script's DumpMemory raises it: address
                // 0x3000, five bytes, and true to save the dump.
                MainWindow.Call(window.Form, "Command_DumpMemoryEvent", 0x3000, data.Length, data, true);

                page = Assert.IsType<MemoryDumpPage>(window.ActivePage);
                Assert.Equal(data, Shown(page));
                // 0x00 is below 32 and 0xFF above 127, so the last two characters are underscores.
                Assert.Equal("APD__", ((MemoryDumpLine)MainWindow.Get<GridView>(page, "gridViewDump").GetRow(0)).AsciiDisplay.Substring(0, 5));
                // Single needs exactly one .dmp file in the dump folder, and that file's data must
                // survive the JSON round trip.
                Assert.Equal(data, JsonConvert.DeserializeObject<MemoryDump>(File.ReadAllText(Directory.GetFiles(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath, "*.dmp").Single())).GetRawDumpData());
            }
        }

        [Theory, InlineData("arduino", "error:out of range"), InlineData("fpga", "ERROR")]
        public void Dump_AddressesTheCodeCannotParseReadFromZero_RangesTheTesterRefusesShowItsMessage(string p_board, string p_message)
        {
            using (MainWindow window = new MainWindow(fBoards, p_board))
            {
                MemoryDumpPage page = OpenData(window);

                Dump(page, "", "8");
                Assert.Equal(Rom(0, 8), Shown(page));
                // 10h is not a form the page parses, so it too reads from zero rather than from
                // 0x10.
                Dump(page, "10h", "4");
                Assert.Equal(Rom(0, 4), Shown(page));

                // 0xFFF8 plus 16 runs past 0xFFFF; each board refuses with its own message, which
                // the page shows in an error box.
                Assert.StartsWith(p_message, ErrorShown(() => Dump(page, "0xFFF8", "16")));
            }
        }

        [Fact]
        public void Dump_WithoutATester_SaysSo()
        {
            using (MainWindow window = new MainWindow(fBoards, "fpga"))
            {
                MemoryDumpPage page = OpenData(window, false);

                Assert.Equal("Not connected to a debugger interface", ErrorShown(() => Dump(page, "0", "16")));
            }
        }
    }
}
