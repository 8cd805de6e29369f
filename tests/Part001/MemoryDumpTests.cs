/*
 * Checks that GetMemoryDump splits a byte array into 16-byte lines of hex text and ASCII and gives
 * the bytes back unchanged. It also checks that a MemoryDump keeps its range, notes, lines and raw
 * bytes through a JSON save and load.
 */
using System.Linq;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using Newtonsoft.Json;
using Weldetra.Framework.BaseObjects;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part001
{
    public class MemoryDumpTests
    {
        // 20 bytes "ABCDEFGHIJKLMNOPQRST" from 0x8000: one full line and a partial one.
        private static readonly byte[] Data = Enumerable.Range(0x41, 20).Select(b => (byte)b).ToArray();

        [Fact]
        public void GetMemoryDump_FillsLinesFromBytes_AndGivesThemBack()
        {
            MemoryDump dump = new BaseDebuggerInterface().GetMemoryDump(0x8000, Data);

            // Twenty bytes make one full 16-byte line (0x41 to 0x50) and a second line of four
            // (0x51 to 0x54).
            Assert.Equal(2, dump.DumpDetails.Count);
            MemoryDumpLine first = dump.DumpDetails[0], second = dump.DumpDetails[1];
            Assert.Equal(new[] { "8000", "41", "50", "ABCDEFGHIJKLMNOP" }, new[] { first.Address, first.Byte1, first.Byte16, first.AsciiDisplay });
            // A short line leaves its unused byte cells as empty strings and pads its ASCII column
            // with underscores to 16 characters; its address is 0x8000 + 16 = 0x8010.
            Assert.Equal(new[] { "8010", "54", "", "QRST____________" }, new[] { second.Address, second.Byte4, second.Byte5, second.AsciiDisplay });
            Assert.Equal(Data, dump.GetRawDumpData());
        }

        [Fact]
        public void MemoryDump_SavesToJsonAndLoadsBack()
        {
            MemoryDump dump = new BaseDebuggerInterface().GetMemoryDump(0x8000, Data);
            // These fields are set here so that the round trip checks them along with the lines.
            dump.StartingAddress = 0x8000;
            dump.Length = Data.Length;
            dump.DumpNotes = "ROM header";

            string json = BaseSerializers.JsonSerialize(dump);
            MemoryDump loaded = (MemoryDump)JsonConvert.DeserializeObject(json, typeof(MemoryDump));

            Assert.Equal(new object[] { 0x8000, 20, "ROM header" }, new object[] { loaded.StartingAddress, loaded.Length, loaded.DumpNotes });
            // The lines are compared through a text form of address, ASCII and bytes, so the check
            // is on their content.
            Assert.Equal(dump.DumpDetails.Select(l => l.Address + "|" + l.AsciiDisplay + "|" + string.Join(",", l.Bytes)),
                         loaded.DumpDetails.Select(l => l.Address + "|" + l.AsciiDisplay + "|" + string.Join(",", l.Bytes)));
            Assert.Equal(Data, loaded.GetRawDumpData());
        }
    }
}
