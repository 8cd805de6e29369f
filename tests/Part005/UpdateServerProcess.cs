/*
 * Creates a temporary catalogue folder of installer files, picks a free loopback port, and starts
 * UpdateServer.exe from the test output folder under mono with that URL and folder as arguments.
 * The constructor does not return until the server's first line of standard output says it is
 * listening, so callers can connect at once. Dispose stops the process if it is still running and
 * deletes the folder with its contents.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace ArcadePcbDebugger.Tests.Part005
{
    /// <summary>
    /// Runs the update-server stand-in (stubs/UpdateServer) on a free loopback port with a catalogue of installer files.
    /// </summary>
    public sealed class UpdateServerProcess : IDisposable
    {
        private readonly Process m_process;

        public string Url { get; }
        public string Catalogue { get; }

        /// <param name="p_installers">File names (AppName-a.b.c.d.ext) of the catalogue; each file holds its own name</param>
        public UpdateServerProcess(params string[] p_installers)
        {
            // A new GUID per instance keeps catalogues apart when several servers are alive at
            // once.
            Catalogue = Path.Combine(Path.GetTempPath(), "updcat-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Catalogue);
            // Each file's text is its own name, so a downloaded file can be checked by comparing
            // its content with the expected file name.
            foreach (string l_name in p_installers)
                File.WriteAllText(Path.Combine(Catalogue, l_name), l_name);

            Url = UnusedUrl();

            string l_exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateServer.exe");
            // The paths are quoted because the temp folder may contain spaces. Both streams are
            // redirected: the first stdout line can then be awaited, and stderr can be quoted if
            // startup fails.
            m_process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} --catalogue \"{2}\"", l_exe, Url, Catalogue))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // ReadLine blocks until the server prints a line or closes stdout; null means the
            // output ended before any line.
            string l_line = m_process.StandardOutput.ReadLine();
            // ReadToEnd on stderr waits until the process closes that stream, so the exception
            // carries all the server wrote there.
            if (l_line == null || !l_line.StartsWith("Update server listening"))
                throw new InvalidOperationException("Update server did not start: " + m_process.StandardError.ReadToEnd());
        }

        /// <summary>
        /// An address on a free loopback port
        /// </summary>
        public static string UnusedUrl()
        {
            // Port 0 makes the operating system pick a free port. The listener is stopped before
            // the URL is returned, so nothing listens there until a server binds it. This is why
            // the no-server tests use the URL on its own.
            TcpListener l_probe = new TcpListener(IPAddress.Loopback, 0);
            l_probe.Start();
            int l_port = ((IPEndPoint)l_probe.LocalEndpoint).Port;
            l_probe.Stop();
            return string.Format("http://127.0.0.1:{0}/", l_port);
        }

        public void Dispose()
        {
            // Kill is called only while the process runs, because Process.Kill throws on a process
            // that has already exited.
            if (!m_process.HasExited)
                m_process.Kill();
            m_process.Dispose();
            // The delete is recursive because the folder still holds the installer files.
            Directory.Delete(Catalogue, true);
        }
    }
}
