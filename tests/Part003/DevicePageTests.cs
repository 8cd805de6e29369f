/*
 * Drives the main window's device page on each tester board. It covers commands typed and sent by
 * button or Enter, the terminal and its clear option, and the command history grid with export,
 * rerun and clear. It also covers command script files that are saved, loaded and run with pauses,
 * and the FPGA status poll. Each test builds its own MainWindow, clicks Connect to get the
 * DevicePage, and reaches the page's controls by field name through MainWindow.Get and Click.
 * ReadCommand and Reply build the expected commands and replies from the fixture's ROM, so the
 * same steps check each board's own syntax and reply prefix.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArcadePcbDebugger.Tests.Support;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The device page as the Connect button of the main window opens it, on each tester board stand-in.
    /// </summary>
    [Collection("MainWindow")]
    public class DevicePageTests : IClassFixture<TesterBoardFixture>
    {
        private readonly TesterBoardFixture fBoards;

        public DevicePageTests(TesterBoardFixture p_boards)
        {
            fBoards = p_boards;
        }

        /// <summary>The command a user types to read one byte from the board.</summary>
        private static string ReadCommand(string p_board, int p_address)
        {
            // For 0x20 this gives "mr 0x0020,1" on the FPGA box and "R 0020" on the Arduino
            // tester.
            return string.Format(p_board == "fpga" ? "mr 0x{0:X4},1" : "R {0:X4}", p_address);
        }

        /// <summary>The start of the board's reply to <see cref="ReadCommand"/>.</summary>
        private static string Reply(string p_board, int p_address)
        {
            // Only the start of the reply is built: each board's prefix followed by the ROM byte
            // as two uppercase hex digits.
            return (p_board == "fpga" ? "x" : "success:ok^x") + TesterBoardFixture.Rom[p_address].ToString("X2");
        }

        private static DevicePage Connect(MainWindow p_window)
        {
            MainWindow.Click(p_window.Form, "btnConnect");
            // IsType both checks that Connect opened a device page and returns that page typed.
            return Assert.IsType<DevicePage>(p_window.ActivePage);
        }

        private static void Send(DevicePage p_page, string p_command)
        {
            // Sending means typing into the command combo and clicking Send, as a user does.
            MainWindow.Get<ComboBoxEdit>(p_page, "SelectedCommandEdit").Text = p_command;
            MainWindow.Click(p_page, "SendCommandButton");
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void TypedCommand_SentByButtonAndEnter_ShowsTheReplies(string p_board)
        {
            using (MainWindow window = new MainWindow(fBoards, p_board))
            {
                DevicePage page = Connect(window);
                ComboBoxEdit command = MainWindow.Get<ComboBoxEdit>(page, "SelectedCommandEdit");

                MemoEdit terminal = MainWindow.Get<MemoEdit>(page, "ResponseTerminal");

                Send(page, ReadCommand(p_board, 0x20));
                // Each exchange is written to the terminal as a "Command Sent" line followed by a
                // "Response Received" line.
                Assert.StartsWith("-- Command Sent: " + ReadCommand(p_board, 0x20) + Environment.NewLine + "-- Response Received: " + Reply(p_board, 0x20), terminal.Text);

                // the terminal is cleared before each reply unless the user unticks that
                MainWindow.Get<CheckEdit>(page, "SendCommandClearHistory").Checked = false;
                command.Text = ReadCommand(p_board, 0x21);
                // Pressing Return in the command editor also sends. With clearing turned off, the
                // first reply stays and the second is appended after it.
                MainWindow.PressKey(page, "SelectedCommandEdit", Keys.Return);
                Assert.Contains(Reply(p_board, 0x20), terminal.Text);
                Assert.Contains("-- Command Sent: " + ReadCommand(p_board, 0x21) + Environment.NewLine + "-- Response Received: " + Reply(p_board, 0x21), terminal.Text);

                MainWindow.Click(page, "ClearTerminalButton");
                Assert.Equal("", terminal.Text);
                // Each sent command is added to the combo's item list, in the order it was sent.
                Assert.Equal(new[] { ReadCommand(p_board, 0x20), ReadCommand(p_board, 0x21) }, command.Properties.Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void History_KeepsRepliesShowsTheFocusedOneExportsAppliesAndClears(string p_board)
        {
            using (MainWindow window = new MainWindow(fBoards, p_board))
            {
                DevicePage page = Connect(window);
                // The grid shows the debugger's own history collection, so its row count matches
                // the collection's count.
                DeviceCommandHistoryCollection history = GlobalInfo.DebuggerInterface.CommandHistory;
                GridView view = MainWindow.Get<GridView>(page, "DeviceCommandHistoryView");
                string file = Path.Combine(window.SettingsFolder, "history.json");
                int row = 0;

                Send(page, ReadCommand(p_board, 0x30));
                Send(page, ReadCommand(p_board, 0x31));
                // The second-to-last entry is the first of the two reads sent just above.
                row = history.Count - 2;
                Assert.Equal(history.Count, view.RowCount);
                Assert.Equal(ReadCommand(p_board, 0x30), history[row].CommandSent);
                Assert.StartsWith(Reply(p_board, 0x30), history[row].ResponseReceived);

                // The history tab is selected before a row is focused, and the focused row's reply
                // must fill ResponseReceivedTextEdit.
                MainWindow.Get<TabbedControlGroup>(page, "tgpResults").SelectedTabPage = MainWindow.Get<LayoutControlGroup>(page, "lcgCommandHistory");
                view.FocusedRowHandle = row;
                Assert.Equal(history[row].ResponseReceived, MainWindow.Get<MemoEdit>(page, "ResponseReceivedTextEdit").Text);

                // Export opens a save dialog, which Answering fills with a file in the settings
                // folder; the written file must hold the commands.
                MainWindow.Answering(MainWindow.FileName(MainWindow.Get<SaveFileDialog>(page, "SaveDeviceCommandHistoryDialog"), file),
                    () => MainWindow.Click(page, "ExportDeviceCommandHistoryButton"));
                Assert.Contains(ReadCommand(p_board, 0x31), File.ReadAllText(file));

                // Rerun sends the focused row's command again. The terminal, cleared first, shows
                // only that exchange with the same reply, and the history grows by one to row + 3.
                MainWindow.Click(page, "RunDeviceCommandHistoryButton");
                Assert.Equal("-- Command Sent: " + ReadCommand(p_board, 0x30) + Environment.NewLine + "-- Response Received: " + history[row].ResponseReceived,
                    MainWindow.Get<MemoEdit>(page, "ResponseTerminal").Text);
                Assert.Equal(row + 3, history.Count);

                // Clear empties both the collection and the grid bound to it.
                MainWindow.Click(page, "ClearDeviceCommandHistoryButton");
                Assert.Empty(history);
                Assert.Equal(0, view.RowCount);
            }
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void CommandFile_SavedLoadedAndRun_ContinueGoesOnAndAbortEnds(string p_board)
        {
            using (MainWindow window = new MainWindow(fBoards, p_board))
            {
                DevicePage page = Connect(window);
                MemoEdit commands = MainWindow.Get<MemoEdit>(page, "CommandsToSendMemoEdit");
                DeviceCommandHistoryCollection history = GlobalInfo.DebuggerInterface.CommandHistory;
                string file = Path.Combine(GlobalInfo.ApplicationLocalSettings.CommandScriptPath, "three bytes.s");
                // The script holds a comment line, a blank line and two delay(1000) pauses among
                // three reads. The save and load round trip must keep every line as it was.
                string[] lines = { "// three bytes, a pause after each", ReadCommand(p_board, 0x40), "delay(1000)", "", ReadCommand(p_board, 0x41), "delay(1000)", ReadCommand(p_board, 0x42) };
                int sent = history.Count;
                int step = 0;

                MainWindow.Get<TabbedControlGroup>(page, "tgpMain").SelectedTabPage = MainWindow.Get<LayoutControlGroup>(page, "lcgCommandFile");
                commands.Text = string.Join(Environment.NewLine, lines);
                // The script is saved through SaveDeviceCommandHistoryDialog and read back through
                // OpenCommandScriptDialog.
                MainWindow.Answering(MainWindow.FileName(MainWindow.Get<SaveFileDialog>(page, "SaveDeviceCommandHistoryDialog"), file),
                    () => MainWindow.Click(page, "SaveDeviceCommandButton"));
                commands.Text = "";
                MainWindow.Answering(MainWindow.FileName(MainWindow.Get<OpenFileDialog>(page, "OpenCommandScriptDialog"), file),
                    () => MainWindow.Click(page, "LoadDeviceCommandButton"));
                Assert.Equal(lines, commands.Lines);

                // At the first pause the user goes on, at the second one aborts: the third byte is never read.
                using (Timer user = new Timer { Interval = 20 })
                {
                    // This window timer acts as the user during the run. It clicks Stop once the
                    // first read is in the history and Stop is shown, and clicks Abort once the
                    // second read is in. The step field makes each click happen only once.
                    user.Tick += (s, e) =>
                    {
                        if (step == 0 && history.Count == sent + 1 && MainWindow.Get<SimpleButton>(page, "StopCommandFileButton").Visible)
                        {
                            step = 1;
                            MainWindow.Click(page, "StopCommandFileButton");
                        }
                        else if (step == 1 && history.Count == sent + 2)
                        {
                            step = 2;
                            MainWindow.Click(page, "AbortCommandFileButton");
                        }
                    };
                    user.Start();
                    // The asserts that follow expect the run to have ended by the time this click
                    // returns.
                    MainWindow.Click(page, "RunCommandFileButton");
                }

                // Only the reads of 0x40 and 0x41 reach the history; the read of 0x42 after the
                // second pause never runs.
                Assert.Equal(new[] { ReadCommand(p_board, 0x40), ReadCommand(p_board, 0x41) }, history.Skip(history.Count - 2).Select(h => h.CommandSent));
                // The last six status messages trace the run: each send, each pause, the abort and
                // the end.
                Assert.Equal(new[] { "Sending Command: " + ReadCommand(p_board, 0x40) + ".", "Pausing for 1 second.", "Sending Command: " + ReadCommand(p_board, 0x41) + ".",
                    "Pausing for 1 second.", "The command file has been aborted.", "Done executing commands." }, StatusMessages().Skip(StatusMessages().Length - 6));
                // After the run, Stop is hidden again and Run is enabled.
                Assert.False(MainWindow.Get<SimpleButton>(page, "StopCommandFileButton").Visible);
                Assert.True(MainWindow.Get<SimpleButton>(page, "RunCommandFileButton").Enabled);
            }
        }

        /// <summary>The messages the main window's status bar has shown.</summary>
        private static string[] StatusMessages()
        {
            // Status bar messages are the ActionLog entries whose Description ends in "-status".
            return GlobalInfo.ActionLog.Where(m => m.Description.EndsWith("-status")).Select(m => m.Message).ToArray();
        }

        [Fact]
        public void StatusTimer_PollsTheFpgaCatBoxShowsItsFlags_AndSkipsWhileTheTesterIsBusy()
        {
            using (MainWindow window = new MainWindow(fBoards, "fpga"))
            {
                DevicePage page = Connect(window);
                LabelControl label = MainWindow.Get<LabelControl>(page, "ResponseLabel");

                // The page polls the box on its own timer; the test waits until a status reply has
                // been shown.
                MainWindow.Pump(() => label.Text.StartsWith("Command Received: x"));
                // The label shows the fixture's status word as four uppercase hex digits, and each
                // of the eight flag boxes must match the listed pattern in order.
                Assert.StartsWith(string.Format("Command Received: x{0:X4}", TesterBoardFixture.Status), label.Text);
                Assert.Equal(new[] { true, true, false, true, false, false, false, true },
                    new[] { "Q", "P", "MASTP", "SLAVEP", "SONIDH", "SSOUP", "SCPUP", "SICRP" }.Select(f => MainWindow.Get<CheckEdit>(page, f).Checked));

                // While Busy is set the poll must not run: the blanked label stays empty through
                // 300 ms of messages. It fills again once Busy is cleared.
                GlobalInfo.DebuggerInterface.Busy = true;
                label.Text = "";
                MainWindow.Pump(() => false, 300);
                Assert.Equal("", label.Text);

                GlobalInfo.DebuggerInterface.Busy = false;
                MainWindow.Pump(() => label.Text != "");
                Assert.StartsWith("Command Received: x", label.Text);
            }
        }

        [Fact]
        public void StatusTimer_ArduinoTesterHasNoStatus_StatusGroupHidden()
        {
            using (MainWindow window = new MainWindow(fBoards, "arduino"))
            {
                DevicePage page = Connect(window);

                // The Arduino tester gets no status group, and its poll timer is never started.
                Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, MainWindow.Get<LayoutControlGroup>(page, "apgStatus").Visibility);
                Assert.False(MainWindow.Get<Timer>(page, "StatusServiceTimer").Enabled);
            }
        }
    }
}
