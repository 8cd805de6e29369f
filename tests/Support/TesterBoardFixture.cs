using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ArcadePcbDebugger.Tests.Support
{
    /// <summary>
    /// Puts the tester board stand-in (stubs/TesterBoard) on the far end of a serial line: for each board
    /// ("arduino", "fpga") socat makes a pty under a temp folder and runs TesterBoard.exe behind it, its memory
    /// starting with <see cref="Rom"/> at address 0. Mono's SerialPort opens the pty only with the null-modem
    /// library preloaded: the test project's run settings put LD_PRELOAD into the test host's environment.
    /// </summary>
    public sealed class TesterBoardFixture : IDisposable
    {
        /// <summary>The board's ROM contents, 256 bytes from address 0.</summary>
        public static readonly byte[] Rom = MakeRom();

        /// <summary>The board's status lines, the word the FPGA Cat Box answers AT+STATUS with.</summary>
        public const int Status = 0xC880;

        /// <summary>
        /// Each fixture gets its own folder, so two runs never share pty links or rom.bin.
        /// </summary>
        private readonly string fFolder = Path.Combine(Path.GetTempPath(), "apd-tester-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> fProcesses = new List<Process>();

        public TesterBoardFixture()
        {
            Directory.CreateDirectory(fFolder);
            // rom.bin must exist before the boards start, since each one loads it through --image.
            File.WriteAllBytes(Path.Combine(fFolder, "rom.bin"), Rom);
            try
            {
                foreach (string board in new[] { "arduino", "fpga" })
                    Start(board);
            }
            catch
            {
                // If the second board fails, the first socat is killed and the folder removed
                // before rethrowing. An object whose constructor throws is never disposed.
                Dispose();
                throw;
            }
        }

        /// <summary>The pty that the given board answers on.</summary>
        public string PortName(string p_board)
        {
            return Path.Combine(fFolder, p_board);
        }

        private void Start(string p_board)
        {
            // {3:X4} writes Status as four hex digits, "C880".
            ProcessStartInfo start = new ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0} \"EXEC:mono TesterBoard.exe --board {1} --image {2} --status {3:X4}\"",
                    PortName(p_board), p_board, Path.Combine(fFolder, "rom.bin"), Status))
            {
                // mono is given the bare name TesterBoard.exe, so it must start in the test output
                // folder.
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false
            };
            fProcesses.Add(Process.Start(start));

            // socat makes the link after it starts, so this polls every 50 ms for up to 600 tries
            // (30 s). It stops early if socat has already exited.
            for (int wait = 0; !File.Exists(PortName(p_board)); wait++)
            {
                if (wait == 600 || fProcesses[fProcesses.Count - 1].HasExited)
                    throw new InvalidOperationException("socat did not make the pty " + PortName(p_board));
                Thread.Sleep(50);
            }
        }

        private static byte[] MakeRom()
        {
            // Since 37 is odd, every byte value appears exactly once. rom[0] is 11, rom[1] is 48,
            // and rom[7] is 270, which wraps to 14.
            byte[] rom = new byte[256];
            for (int i = 0; i < rom.Length; i++)
                rom[i] = (byte)(i * 37 + 11);
            return rom;
        }

        public void Dispose()
        {
            foreach (Process process in fProcesses)
            {
                // Waiting for exit before the folder is deleted means no board still has rom.bin
                // or the pty open.
                if (!process.HasExited)
                    process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
            // Clearing the list and checking the folder let Dispose run a second time without
            // error.
            fProcesses.Clear();
            if (Directory.Exists(fFolder))
                Directory.Delete(fFolder, true);
        }
    }
}
