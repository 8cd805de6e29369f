/*
 * Runs each job of the two serial testers, the Arduino in-circuit tester and the FPGA cat box,
 * against the board fixture's pty. The jobs are single and block reads, writes, fills, verifies,
 * SHA-1 and CRC of a range, raw commands with and without history, and disconnecting. Every test
 * gets its debugger from Connect, runs one job and disconnects. The fixture is shared by the whole
 * class, and the writing tests use separate addresses (0x1000, 0x2001, 0x3000).
 */
using System.Linq;
using System.Security.Cryptography;
using ArcadePcbDebugger.Tests.Support;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part002
{
    /// <summary>
    /// The tester jobs through Arduino2560MegaInCircuitTesterDebugger and FpgaCatBoxDebugger, on the tester board
    /// stand-in over a pty whose path comes from the COM port setting.
    /// </summary>
    public class TesterJobsTests : IClassFixture<TesterBoardFixture>
    {
        private readonly TesterBoardFixture fBoards;

        public TesterJobsTests(TesterBoardFixture p_boards)
        {
            fBoards = p_boards;
        }

        /// <summary>Sets the debugger up as MainForm.SetDesignations does, from ArduinoSettings, and connects.</summary>
        private BaseDebuggerInterface Connect(string p_board)
        {
            // The port name is the fixture's pty for the chosen board, and the baud rate is the
            // value ArduinoSettings starts with.
            ArduinoSettings settings = new ArduinoSettings { ComPortName = fBoards.PortName(p_board) };
            BaseDebuggerInterface tester;

            if (p_board == "fpga")
                tester = new FpgaCatBoxDebugger { ComPortName = settings.ComPortName, BaudRate = settings.BaudRate };
            else
                tester = new Arduino2560MegaInCircuitTesterDebugger { ComPortName = settings.ComPortName, BaudRate = settings.BaudRate };

            // LastError is the assertion message, so a failed connect reports the debugger's own
            // reason.
            Assert.True(tester.Connect(), tester.LastError);
            Assert.True(tester.IsConnected());
            return tester;
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void ReadByte_ReturnsTheBoardsByte(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);

            Assert.Equal(TesterBoardFixture.Rom[0x85], tester.ReadMemory(0x85));
            tester.Disconnect();
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void ReadBlock_ReturnsExactlyTheBoardsBytes(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);

            // A block read must give exactly 40 bytes: the fixture's ROM from 0x10 through 0x37,
            // with nothing before or after.
            Assert.Equal(TesterBoardFixture.Rom.Skip(0x10).Take(40).ToArray(), tester.ReadMemory(0x10, 40));
            tester.Disconnect();
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void WriteByte_ChangesTheBoardsMemory(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);

            Assert.Equal("", tester.WriteMemory(0x1000, 0xA5));
            Assert.Equal(0xA5, tester.ReadMemory(0x1000));
            tester.Disconnect();
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void Fill_WritesTheValueOverTheRangeOnly(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);

            // Forty-eight bytes from 0x2001 reach 0x2030. Reading 50 from 0x2000 takes one byte on
            // each side, and both must still be zero, so the fill neither starts early nor runs
            // over.
            Assert.Equal("", tester.WriteMemory(0x2001, 48, 0x3C));
            byte[] read = tester.ReadMemory(0x2000, 50);
            Assert.Equal(new byte[] { 0 }.Concat(Enumerable.Repeat((byte)0x3C, 48)).Concat(new byte[] { 0 }), read);
            tester.Disconnect();
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void Verify_IsEmptyOnMatchAndGivesTheReplyOnMismatch(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);

            tester.WriteMemory(0x3000, 16, 0x77);
            Assert.Equal("", tester.VerifyMemory(0x3000, 16, 0x77));
            // Seventeen bytes take in 0x3010, which was not written, so the verify must fail and
            // return the board's reply instead of an empty string.
            Assert.NotEqual("", tester.VerifyMemory(0x3000, 17, 0x77));
            tester.Disconnect();
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void Sha1AndCrc_OfARange_AreThoseOfTheBoardsBytes(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);
            // The expected SHA-1 is worked locally over the same 128 ROM bytes and written as
            // lowercase hex, the form CalculateSha1 must return.
            string sha1 = string.Concat(SHA1.Create().ComputeHash(TesterBoardFixture.Rom, 0x10, 128).Select(b => b.ToString("x2")));

            Assert.Equal(sha1, tester.CalculateSha1(0x10, 128));
            Assert.Equal("92012C09", tester.CalculateCrc(0x10, 128));
            // The range 0xFFF0 + 0x100 ends at 0x100EF, past 0xFFFF; for this range the CRC comes
            // back empty.
            Assert.Equal("", tester.CalculateCrc(0xFFF0, 0x100));
            tester.Disconnect();
        }

        [Theory]
        [InlineData("arduino", "R 0005", "success:ok^xC4\r\n>>")]
        [InlineData("fpga", "mr 0x0005,1", "xC4\r\n>")]
        public void SendCommand_ReturnsTheRawReplyAndKeepsHistoryWhenAsked(string p_board, string p_command, string p_reply)
        {
            BaseDebuggerInterface tester = Connect(p_board);
            // Counts are taken relative to the history's size at this point, not from zero.
            int kept = tester.CommandHistory.Count;

            // The reply is the raw text including the board's prompt. Passing false must leave the
            // history unchanged.
            Assert.Equal(p_reply, tester.SendCommand("DevicePage", p_command, false));
            Assert.Equal(kept, tester.CommandHistory.Count);
            // Passing true appends exactly one entry, holding the command as typed and the same
            // raw reply.
            Assert.Equal(p_reply, tester.SendCommand("DevicePage", p_command, true));
            Assert.Equal(kept + 1, tester.CommandHistory.Count);
            Assert.Equal(p_command, tester.CommandHistory.Last().CommandSent);
            Assert.Equal(p_reply, tester.CommandHistory.Last().ResponseReceived);
            tester.Disconnect();
        }

        [Theory, InlineData("arduino"), InlineData("fpga")]
        public void Disconnect_ClosesThePort_ThenACommandGetsNoConnection(string p_board)
        {
            BaseDebuggerInterface tester = Connect(p_board);

            Assert.True(tester.Disconnect());
            Assert.False(tester.IsConnected());
            // After a disconnect, SendCommand returns this fixed text instead of using the port.
            Assert.Equal("No Connection to XRoar", tester.SendCommand("DevicePage", "AT+STATUS", true));
        }
    }
}
